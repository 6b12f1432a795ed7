/*
 * Checks that dalmelinBugReport's private SendWebReport sends its report over TLS and shows the
 * server's answer. A background task accepts one TLS connection using a one-day certificate from
 * MakeCertificate. It reads the request line and headers, answers 200 with the body OK, and
 * returns the request line. The test points the form's reportUrl field at that listener, trusts
 * only that certificate, and runs the send on its own thread. It then splits the query: ID comes
 * first, and Version decrypts with DesDecrypt to text that contains "|$|".
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace JPGCompress.Tests
{
	public class BugReportTests
	{
		/// <summary>A self-signed certificate with its key, made by openssl in a temp folder.</summary>
		private static X509Certificate2 MakeCertificate()
		{
			string folder = Path.Combine(Path.GetTempPath(), "cert_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			try
			{
				// openssl runs twice: first it makes an RSA key and a self-signed certificate for
				// CN feedback.example without a passphrase, then it packs both into c.pfx with an
				// empty export password.
				foreach (string arguments in new[] { "req -x509 -newkey rsa:2048 -nodes -days 1 -subj /CN=feedback.example -keyout k.pem -out c.pem", "pkcs12 -export -legacy -in c.pem -inkey k.pem -out c.pfx -passout pass:" })
				{
					ProcessStartInfo info = new ProcessStartInfo("openssl", arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true };
					using (Process process = Process.Start(info))
					{
						// Standard error is redirected, so it is read to the end before
						// WaitForExit; otherwise a full pipe could stall openssl.
						process.StandardError.ReadToEnd();
						process.WaitForExit();
					}
				}
				// The pfx is loaded from bytes, so the certificate stays usable after the finally
				// block deletes the folder.
				return new X509Certificate2(File.ReadAllBytes(Path.Combine(folder, "c.pfx")), "");
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public async Task WebReportReachesServerOverTlsWithIdAndVersionAndEndsOk()
		{
			X509Certificate2 certificate = MakeCertificate();
			// Port 0 lets the system choose a free port; it is read back from LocalEndpoint when
			// reportUrl is rewritten.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			Task<string> server = Task.Run(() =>
			{
				using (TcpClient client = listener.AcceptTcpClient())
				{
					SslStream stream = new SslStream(client.GetStream());
					stream.AuthenticateAsServer(certificate);
					StreamReader reader = new StreamReader(stream);
					string requestLine = reader.ReadLine();
					// Reads the headers up to the blank line before replying, so the client has
					// finished sending.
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
				// The report's own address, pointed at this machine; only this test's certificate is trusted.
				FieldInfo reportUrl = typeof(dalmelinBugReport).GetField("reportUrl", flags);
				// Only the host name is replaced; the URL's scheme, path and the rest stay as the
				// form built them.
				reportUrl.SetValue(form, ((string)reportUrl.GetValue(form)).Replace("feedback.example", "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port));
				// This callback applies to the whole process, so the finally block clears it
				// again.
				ServicePointManager.ServerCertificateValidationCallback = (sender, presented, chain, errors) => presented.GetCertHashString() == certificate.GetCertHashString();
				// Keeps the result receiver from opening its modal "sent" message box.
				dalmelinBugReport.isTimeuot = true;
				try
				{
					// The private method runs on a separate thread. Join waits at most 15 s and
					// its result is ignored, so a send that is still running shows up only in the
					// assertions.
					Thread send = new Thread(() => typeof(dalmelinBugReport).GetMethod("SendWebReport", flags).Invoke(form, null));
					send.Start();
					send.Join(15000);
				}
				finally
				{
					dalmelinBugReport.isTimeuot = false;
					ServicePointManager.ServerCertificateValidationCallback = null;
					// Stopping the listener makes an AcceptTcpClient that is still waiting throw,
					// so awaiting the server task fails instead of hanging.
					listener.Stop();
				}
				// From "GET /path?ID=...&Version=... HTTP/1.1", the second space-separated part is
				// the target. The part after '?' is split at '&', so ID must be the first
				// parameter and Version the second.
				string[] query = (await server).Split(' ')[1].Split('?')[1].Split('&');
				Assert.StartsWith("ID=", query[0]);
				Assert.Contains("|$|", dalmelinBugReport.DesDecrypt(query[1].Substring("Version=".Length)));
				// The form's threadReceiver label must show the body the server sent.
				Assert.Equal("OK", ((Label)typeof(dalmelinBugReport).GetField("threadReceiver", flags).GetValue(form)).Text);
			}
		}
	}
}
