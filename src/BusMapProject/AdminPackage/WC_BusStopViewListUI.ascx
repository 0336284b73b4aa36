<%@ Control Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusStopViewListUI" %>
<asp:ObjectDataSource ID="ods" runat="server" TypeName="BusMapProject.BUS.BLL.BusStopBLL" SelectMethod="SelectAll" />
<asp:GridView runat="server" DataSourceID="ods" AutoGenerateColumns="False">
<Columns><asp:BoundField DataField="Id" /><asp:HyperLinkField DataTextField="Name" DataNavigateUrlFields="Id" DataNavigateUrlFormatString="?stop={0}" /></Columns>
</asp:GridView>
