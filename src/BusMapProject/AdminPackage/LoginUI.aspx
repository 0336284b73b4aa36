<%@ Page Inherits="BusMapProject.BUS.GUI.AdminPackage.LoginUI" %>
<form runat="server">
<asp:Login ID="Login1" runat="server" DestinationPageUrl="DefaultA.aspx" OnAuthenticate="Login1_Authenticate" />
</form>
