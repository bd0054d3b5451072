/*
 * Mail-system values; Initialize receives them cast to int flags.
 */
namespace MQMAILLib
{
	public enum MailSystemEnum
	{
		MailSystemSMTP = 1
	}
}
