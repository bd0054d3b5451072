/*
 * Declares the third COM mailer interface, which the example and the tests cast to. It holds the
 * members of IMqMailer2 in the same order, followed by SendSync.
 */
using System.Runtime.InteropServices;

namespace MQMAILLib
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("E04B6B99-F30E-426D-A5B7-D048B324EBAB")]
	[ComImport]
	public interface IMqMailer3
	{
		/// <summary>
		/// The shared members keep IMqMailer2's order so their slots line up; new members belong
		/// only after them, where SendSync sits.
		/// </summary>
		MailSystemEnum MailSystem { get; [param: In] set; }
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
		/// <summary>
		/// Like Send, SendSync reports its outcome as a bool, and the tests hand either one to
		/// their SMTP receiver as a Func&lt;bool&gt;.
		/// </summary>
		bool SendSync();
	}
}
