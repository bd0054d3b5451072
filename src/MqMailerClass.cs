/*
 * Declares a managed proxy for a COM mail component, so that .NET code can create the object and
 * call it through the runtime's COM interop. No member has a managed body: every method and
 * property accessor is an extern InternalCall, which the runtime routes to the unmanaged object.
 * The same operations are reachable three ways: public methods tagged with dispatch IDs, and
 * explicit implementations of IMqMailer2 and IMqMailer3. Strings cross the boundary as BSTRs, and
 * the two object parameters of Initialize cross as VARIANTs.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MQMAILLib
{
	/// <summary>
	/// MailSystem is named as the default member. The class itself only implements MailSystem
	/// explicitly, so the property is reached through IMqMailer2 or IMqMailer3.
	/// </summary>
	[DefaultMember("MailSystem")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("260BF507-68A8-4293-847C-A1F2220EDF25")]
	[ComSourceInterfaces("MQMAILLib.DEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class MqMailerClass : IMqMailer, MqMailer, DEvents_Event, IMqMailer2, IMqMailer3
	{
		/// <summary>
		/// The DispId values 10 to 16 are the dispatch IDs that late-bound IDispatch callers use to
		/// invoke these public methods by number.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void Attach([In][MarshalAs(UnmanagedType.BStr)] string strPath, [In][MarshalAs(UnmanagedType.BStr)] string strFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void Cc([In][MarshalAs(UnmanagedType.BStr)] string bstrCc);

		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so the caller's
		/// boxed value is converted to the matching VARIANT type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Struct)] object varHinst, [In][MarshalAs(UnmanagedType.Struct)] object varHwnd, [In] int nMailSystems);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern bool IsInitialized();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern void RemoveAttachments();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern bool Send();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void To([In][MarshalAs(UnmanagedType.BStr)] string btrTo);

		/// <summary>
		/// Explicit interface members can only be called through an IMqMailer2 reference, and each
		/// call goes through that interface's vtable.
		/// </summary>
		extern MailSystemEnum IMqMailer2.MailSystem
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// From, Subject, Text and Mode declare only setters, so these values cannot be read back
		/// through this interface.
		/// </summary>
		extern string IMqMailer2.From
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IMqMailer2.Subject
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IMqMailer2.Text
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// The getter receives a BSTR from the object, and the marshaler converts it to a managed
		/// string.
		/// </summary>
		extern string IMqMailer2.SmtpUserEMail
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IMqMailer2.SmtpServerName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern ModeEnum IMqMailer2.Mode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMqMailer2.Attach([In][MarshalAs(UnmanagedType.BStr)] string strPath, [In][MarshalAs(UnmanagedType.BStr)] string strFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMqMailer2.Cc([In][MarshalAs(UnmanagedType.BStr)] string bstrCc);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMqMailer2.Initialize([In][MarshalAs(UnmanagedType.Struct)] object varHinst, [In][MarshalAs(UnmanagedType.Struct)] object varHwnd, [In] int nMailSystems);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IMqMailer2.IsInitialized();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMqMailer2.RemoveAttachments();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IMqMailer2.Send();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMqMailer2.To([In][MarshalAs(UnmanagedType.BStr)] string btrTo);

		/// <summary>
		/// SendSync has no DispId attribute, unlike the public methods above, so late-bound callers
		/// get no fixed dispatch ID for it from this declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SendSync();

		/// <summary>
		/// The IMqMailer3 members repeat the IMqMailer2 signatures one for one, so code holding
		/// either interface makes the same calls.
		/// </summary>
		extern MailSystemEnum IMqMailer3.MailSystem
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern string IMqMailer3.From
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IMqMailer3.Subject
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IMqMailer3.Text
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IMqMailer3.SmtpUserEMail
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IMqMailer3.SmtpServerName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern ModeEnum IMqMailer3.Mode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The path and the file name are passed as two separate BSTR arguments, and [In] means
		/// neither is copied back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMqMailer3.Attach([In][MarshalAs(UnmanagedType.BStr)] string strPath, [In][MarshalAs(UnmanagedType.BStr)] string strFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMqMailer3.Cc([In][MarshalAs(UnmanagedType.BStr)] string bstrCc);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMqMailer3.Initialize([In][MarshalAs(UnmanagedType.Struct)] object varHinst, [In][MarshalAs(UnmanagedType.Struct)] object varHwnd, [In] int nMailSystems);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IMqMailer3.IsInitialized();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMqMailer3.RemoveAttachments();

		/// <summary>
		/// The bool result arrives from the unmanaged call as it is, and this declaration adds no
		/// checking of its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IMqMailer3.Send();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMqMailer3.To([In][MarshalAs(UnmanagedType.BStr)] string btrTo);
	}
}
