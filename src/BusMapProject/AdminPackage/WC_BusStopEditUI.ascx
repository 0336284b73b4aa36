<%@ Control Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusStopEditUI" %>
<asp:ObjectDataSource ID="ods" runat="server" TypeName="BusMapProject.BUS.BLL.BusStopBLL" DataObjectTypeName="BusMapProject.BUS.DTO.BusStopDTO" SelectMethod="SelectById" UpdateMethod="Update">
<SelectParameters><asp:QueryStringParameter Name="id" QueryStringField="stop" /></SelectParameters>
</asp:ObjectDataSource>
<asp:DetailsView runat="server" DataSourceID="ods" DataKeyNames="Id" DefaultMode="Edit" AutoGenerateEditButton="True" />
