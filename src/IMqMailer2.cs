/*
 * Declares the second COM mailer interface. It adds properties for the mail system, sender,
 * subject, body, SMTP account, SMTP server and text-or-HTML mode. It also repeats every method of
 * IMqMailer, because a .NET COM interface does not take its base interface's slots by inheritance.
 */
using System.Runtime.InteropServices;

namespace MQMAILLib
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("499C5F39-CF16-41D6-82F1-0BF7B53E358C")]
	[ComImport]
	public interface IMqMailer2
	{
		/// <summary>
		/// Calls go through vtable slots in declaration order, so reordering members or inserting
		/// new ones between them misroutes calls into the server.
		/// </summary>
		MailSystemEnum MailSystem { get; [param: In] set; }
		/// <summary>
		/// From, Subject, Text and Mode are write-only; among the properties, only MailSystem,
		/// SmtpUserEMail and SmtpServerName can be read back.
		/// </summary>
		string From { [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
		string Subject { [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
		string Text { [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
		string SmtpUserEMail { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
		string SmtpServerName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
		ModeEnum Mode { [param: In] set; }
		void Attach([In][MarshalAs(UnmanagedType.BStr)] string strPath, [In][MarshalAs(UnmanagedType.BStr)] string strFileName);
		void Cc([In][MarshalAs(UnmanagedType.BStr)] string bstrCc);
		void Initialize([In][MarshalAs(UnmanagedType.Struct)] object varHinst, [In][MarshalAs(UnmanagedType.Struct)] object varHwnd, [In] int nMailSystems);
		bool IsInitialized();
		void RemoveAttachments();
		bool Send();
		void To([In][MarshalAs(UnmanagedType.BStr)] string btrTo);
	}
}
