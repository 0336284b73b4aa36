<%@ Page EnableViewState="False" Inherits="BusMapProject.BUS.GUI.AdminPackage.DefaultA" %>
<%@ Register Src="WC_BusRouteCreateUI.ascx" TagPrefix="uc" TagName="BusRouteCreate" %>
<%@ Register Src="WC_BusRouteViewListUI.ascx" TagPrefix="uc" TagName="BusRouteViewList" %>
<%@ Register Src="WC_BusRouteSearchUI.ascx" TagPrefix="uc" TagName="BusRouteSearch" %>
<%@ Register Src="WC_BusRouteViewDetailUI.ascx" TagPrefix="uc" TagName="BusRouteViewDetail" %>
<%@ Register Src="WC_BusRouteEditUI.ascx" TagPrefix="uc" TagName="BusRouteEdit" %>
<%@ Register Src="WC_BusStopCreateUI.ascx" TagPrefix="uc" TagName="BusStopCreate" %>
<%@ Register Src="WC_BusStopViewListUI.ascx" TagPrefix="uc" TagName="BusStopViewList" %>
<%@ Register Src="WC_BusStopSearchUI.ascx" TagPrefix="uc" TagName="BusStopSearch" %>
<%@ Register Src="WC_BusStopViewDetailUI.ascx" TagPrefix="uc" TagName="BusStopViewDetail" %>
<%@ Register Src="WC_BusStopEditUI.ascx" TagPrefix="uc" TagName="BusStopEdit" %>
<head id="Head1" runat="server"><title>Quản trị</title></head>
<form runat="server">
<h2>Tuyến xe buýt</h2>
<uc:BusRouteCreate ID="routecreate" runat="server" />
<uc:BusRouteViewList ID="routeviewlist" runat="server" />
<uc:BusRouteSearch ID="routesearch" runat="server" />
<uc:BusRouteViewDetail ID="routedetailed" runat="server" />
<uc:BusRouteEdit ID="routedetailed_enable" runat="server" />
<h2>Trạm dừng</h2>
<uc:BusStopCreate ID="stopcreate" runat="server" />
<uc:BusStopViewList ID="stopviewlist" runat="server" />
<uc:BusStopSearch ID="stopsearch" runat="server" />
<uc:BusStopViewDetail ID="stopdetailed" runat="server" />
<uc:BusStopEdit ID="stopdetailed_enable" runat="server" />
</form>
