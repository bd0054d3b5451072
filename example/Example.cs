// Example SERVER FROM TO [FILE]: sends a mail through MQMAIL with SendSync.
using System;
using System.IO;
using MQMAILLib;

class Example
{
	static void Main(string[] args)
	{
		// Cast to IMqMailer3: MqMailer only extends IMqMailer, which lacks the properties and
		// SendSync.
		IMqMailer3 mailer = (IMqMailer3)new MqMailer();
		mailer.Initialize(null, null, (int)MailSystemEnum.MailSystemSMTP);
		mailer.SmtpServerName = args[0];
		mailer.SmtpUserEMail = mailer.From = args[1];
		mailer.Subject = "MQMAIL example";
		mailer.Text = "Sent through Interop.MQMAILLib.";
		mailer.To(args[2]);
		if (args.Length > 3)
			mailer.Attach(Path.GetDirectoryName(Path.GetFullPath(args[3])), Path.GetFileName(args[3]));
		Console.WriteLine(mailer.SendSync() ? "sent" : "not sent");
	}
}
