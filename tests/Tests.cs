/*
 * Runs three checks on the mailer through its COM interfaces and exits with the number of
 * failures. Each mail check builds a ready mailer with Mailer, composes a message and hands Send
 * or SendSync to Receive. Receive acts as a minimal SMTP server on loopback port 25 and returns
 * the DATA lines it collected. The checks then search that text for headers, body and attachment
 * names. The last check uses a fresh mailer that has not been initialized.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using MQMAILLib;

class Tests
{
	static int passed, failed;

	static void Main()
	{
		// Attach needs an existing file, so one is written to the working directory first.
		File.WriteAllText("report.txt", "figures");
		IMqMailer3 mailer = Mailer();
		mailer.Subject = "Monthly report";
		mailer.Cc("boss@example.org");
		mailer.Text = "See the figures.";
		mailer.Attach(Environment.CurrentDirectory, "report.txt");
		string mail = Receive(mailer.SendSync);
		Check("SendSync delivers the mail as composed", mail.Contains("Subject: Monthly report")
			&& mail.Contains("Cc: boss@example.org") && mail.Contains("See the figures.") && mail.Contains("filename=report.txt"));

		mailer = Mailer();
		mailer.Mode = ModeEnum.ModeHtml;
		mailer.Text = "<b>Hello</b>";
		mailer.Attach(Environment.CurrentDirectory, "report.txt");
		mailer.RemoveAttachments();
		// Receive waits for the SMTP session to end, so mail sent in the background by Send is
		// still captured.
		mail = Receive(mailer.Send);
		Check("Send delivers in the background, as HTML, without removed attachments",
			mail.Contains("text/html") && mail.Contains("<b>Hello</b>") && !mail.Contains("report.txt"));

		mailer = (IMqMailer3)new MqMailer();
		// Because of short-circuiting, Send is called only when IsInitialized returns false, and
		// before is true if either call reports success.
		bool before = mailer.IsInitialized() || mailer.Send();
		mailer.Initialize(null, null, (int)MailSystemEnum.MailSystemSMTP);
		Check("a mailer is not initialized and does not send before Initialize with MailSystemSMTP", !before && mailer.IsInitialized());

		Console.WriteLine("{0} passed, {1} failed", passed, failed);
		// The exit code is the failure count, so 0 means every check passed.
		Environment.Exit(failed);
	}

	static void Check(string name, bool ok)
	{
		Console.WriteLine((ok ? "ok: " : "FAILED: ") + name);
		if (ok) passed++; else failed++;
	}

	static IMqMailer3 Mailer()
	{
		IMqMailer3 mailer = (IMqMailer3)new MqMailer();
		mailer.Initialize(null, null, (int)MailSystemEnum.MailSystemSMTP);
		mailer.SmtpServerName = "127.0.0.1";
		mailer.SmtpUserEMail = mailer.From = "me@example.org";
		mailer.To("you@example.org");
		return mailer;
	}

	// Sends through an SMTP server of the test's own on port 25 and returns the mail it got.
	static string Receive(Func<bool> send)
	{
		TcpListener listener = new TcpListener(IPAddress.Loopback, 25);
		listener.Start();
		Task<string> session = Task.Run(() => {
			using (TcpClient client = listener.AcceptTcpClient()) {
				StreamReader reader = new StreamReader(client.GetStream());
				StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
				string mail = "", line;
				writer.WriteLine("220 ready");
				// Every command except QUIT gets a 250 reply. On DATA the server answers 354,
				// collects lines up to the lone dot, and then replies 250.
				for (; (line = reader.ReadLine()) != "QUIT"; writer.WriteLine("250 ok"))
					if (line == "DATA")
						for (writer.WriteLine("354 go on"); (line = reader.ReadLine()) != "."; )
							mail += line + "\n";
				writer.WriteLine("221 bye");
				return mail;
			}
		});
		// If send returns false, Wait is skipped. That case, or a session that has not finished
		// within ten seconds, yields an empty string, and then every Contains check fails.
		string got = send() && session.Wait(10000) ? session.Result : "";
		// Stopping the listener frees port 25 for the next call to Receive.
		listener.Stop();
		return got;
	}
}
