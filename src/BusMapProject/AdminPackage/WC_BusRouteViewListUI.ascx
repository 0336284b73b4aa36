<%@ Control Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusRouteViewListUI" %>
<asp:ObjectDataSource ID="ods" runat="server" TypeName="BusMapProject.BUS.BLL.BusRouteBLL" SelectMethod="SelectAll" />
<asp:GridView runat="server" DataSourceID="ods" AutoGenerateColumns="False">
<Columns><asp:BoundField DataField="Id" /><asp:HyperLinkField DataTextField="Name" DataNavigateUrlFields="Id" DataNavigateUrlFormatString="?route={0}" /></Columns>
</asp:GridView>
