/*
 * Body formats, chosen through the write-only Mode property of the mailer.
 */
namespace MQMAILLib
{
	public enum ModeEnum
	{
		ModeText = 0,
		ModeHtml = 1
	}
}
