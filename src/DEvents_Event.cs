/*
 * Empty COM-hidden event interface that MqMailer inherits along with IMqMailer.
 */
using System.Runtime.InteropServices;

namespace MQMAILLib
{
	[ComVisible(false)]
	public interface DEvents_Event
	{
	}
}
