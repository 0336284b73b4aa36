<%@ Control Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusStopViewDetailUI" %>
<asp:ObjectDataSource ID="ods" runat="server" TypeName="BusMapProject.BUS.BLL.BusStopBLL" SelectMethod="SelectById">
<SelectParameters><asp:QueryStringParameter Name="id" QueryStringField="stop" /></SelectParameters>
</asp:ObjectDataSource>
<asp:DetailsView runat="server" DataSourceID="ods" />
