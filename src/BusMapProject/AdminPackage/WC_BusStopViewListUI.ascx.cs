/*
 * User control code-behind; it imports business and data namespaces, but its load handler runs no
 * code.
 */
namespace BusMapProject.BUS.GUI.AdminPackage
{
    using System;
    using System.Web;
    using BusMapProject.BUS.GUI.AdminPackage;
    using BusMapProject.BUS.DTO;
    using BusMapProject.BUS.BLL;

    public partial class WC_BusStopViewListUI : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
