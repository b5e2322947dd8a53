using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace NetAdventureBuilder.Tests
{
	/// <summary>
	/// Starts the site with the README's start command at the address of the WSURL setting, and stops it after the tests.
	/// </summary>
	public class Site : IDisposable
	{
		public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);
		public readonly string Url;
		Process server;

		public Site()
		{
			XmlDocument config = new XmlDocument();
			config.Load(Path.Combine(Root, "NetAdventureBuilder/src/Web.config"));
			Url = config.SelectSingleNode("//add[@key='WSURL']/@value").Value;
			ProcessStartInfo start = new ProcessStartInfo("bash", "NetAdventureBuilder/start.sh");
			start.WorkingDirectory = Root;
			start.UseShellExecute = false;
			server = Process.Start(start);
			for (int second = 0; ; second++)
			{
				try
				{
					new WebClient().DownloadString(Url + "/WS/WSPurchaseOrder.asmx");
					return;
				}
				catch (WebException)
				{
					if (second == 120) throw;
					System.Threading.Thread.Sleep(1000);
				}
			}
		}

		public void Dispose()
		{
			Process.Start("kill", server.Id.ToString()).WaitForExit();
			server.WaitForExit();
		}

		static string FindRoot(string dir)
		{
			return Directory.Exists(Path.Combine(dir, "NetAdventureBuilder")) ? dir : FindRoot(Path.GetDirectoryName(dir.TrimEnd('/')));
		}
	}

	/// <summary>
	/// A visitor of the site: keeps the session cookie and posts a page's form back with its hidden fields, as a browser does.
	/// </summary>
	public class Browser : WebClient
	{
		CookieContainer cookies = new CookieContainer();
		string url;
		string path;
		string page;

		public Browser(Site site)
		{
			url = site.Url + "/";
		}

		protected override WebRequest GetWebRequest(Uri address)
		{
			HttpWebRequest request = (HttpWebRequest) base.GetWebRequest(address);
			request.CookieContainer = cookies;
			return request;
		}

		public string Open(string path)
		{
			this.path = path;
			return page = DownloadString(url + path);
		}

		/// <summary>
		/// Posts the form back with the given pairs of field name and value.
		/// </summary>
		public string Post(params string[] fields)
		{
			NameValueCollection form = new NameValueCollection();
			foreach (Match hidden in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
				form[hidden.Groups[1].Value] = WebUtility.HtmlDecode(hidden.Groups[2].Value);
			for (int i = 0; i < fields.Length; i += 2)
				form[fields[i]] = fields[i + 1];
			return page = Encoding.UTF8.GetString(UploadValues(url + path, form));
		}

		/// <summary>
		/// Clicks the page's postback link number <paramref name="link"/>, such as a grid's View.
		/// </summary>
		public string Click(int link)
		{
			return Post("__EVENTTARGET", Regex.Matches(page, "__doPostBack\\(&#39;([^&]*)&#39;")[link].Groups[1].Value);
		}

		/// <summary>
		/// Views the package in row <paramref name="row"/> of a category's grid and selects it.
		/// </summary>
		public void Choose(string category, int row)
		{
			Open("Adventures.aspx?Category_ID=" + category);
			Click(row);
			Post("Button1", "Select this package");
		}
	}
}
