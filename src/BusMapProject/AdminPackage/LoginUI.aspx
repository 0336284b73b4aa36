<%@ Page Language="C#" AutoEventWireup="true" Inherits="BusMapProject.BUS.GUI.AdminPackage.LoginUI" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Đăng nhập</title>
</head>
<body>
    <form runat="server">
        <asp:Login ID="Login1" runat="server" DestinationPageUrl="DefaultA.aspx" OnAuthenticate="Login1_Authenticate" />
    </form>
</body>
</html>
