// Stand-in for the FSLib.App.SimpleUpdater library, which NuGet does not serve here.
// The update file is the stand-in's own format: <update><version>1.2.0.0</version></update>.
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml;

namespace FSLib.App.SimpleUpdater
{
	public static class Updater
	{
		/// <summary>True only when the file at string.Format(url, xmlFileName) names a version newer than
		/// this program's; false when it does not, or cannot be reached or read within about 3 s.</summary>
		public static bool CheckUpdateSimple(string url, string xmlFileName)
		{
			try
			{
				Uri uri = new Uri(string.Format(url, xmlFileName));
				// The request timeout does not cover the name lookup, so that gets its own limit.
				IAsyncResult lookup = Dns.BeginGetHostAddresses(uri.DnsSafeHost, null, null);
				if (!lookup.AsyncWaitHandle.WaitOne(3000) || Dns.EndGetHostAddresses(lookup).Length == 0)
				{
					return false;
				}
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
				request.Timeout = 3000;
				request.ReadWriteTimeout = 3000;
				XmlDocument xml = new XmlDocument();
				using (WebResponse response = request.GetResponse())
				using (Stream stream = response.GetResponseStream())
				{
					xml.Load(stream);
				}
				Version latest = new Version(xml.SelectSingleNode("/update/version").InnerText.Trim());
				return latest > Assembly.GetExecutingAssembly().GetName().Version;
			}
			catch
			{
				return false;
			}
		}
	}
}
