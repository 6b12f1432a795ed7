// Stand-in for the servers the program talks to: the bug report page (https://feedback.example,
// port 443), the update file (http://updates.example, port 80) and the report mail server
// (smtp.163.com, port 25, with STARTTLS). Run as root:
//   mono StandInServer.exe <folder> [httpPort] [smtpPort] [httpsPort]
// with those names pointed at 127.0.0.1 in /etc/hosts, and in <folder> a certificate for them with
// its key, standin.pfx (empty password), that the program's user trusts through cert-sync --user.
// HTTP and HTTPS serve the same: GET /res/mail.aspx answers "OK" and appends the time and the ID
// and Version parameters to <folder>/reports.txt; any other path is served as the file of that name
// in <folder>. Each mail is written to <folder>/mail-<ticks>.eml.
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

static class Program
{
	static string folder;
	static X509Certificate2 certificate;

	static void Main(string[] args)
	{
		folder = Path.GetFullPath(args[0]);
		Directory.CreateDirectory(folder);
		certificate = new X509Certificate2(Path.Combine(folder, "standin.pfx"), "");
		TcpListener http = Listen(args.Length > 1 ? int.Parse(args[1]) : 80);
		TcpListener smtp = Listen(args.Length > 2 ? int.Parse(args[2]) : 25);
		TcpListener https = Listen(args.Length > 3 ? int.Parse(args[3]) : 443);
		new Thread(() => Serve(smtp, false, Smtp)).Start();
		new Thread(() => Serve(https, true, Http)).Start();
		Console.WriteLine("Stand-in server serving " + folder);
		Serve(http, false, Http);
	}

	static TcpListener Listen(int port)
	{
		TcpListener listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		return listener;
	}

	static Stream Secure(Stream stream)
	{
		SslStream ssl = new SslStream(stream);
		ssl.AuthenticateAsServer(certificate);
		return ssl;
	}

	static void Serve(TcpListener listener, bool secure, Action<Stream, StreamReader, StreamWriter> handle)
	{
		while (true)
		{
			TcpClient client = listener.AcceptTcpClient();
			ThreadPool.QueueUserWorkItem(_ =>
			{
				try
				{
					using (client)
					using (Stream stream = secure ? Secure(client.GetStream()) : client.GetStream())
					{
						handle(stream, new StreamReader(stream, Encoding.UTF8), new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true });
					}
				}
				catch (Exception e)
				{
					Console.WriteLine("Connection ended: " + e.Message);
				}
			});
		}
	}

	static void Http(Stream stream, StreamReader reader, StreamWriter writer)
	{
		// The program first checks it can connect, with a connection that sends nothing.
		string request = reader.ReadLine();
		if (request == null)
		{
			return;
		}
		string[] target = request.Split(' ')[1].Split(new[] { '?' }, 2);
		while (!string.IsNullOrEmpty(reader.ReadLine()))
		{
		}
		string status = "200 OK";
		byte[] body = Encoding.ASCII.GetBytes("OK");
		if (target[0] == "/res/mail.aspx")
		{
			string report = DateTime.Now.ToString("s");
			foreach (string pair in (target.Length > 1 ? target[1] : "").Split('&'))
			{
				if (pair.StartsWith("ID=") || pair.StartsWith("Version="))
				{
					report += " " + pair;
				}
			}
			lock (folder)
			{
				File.AppendAllText(Path.Combine(folder, "reports.txt"), report + "\n");
			}
		}
		else
		{
			string file = Path.Combine(folder, Path.GetFileName(target[0]));
			body = File.Exists(file) ? File.ReadAllBytes(file) : new byte[0];
			status = File.Exists(file) ? status : "404 Not Found";
		}
		writer.Write("HTTP/1.1 " + status + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
		stream.Write(body, 0, body.Length);
		Console.WriteLine("HTTP " + target[0] + " " + status);
	}

	static void Smtp(Stream stream, StreamReader reader, StreamWriter writer)
	{
		writer.WriteLine("220 localhost stand-in SMTP");
		string line;
		while ((line = reader.ReadLine()) != null)
		{
			switch (line.Split(' ')[0].ToUpperInvariant())
			{
				case "DATA":
					writer.WriteLine("354 End with <CRLF>.<CRLF>");
					StringBuilder mail = new StringBuilder();
					while ((line = reader.ReadLine()) != null && line != ".")
					{
						mail.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
					}
					File.WriteAllText(Path.Combine(folder, "mail-" + DateTime.Now.Ticks + ".eml"), mail.ToString());
					writer.WriteLine("250 Queued");
					Console.WriteLine("SMTP message written");
					break;
				case "QUIT":
					writer.WriteLine("221 Bye");
					return;
				// STARTTLS is offered but no AUTH, so SmtpClient sends without it.
				case "EHLO":
					writer.WriteLine("250-localhost\r\n250 STARTTLS");
					break;
				case "STARTTLS":
					writer.WriteLine("220 Ready to start TLS");
					stream = Secure(stream);
					reader = new StreamReader(stream, Encoding.UTF8);
					writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
					break;
				// HELO, MAIL FROM, RCPT TO and the rest.
				default:
					writer.WriteLine("250 OK");
					break;
			}
		}
	}
}
