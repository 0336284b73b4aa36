/*
 * User control code-behind whose load handler runs on every request and performs no work.
 */
namespace BusMapProject.BUS.GUI.AdminPackage
{
    using System;
    using System.Web;
    using BusMapProject.BUS.GUI.AdminPackage;
    using BusMapProject.BUS.BLL;

    public partial class WC_BusRouteCreateUI : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

    }
}
