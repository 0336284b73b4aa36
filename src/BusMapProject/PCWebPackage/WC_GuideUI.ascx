<%@ Control Inherits="BusMapProject.BUS.GUI.PCWebPackage.WC_GuideUI" %>
<p id="huongdan">Chọn thẻ; Ghim trạm đánh dấu các trạm, Lộ trình nối chúng.</p>
