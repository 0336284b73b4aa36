/*
 * User control code-behind; the load handler is empty, so it adds no behavior.
 */
namespace BusMapProject.BUS.GUI.AdminPackage
{
    using System;
    using System.Web;

    public partial class WC_BusRouteEditUI : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

    }
}
