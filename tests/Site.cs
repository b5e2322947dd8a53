using System;
using System.Diagnostics;
using System.IO;
using System.Net;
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
			config.Load(Path.Combine(Root, "001_NetAdventureBuilder/src/Web.config"));
			Url = config.SelectSingleNode("//add[@key='WSURL']/@value").Value;
			ProcessStartInfo start = new ProcessStartInfo("bash", "001_NetAdventureBuilder/start.sh");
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
			return Directory.Exists(Path.Combine(dir, "001_NetAdventureBuilder")) ? dir : FindRoot(Path.GetDirectoryName(dir.TrimEnd('/')));
		}
	}
}
