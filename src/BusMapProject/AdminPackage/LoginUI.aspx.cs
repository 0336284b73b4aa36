/*
 * Checks the user name and password typed into a Login control through forms authentication; the
 * page load handler is empty.
 */
namespace BusMapProject.BUS.GUI.AdminPackage
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    public partial class LoginUI : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Login1_Authenticate(object sender, AuthenticateEventArgs e)
        {
            // FormsAuthentication.Authenticate compares against credentials kept in the
            // application configuration, and the Login control signs the user in only if this flag
            // is true.
            e.Authenticated = FormsAuthentication.Authenticate(((Login)sender).UserName, ((Login)sender).Password);
        }
    }
}
