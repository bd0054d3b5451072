/*
 * Declares the first COM mailer interface. It is dual, so it can be called through its vtable or
 * through IDispatch. Strings are marshalled as BSTRs, and Initialize takes two VARIANT arguments
 * and an int of mail-system flags.
 */
using System.Runtime.InteropServices;

namespace MQMAILLib
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("7B3A4DA5-26FA-46D5-B97E-FD3922E9A236")]
	[ComImport]
	public interface IMqMailer
	{
		/// <summary>
		/// Late-bound callers find each member by these dispatch IDs, which run from 10 to 16, so
		/// changing one breaks such callers.
		/// </summary>
		[DispId(10)]
		void Attach([In][MarshalAs(UnmanagedType.BStr)] string strPath, [In][MarshalAs(UnmanagedType.BStr)] string strFileName);
		[DispId(11)]
		void Cc([In][MarshalAs(UnmanagedType.BStr)] string bstrCc);
		[DispId(12)]
		void Initialize([In][MarshalAs(UnmanagedType.Struct)] object varHinst, [In][MarshalAs(UnmanagedType.Struct)] object varHwnd, [In] int nMailSystems);
		[DispId(13)]
		bool IsInitialized();
		[DispId(14)]
		void RemoveAttachments();
		[DispId(15)]
		bool Send();
		[DispId(16)]
		void To([In][MarshalAs(UnmanagedType.BStr)] string btrTo);
	}
}
