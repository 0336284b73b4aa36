/*
 * Draws a Leaflet map from a fixed list of coordinates, emitting a script on each page load. Image
 * and link buttons store menu choices in session. The lookup and pushpin buttons also redirect, so
 * the next load reads the new MenuType and adds a polyline or markers.
 */
namespace BusMapProject.BUS.GUI.PCWebPackage
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Text;
    using System.Globalization;
    using System.Data.OleDb;
    using BusMapProject.BUS.GUI.PCWebPackage;

    public partial class DefaultU : System.Web.UI.Page
    {
        /// <summary>
        /// On a postback this runs before the click handlers, so the script it registers still uses
        /// the MenuType from before the click.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            JScriptExec();
        }

        #region Declare Tab Menu Control Event Handlers
        protected void tt_Click(object sender, ImageClickEventArgs e)
        {
            Session["MenuTab"] = "tt";
        }

        protected void td_Click(object sender, ImageClickEventArgs e)
        {
            Session["MenuTab"] = "td";
        }

        protected void LookUp_Click(object sender, ImageClickEventArgs e)
        {
            Session["MenuType"] = "lookup";

            // The redirect starts a fresh request whose Page_Load sees "lookup". Without it, this
            // response would draw the map for the old menu type.
            Response.Redirect("DefaultU.aspx");
        }

        protected void Pushpin_Click(object sender, ImageClickEventArgs e)
        {
            Session["MenuType"] = "pushpin";

            Response.Redirect("DefaultU.aspx");
        }
        #endregion

        #region Declare Left Menu Event Handlers
        protected void duongdi_Click(object sender, EventArgs e)
        {
            Session["LeftMenu"] = "duongdi";
        }

        protected void lienhe_Click(object sender, EventArgs e)
        {
            Session["LeftMenu"] = "lienhe";
        }

        protected void didong_Click(object sender, EventArgs e)
        {
            Session["LeftMenu"] = "didong";
        }

        protected void huongdan_Click(object sender, EventArgs e)
        {
            Session["LeftMenu"] = "huongdan";
        }
        #endregion

        public void JScriptExec()
        {
            string strMenuType = Session["MenuType"] as string;
            // A null MenuType, as on a first visit, yields a fitted map with no markers or line.
            // The "map" key allows one such script per page.
            ClientScript.RegisterStartupScript(GetType(), "map", InitializeMap(strMenuType));
        }

        public string InitializeMap(string strMenuType)
        {
            StringBuilder builder = new StringBuilder();

            builder.Append("<script>");
            // The guard makes the script do nothing on a page with no element whose id is map.
            // Otherwise it expects Leaflet's L to be loaded.
            builder.Append("if (document.getElementById('map')) { var points = [");
            foreach (cPoint point in _points)
            {
                // The invariant culture keeps '.' as the decimal mark, giving 37.44624 rather than
                // 37,44624, which would split into extra array items. Each pair ends with a comma,
                // and JavaScript ignores the trailing comma after the last one.
                builder.AppendFormat(CultureInfo.InvariantCulture, "[{0},{1}],", point.X, point.Y);
            }
            // fitBounds sets the view so that every listed point is visible.
            builder.Append("], map = L.map('map').fitBounds(points);");
            // Only "pushpin" adds one marker per point, and only "lookup" joins the points in list
            // order. Any other value leaves the bare map.
            if (strMenuType == "pushpin")
            {
                builder.Append(" points.forEach(function (point) { L.marker(point).addTo(map); });");
            }
            if (strMenuType == "lookup")
            {
                builder.Append(" L.polyline(points).addTo(map);");
            }
            builder.Append(" }");
            builder.Append("</script>");

            return builder.ToString();
        }

        /// <summary>
        /// Each X is read as a latitude and each Y as a longitude, because Leaflet takes [lat,
        /// lng]. The list order sets the order of the polyline.
        /// </summary>
        private cPoint[] _points = {new cPoint(37.44624, -122.11544),
								   new cPoint(37.44338, -122.10943),
								   new cPoint(37.44338, -122.11303),
								   new cPoint(37.43193, -122.09981),
								   new cPoint(37.42920, -122.09655),
								   new cPoint(37.42906, -122.09947),
								   new cPoint(37.43520, -122.13792),
								   new cPoint(37.43861, -122.14479),
								   new cPoint(37.44474, -122.12591)};
    }

    #region Declare Point Class
    /// <summary>
    /// Mutable pair of doubles used as one map coordinate.
    /// </summary>
    internal class cPoint
    {
        private double _x;
        private double _y;

        public double X
        {
            get { return _x; }
            set { _x = value; }
        }

        public double Y
        {
            get { return _y; }
            set { _y = value; }
        }

        public cPoint(double x, double y)
        {
            _x = x;
            _y = y;
        }
    }
    #endregion
}
