using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace JPGCompress.Tests
{
	public class BugReportTests
	{
		[Fact]
		public async Task WebReportReachesServerWithIdAndVersionAndEndsOk()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			Task<string> server = Task.Run(() =>
			{
				using (TcpClient client = listener.AcceptTcpClient())
				{
					NetworkStream stream = client.GetStream();
					StreamReader reader = new StreamReader(stream);
					string requestLine = reader.ReadLine();
					while (!string.IsNullOrEmpty(reader.ReadLine()))
					{
					}
					byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 2\r\nConnection: close\r\n\r\nOK");
					stream.Write(reply, 0, reply.Length);
					return requestLine;
				}
			});
			BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
			using (dalmelinBugReport form = new dalmelinBugReport(null))
			{
				typeof(dalmelinBugReport).GetField("reportUrl", flags).SetValue(form, "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/res/mail.aspx");
				// Keeps the result receiver from opening its modal "sent" message box.
				dalmelinBugReport.isTimeuot = true;
				try
				{
					Thread send = new Thread(() => typeof(dalmelinBugReport).GetMethod("SendWebReport", flags).Invoke(form, null));
					send.Start();
					send.Join(15000);
				}
				finally
				{
					dalmelinBugReport.isTimeuot = false;
					listener.Stop();
				}
				string[] query = (await server).Split(' ')[1].Split('?')[1].Split('&');
				Assert.StartsWith("ID=", query[0]);
				Assert.Contains("|$|", dalmelinBugReport.DesDecrypt(query[1].Substring("Version=".Length)));
				Assert.Equal("OK", ((Label)typeof(dalmelinBugReport).GetField("threadReceiver", flags).GetValue(form)).Text);
			}
		}
	}
}
