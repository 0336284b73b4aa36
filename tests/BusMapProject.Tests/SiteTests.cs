namespace BusMapProject.Tests
{
    using System;
    using System.Text.RegularExpressions;

    public class SiteTests : IClassFixture<Site>
    {
        private readonly Site _site;

        public SiteTests(Site site)
        {
            _site = site;
        }

        private string LogIn(string name, string password)
        {
            return _site.Post("Login1$UserName", name, "Login1$Password", password, "Login1$LoginButton", "Log In");
        }

        // The part of the page from the id to the end of its table.
        private static string Part(string html, string id)
        {
            return Regex.Match(html, id + ".*?</table>", RegexOptions.Singleline).Value;
        }

        #region Admin
        [Fact]
        public void AdminPageNeedsTheAdminsPassword()
        {
            _site.Open("AdminPackage/DefaultA.aspx");
            Assert.Equal("/AdminPackage/LoginUI.aspx", _site.Url.AbsolutePath);
            Assert.Contains("User Name is required.", LogIn("", "busmap"));
            Assert.Contains("Your login attempt was not successful.", LogIn("admin", "wrong"));
            LogIn("admin", "busmap");
            Assert.Equal("/AdminPackage/DefaultA.aspx", _site.Url.AbsolutePath);
        }

        [Theory]
        [InlineData("route")]
        [InlineData("stop")]
        public void AdminCreatesListsSearchesViewsAndEdits(string kind)
        {
            _site.Open("AdminPackage/DefaultA.aspx");
            LogIn("admin", "busmap");
            string name = Guid.NewGuid().ToString("N");
            _site.Post(kind + "create$ctl00$ctl01", name + " một", "__EVENTTARGET", kind + "create$ctl00$ctl02");
            string list = Part(_site.Post(kind + "create$ctl00$ctl01", name + " hai", "__EVENTTARGET", kind + "create$ctl00$ctl02"), kind + "viewlist");
            Assert.Contains(name + " một<", list);
            string found = Part(_site.Post(kind + "search$name", name + " hai", kind + "search$ctl00", "Search"), kind + "search");
            Assert.DoesNotContain(name + " một<", found);
            string id = Regex.Match(found, kind + "=(\\d+)\">" + name + " hai<").Groups[1].Value;
            Assert.Contains("<td>" + name + " hai</td>", _site.Get("AdminPackage/DefaultA.aspx?" + kind + "=" + id));
            string edited = _site.Post(kind + "detailed_enable$ctl00$ctl01", name + " mới", "__EVENTTARGET", kind + "detailed_enable$ctl00$ctl02");
            Assert.Contains("<td>" + name + " mới</td>", edited);
        }

        [Fact]
        public void AdminSearchWithoutMatchAndUnknownIdShowNothing()
        {
            _site.Open("AdminPackage/DefaultA.aspx");
            LogIn("admin", "busmap");
            Assert.Contains("No match.", _site.Post("stopsearch$name", Guid.NewGuid().ToString(), "stopsearch$ctl00", "Search"));
            Assert.DoesNotContain("<td>Id</td>", _site.Get("AdminPackage/DefaultA.aspx?route=0"));
        }
        #endregion
    }
}
