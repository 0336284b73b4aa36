<%@ Control Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusRouteEditUI" %>
<asp:ObjectDataSource ID="ods" runat="server" TypeName="BusMapProject.BUS.BLL.BusRouteBLL" DataObjectTypeName="BusMapProject.BUS.DTO.BusRouteDTO" SelectMethod="SelectById" UpdateMethod="Update">
<SelectParameters><asp:QueryStringParameter Name="id" QueryStringField="route" /></SelectParameters>
</asp:ObjectDataSource>
<asp:DetailsView runat="server" DataSourceID="ods" DataKeyNames="Id" DefaultMode="Edit" AutoGenerateEditButton="True" />
