<%@ Control Inherits="BusMapProject.BUS.GUI.PCWebPackage.WC_MobileUI" %>
<p id="didong">Mở trang này bằng trình duyệt điện thoại.</p>
