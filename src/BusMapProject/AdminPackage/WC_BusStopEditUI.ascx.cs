/*
 * User control code-behind; its load handler runs on each request and does nothing.
 */
namespace BusMapProject.BUS.GUI.AdminPackage
{
    using System;
    using System.Web;
    using BusMapProject.BUS.GUI.AdminPackage;

    public partial class WC_BusStopEditUI : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
