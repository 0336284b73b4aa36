/*
 * User control code-behind; it imports business and data namespaces, but its load handler performs
 * no work.
 */
namespace BusMapProject.BUS.GUI.AdminPackage
{
    using System;
    using System.Web;
    using BusMapProject.BUS.DTO;
    using BusMapProject.BUS.BLL;
    using BusMapProject.BUS.GUI.AdminPackage;

    public partial class WC_BusRouteViewListUI : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }

}
