<%@ Control Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusStopCreateUI" %>
<asp:ObjectDataSource ID="ods" runat="server" TypeName="BusMapProject.BUS.BLL.BusStopBLL" DataObjectTypeName="BusMapProject.BUS.DTO.BusStopDTO" InsertMethod="Insert" />
<asp:DetailsView runat="server" DataSourceID="ods" DefaultMode="Insert" AutoGenerateRows="False" AutoGenerateInsertButton="True">
<Fields><asp:BoundField DataField="Name" HeaderText="Name" /></Fields>
</asp:DetailsView>
