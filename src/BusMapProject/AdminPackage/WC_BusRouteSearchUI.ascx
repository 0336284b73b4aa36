<%@ Control Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusRouteSearchUI" %>
<asp:TextBox ID="name" runat="server" /><asp:Button runat="server" Text="Search" />
<asp:ObjectDataSource ID="ods" runat="server" TypeName="BusMapProject.BUS.BLL.BusRouteBLL" SelectMethod="Search">
<SelectParameters><asp:ControlParameter Name="name" ControlID="name" /></SelectParameters>
</asp:ObjectDataSource>
<asp:GridView runat="server" DataSourceID="ods" AutoGenerateColumns="False" EmptyDataText="No match.">
<Columns><asp:BoundField DataField="Id" /><asp:HyperLinkField DataTextField="Name" DataNavigateUrlFields="Id" DataNavigateUrlFormatString="?route={0}" /></Columns>
</asp:GridView>
