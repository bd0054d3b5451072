// Stand-in for the MQMAIL COM server, which only Windows has: stubs/ole32.c hands
// it to MqMailerClass, and it sends the mail with System.Net.Mail.
using System;
using System.IO;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace MQMAILLib
{
	[ComVisible(true)]
	public class MqMailServer : IMqMailer, IMqMailer2, IMqMailer3
	{
		MailMessage message = new MailMessage();
		bool initialized;

		public static IntPtr Create()
		{
			return Marshal.GetIUnknownForObject(new MqMailServer());
		}

		public MailSystemEnum MailSystem { get; set; }
		public string From { set { message.From = new MailAddress(value); } }
		public string Subject { set { message.Subject = value; } }
		public string Text { set { message.Body = value; } }
		public string SmtpUserEMail { get; set; }
		public string SmtpServerName { get; set; }
		public ModeEnum Mode { set { message.IsBodyHtml = value == ModeEnum.ModeHtml; } }

		public void Attach(string strPath, string strFileName)
		{
			message.Attachments.Add(new Attachment(Path.Combine(strPath, strFileName)));
		}

		public void Cc(string bstrCc)
		{
			message.CC.Add(bstrCc);
		}

		public void Initialize(object varHinst, object varHwnd, int nMailSystems)
		{
			initialized = (nMailSystems & (int)MailSystemEnum.MailSystemSMTP) != 0;
		}

		public bool IsInitialized()
		{
			return initialized;
		}

		public void RemoveAttachments()
		{
			message.Attachments.Clear();
		}

		public bool Send()
		{
			if (!initialized)
				return false;
			Task.Run(() => SendSync());
			return true;
		}

		public void To(string btrTo)
		{
			message.To.Add(btrTo);
		}

		public bool SendSync()
		{
			if (!initialized)
				return false;
			try {
				message.Sender = new MailAddress(SmtpUserEMail);
				new SmtpClient(SmtpServerName).Send(message);
				return true;
			} catch (Exception) {
				return false;
			}
		}
	}
}
