<%@ Control Inherits="BusMapProject.BUS.GUI.PCWebPackage.WC_ContactUI" %>
<p id="lienhe">Góp ý xin gửi nhóm phát triển trang.</p>
