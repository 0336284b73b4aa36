<%@ Control Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusRouteCreateUI" %>
<asp:ObjectDataSource ID="ods" runat="server" TypeName="BusMapProject.BUS.BLL.BusRouteBLL" DataObjectTypeName="BusMapProject.BUS.DTO.BusRouteDTO" InsertMethod="Insert" />
<asp:DetailsView runat="server" DataSourceID="ods" DefaultMode="Insert" AutoGenerateRows="False" AutoGenerateInsertButton="True">
<Fields><asp:BoundField DataField="Name" HeaderText="Name" /></Fields>
</asp:DetailsView>
