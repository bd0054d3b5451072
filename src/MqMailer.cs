/*
 * Lets code write new MqMailer(), which the CoClass attribute turns into creating MqMailerClass.
 */
using System.Runtime.InteropServices;

namespace MQMAILLib
{
	[CoClass(typeof(MqMailerClass))]
	[Guid("7B3A4DA5-26FA-46D5-B97E-FD3922E9A236")]
	[ComImport]
	public interface MqMailer : IMqMailer, DEvents_Event
	{
	}
}
