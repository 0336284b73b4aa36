/*
 * User control code-behind with an empty load handler that performs no work.
 */
namespace BusMapProject.BUS.GUI.PCWebPackage
{
    using System;
    using System.Web;
    using BusMapProject.BUS.GUI.PCWebPackage;

    public partial class WC_MobileUI : System.Web.UI.UserControl
    {

        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
