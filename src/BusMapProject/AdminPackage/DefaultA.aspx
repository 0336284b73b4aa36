<%@ Page EnableViewState="False" Inherits="BusMapProject.BUS.GUI.AdminPackage.DefaultA" %>
<%@ Register Src="WC_BusRouteCreateUI.ascx" TagPrefix="route" TagName="Create" %>
<%@ Register Src="WC_BusRouteViewListUI.ascx" TagPrefix="route" TagName="ViewList" %>
<%@ Register Src="WC_BusRouteSearchUI.ascx" TagPrefix="route" TagName="Search" %>
<%@ Register Src="WC_BusRouteViewDetailUI.ascx" TagPrefix="route" TagName="ViewDetail" %>
<%@ Register Src="WC_BusRouteEditUI.ascx" TagPrefix="route" TagName="Edit" %>
<%@ Register Src="WC_BusStopCreateUI.ascx" TagPrefix="stop" TagName="Create" %>
<%@ Register Src="WC_BusStopViewListUI.ascx" TagPrefix="stop" TagName="ViewList" %>
<%@ Register Src="WC_BusStopSearchUI.ascx" TagPrefix="stop" TagName="Search" %>
<%@ Register Src="WC_BusStopViewDetailUI.ascx" TagPrefix="stop" TagName="ViewDetail" %>
<%@ Register Src="WC_BusStopEditUI.ascx" TagPrefix="stop" TagName="Edit" %>
<head id="Head1" runat="server" />
<form runat="server">
<h2>Tuyến xe buýt</h2>
<route:Create ID="routecreate" runat="server" />
<route:ViewList ID="routeviewlist" runat="server" />
<route:Search ID="routesearch" runat="server" />
<route:ViewDetail ID="routedetailed" runat="server" />
<route:Edit ID="routedetailed_enable" runat="server" />
<h2>Trạm dừng</h2>
<stop:Create ID="stopcreate" runat="server" />
<stop:ViewList ID="stopviewlist" runat="server" />
<stop:Search ID="stopsearch" runat="server" />
<stop:ViewDetail ID="stopdetailed" runat="server" />
<stop:Edit ID="stopdetailed_enable" runat="server" />
</form>
