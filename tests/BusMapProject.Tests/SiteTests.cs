/*
 * Tests the web site by driving it over HTTP. Site starts the site on a free local port and waits
 * until it answers. It keeps the client, the last URL and the last HTML for each thread, so Post
 * can resend the page's hidden fields to the page last served. SiteTests shares one Site across
 * its tests and checks the returned HTML.
 */
namespace BusMapProject.Tests
{
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Net.Sockets;
    using System.Text.RegularExpressions;
    using System.Threading;

    public class Site : IDisposable
    {
        private readonly Process _process;
        private readonly Uri _root;
        /// <summary>
        /// Thread-static so that parallel threads each keep their own client, cookies and page. A
        /// thread must call Open before it calls Get or Post.
        /// </summary>
        [ThreadStatic] private static HttpClient _client;
        [ThreadStatic] private static Uri _url;
        [ThreadStatic] private static string _html;

        public Site()
        {
            // Port 0 makes the system pick a free port, and the listener is stopped so the site
            // can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            _root = new Uri("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/");
            listener.Stop();
            _process = Process.Start(new ProcessStartInfo(AppContext.BaseDirectory + "../../../../../start") { Environment = { ["PORT"] = _root.Port.ToString() } });
            // Polls the root up to 300 times, 500 ms apart, which is about two and a half minutes.
            // If no poll succeeds, the constructor still returns.
            for (int i = 0; i < 300; i++)
            {
                try
                {
                    Open("");
                    return;
                }
                catch
                {
                    Thread.Sleep(500);
                }
            }
        }

        public string Open(string path)
        {
            // A new client starts a fresh session without cookies from earlier requests.
            _client = new HttpClient { BaseAddress = _root };
            return Get(path);
        }

        public string Get(string path)
        {
            return Read(_client.GetAsync(path).Result);
        }

        public string Post(params string[] pairs)
        {
            // Takes the last page's fields whose names begin with two underscores, as name to
            // value. The given pairs then override or extend them. Pairs alternate name and value,
            // so an odd count throws.
            var fields = Regex.Matches(_html, "name=\"(__\\w+)\"[^>]*value=\"([^\"]*)\"")
                .ToDictionary(match => match.Groups[1].Value, match => match.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2)
            {
                fields[pairs[i]] = pairs[i + 1];
            }
            return Read(_client.PostAsync(_url, new FormUrlEncodedContent(fields)).Result);
        }

        private string Read(HttpResponseMessage response)
        {
            // Non-success statuses throw. The request URI is kept as the target of the next Post.
            _url = response.EnsureSuccessStatusCode().RequestMessage.RequestUri;
            return _html = response.Content.ReadAsStringAsync().Result;
        }

        public void Dispose()
        {
            // Ends the site's process by its id through the kill command.
            Process.Start("kill", _process.Id.ToString());
        }
    }

    public class SiteTests : IClassFixture<Site>
    {
        private readonly Site _site;

        public SiteTests(Site site)
        {
            _site = site;
        }

        private string LogIn(string name, string password)
        {
            _site.Open("AdminPackage/DefaultA.aspx");
            return _site.Post("Login1$UserName", name, "Login1$Password", password, "Login1$LoginButton", "Log In");
        }

        [Fact]
        public void AdminPageNeedsTheAdminsPassword()
        {
            Assert.Contains("User Name is required.", LogIn("", "busmap"));
            Assert.Contains("not successful", LogIn("admin", "wrong"));
            Assert.Contains("routecreate", LogIn("admin", "busmap"));
        }

        [Theory]
        [InlineData("route")]
        [InlineData("stop")]
        public void AdminManagesRoutesAndStops(string kind)
        {
            LogIn("admin", "busmap");
            // For each prefix, suffix 1 carries the typed name and suffix 2 is posted as the event
            // target.
            string name = Guid.NewGuid().ToString("N"), create = kind + "create$ctl00$ctl0", edit = kind + "detailed_enable$ctl00$ctl0";
            _site.Post(create + "1", name + " một", "__EVENTTARGET", create + "2");
            // Nine logins and creations run at once on separate threads, each with its own client,
            // so the inserts are concurrent. The search then expects 18 matches for these nine
            // records.
            ParallelEnumerable.Range(0, 9).ForAll(i =>
            {
                LogIn("admin", "busmap");
                _site.Post(create + "1", name + " hai", "__EVENTTARGET", create + "2");
            });
            string html = _site.Post(kind + "search$name", name + " hai", kind + "search$ctl00", "Search");
            Assert.Single(Regex.Matches(html, name + " một<"));
            Assert.Equal(18, Regex.Matches(html, name + " hai<").Count);
            // Reads the numeric id from the first link whose text starts with the name, then opens
            // that record's detail view.
            _site.Get("AdminPackage/DefaultA.aspx?" + kind + "=" + Regex.Match(html, "=(\\d+)\">" + name).Groups[1].Value);
            Assert.Contains("<td>" + name + " mới</td>", _site.Post(edit + "1", name + " mới", "__EVENTTARGET", edit + "2"));
            Assert.Contains("No match.", _site.Post(kind + "search$name", "?", kind + "search$ctl00", "Search"));
            // Ids start at 1, so 0 names no record and no detail table appears.
            Assert.DoesNotContain("<td>Id</td>", _site.Get("AdminPackage/DefaultA.aspx?" + kind + "=0"));
        }

        [Fact]
        public void TabsMenuAndMapButtonsSwitchWhatThePageShows()
        {
            Assert.Contains("\"tt_hover\"", _site.Open(""));
            // Image buttons submit their click point as name.x and name.y.
            string html = _site.Post("td.x", "1", "td.y", "1");
            Assert.Contains("\"td_hover\"", html);
            Assert.DoesNotContain("\"tt_hover\"", html);
            Assert.Contains("\"tt_hover\"", _site.Post("tt.x", "1", "tt.y", "1"));
            // Each link button should show one paragraph, named after it, and no map.
            foreach (string item in new[] { "LienHe", "DiDong", "HuongDan" })
            {
                html = _site.Post("__EVENTTARGET", "lbtn" + item + "2");
                Assert.Single(Regex.Matches(html, "<p |\"map\""));
                Assert.Contains("<p id=\"" + item.ToLower(), html);
            }
            Assert.Contains("\"map\"", _site.Post("__EVENTTARGET", "lbtnDuongDi2"));
            html = _site.Post("pushpin.x", "1", "pushpin.y", "1");
            Assert.Equal(9, Regex.Matches(html, "\\[37\\.\\d+,-122\\.\\d+\\]").Count);
            Assert.Contains("L.marker(point)", html);
            html = _site.Post("lookup.x", "1", "lookup.y", "1");
            Assert.Contains("L.polyline(points)", html);
            Assert.DoesNotContain("L.marker", html);
        }
    }
}
