<%@ Control Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusRouteViewDetailUI" %>
<asp:ObjectDataSource ID="ods" runat="server" TypeName="BusMapProject.BUS.BLL.BusRouteBLL" SelectMethod="SelectById">
<SelectParameters><asp:QueryStringParameter Name="id" QueryStringField="route" /></SelectParameters>
</asp:ObjectDataSource>
<asp:DetailsView runat="server" DataSourceID="ods" />
