namespace BusMapProject.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Net.Sockets;
    using System.Text.RegularExpressions;
    using System.Threading;

    // Starts the site through ./start on a free port and ends its process tree after the tests.
    // Browses it as a browser would: cookies, redirects and postbacks of the last page's form.
    public class Site : IDisposable
    {
        private readonly string _folder = Directory.CreateTempSubdirectory().FullName;
        private readonly Process _process;
        private readonly Uri _root;
        private HttpClient _client;
        private Uri _url;
        private string _html;

        public Uri Url
        {
            get { return _url; }
        }

        public Site()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            _root = new Uri("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/");
            listener.Stop();
            ProcessStartInfo info = new ProcessStartInfo(AppContext.BaseDirectory + "../../../../../start");
            info.Environment["PORT"] = _root.Port.ToString();
            info.Environment["TMPDIR"] = _folder;
            _process = Process.Start(info);
            for (int i = 0; ; i++)
            {
                try
                {
                    Open("AdminPackage/LoginUI.aspx");
                    return;
                }
                catch (HttpRequestException) when (i < 300)
                {
                    Thread.Sleep(500);
                }
                catch
                {
                    Dispose();
                    throw;
                }
            }
        }

        // Opens the path in a new browser, with no cookies yet.
        public string Open(string path)
        {
            _client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = _root };
            return Get(path);
        }

        public string Get(string path)
        {
            return Send(new HttpRequestMessage(HttpMethod.Get, path));
        }

        // Posts the last page's hidden fields, and these names and values.
        public string Post(params string[] pairs)
        {
            var fields = Regex.Matches(_html, "name=\"(__\\w+)\"[^>]*value=\"([^\"]*)\"")
                .ToDictionary(match => match.Groups[1].Value, match => WebUtility.HtmlDecode(match.Groups[2].Value));
            for (int i = 0; i < pairs.Length; i += 2)
            {
                fields[pairs[i]] = pairs[i + 1];
            }
            return Send(new HttpRequestMessage(HttpMethod.Post, _url) { Content = new FormUrlEncodedContent(fields) });
        }

        private string Send(HttpRequestMessage request)
        {
            HttpResponseMessage response = _client.Send(request).EnsureSuccessStatusCode();
            _url = response.RequestMessage.RequestUri;
            return _html = response.Content.ReadAsStringAsync().Result;
        }

        public void Dispose()
        {
            _process.Kill(true);
            _process.WaitForExit();
            Directory.Delete(_folder, true);
        }
    }
}
