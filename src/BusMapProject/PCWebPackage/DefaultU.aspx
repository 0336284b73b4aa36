<%@ Page Inherits="BusMapProject.BUS.GUI.PCWebPackage.DefaultU" %>
<%@ Register Src="WC_GuideUI.ascx" TagPrefix="uc" TagName="Guide" %>
<%@ Register Src="WC_ContactUI.ascx" TagPrefix="uc" TagName="Contact" %>
<%@ Register Src="WC_MobileUI.ascx" TagPrefix="uc" TagName="Mobile" %>
<head id="Head1" runat="server"><title>Bản đồ xe buýt</title>
<link rel="stylesheet" href="../node_modules/leaflet/dist/leaflet.css" /><script src="../node_modules/leaflet/dist/leaflet.js"></script></head>
<form id="form1" runat="server">
<% if ((string)Session["MenuTab"] == "td") { %>
<asp:Panel ID="pn_tabmenutt" runat="server"><asp:ImageButton ID="tt" runat="server" ImageUrl="~/images/tt.png" AlternateText="Tra tuyến" OnClick="tt_Click" /></asp:Panel>
<asp:Panel ID="pn_tabmenutd_hover" runat="server"><asp:ImageButton ID="td_hover" runat="server" ImageUrl="~/images/td_hover.png" AlternateText="Tìm đường" /></asp:Panel>
<% } else { %>
<asp:Panel ID="pn_tabmenutt_hover" runat="server"><asp:ImageButton ID="tt_hover" runat="server" ImageUrl="~/images/tt_hover.png" AlternateText="Tra tuyến" /></asp:Panel>
<asp:Panel ID="pn_tabmenutd" runat="server"><asp:ImageButton ID="td" runat="server" ImageUrl="~/images/td.png" AlternateText="Tìm đường" OnClick="td_Click" /></asp:Panel>
<% } %>
<asp:ImageButton ID="lookup" runat="server" ImageUrl="~/images/lookup.png" AlternateText="Lộ trình" OnClick="LookUp_Click" />
<asp:ImageButton ID="pushpin" runat="server" ImageUrl="~/images/pushpin.png" AlternateText="Ghim trạm" OnClick="Pushpin_Click" />
<asp:Panel ID="pnLeftMenu" runat="server"><asp:Panel ID="pnLeftMenu2" runat="server">
<asp:LinkButton ID="lbtnDuongDi2" runat="server" OnClick="duongdi_Click">Đường đi</asp:LinkButton>
<asp:LinkButton ID="lbtnDiDong2" runat="server" OnClick="didong_Click">Di động</asp:LinkButton>
<asp:LinkButton ID="lbtnHuongDan2" runat="server" OnClick="huongdan_Click">Hướng dẫn</asp:LinkButton>
<asp:LinkButton ID="lbtnLienHe2" runat="server" OnClick="lienhe_Click">Liên hệ</asp:LinkButton>
</asp:Panel></asp:Panel>
<% string menu = (string)Session["LeftMenu"]; if (menu == "huongdan") { %><uc:Guide ID="tabhuongdan" runat="server" />
<% } else if (menu == "lienhe") { %><uc:Contact ID="tablienhe" runat="server" />
<% } else if (menu == "didong") { %><uc:Mobile ID="tabdidong" runat="server" />
<% } else { %><div id="map" style="height:480px"></div><% } %>
<asp:Panel ID="pnFootertd" runat="server">Bản đồ xe buýt</asp:Panel>
</form>
