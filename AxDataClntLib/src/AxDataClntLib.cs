/*
 * Defines six argument classes, each holding one public field set only by its constructor, and six
 * delegate types that each take a sender object plus the argument class with the matching name. A
 * handler reads the field straight off the argument it receives. Nothing here raises these events
 * or checks the values passed in.
 */
using System.Windows.Forms;
namespace AxDataClntLib
{
	public class _DDataClntEvents_BeginTransferEvent
	{
		/// <summary>
		/// lLength is an unsigned 64-bit value, so it can never be negative, unlike the signed int
		/// lProgressLength below.
		/// </summary>
		public ulong lLength;
		public _DDataClntEvents_BeginTransferEvent(ulong lLength)
		{
			this.lLength = lLength;
		}
	}
	public class _DDataClntEvents_ProgressTransferEvent
	{
		public int lProgressLength;
		public _DDataClntEvents_ProgressTransferEvent(int lProgressLength)
		{
			this.lProgressLength = lProgressLength;
		}
	}
	public class _DDataClntEvents_EndTransferEvent
	{
		/// <summary>
		/// fSuccess is stored as a short, not a bool, and no code here gives its values a meaning.
		/// </summary>
		public short fSuccess;
		public _DDataClntEvents_EndTransferEvent(short fSuccess)
		{
			this.fSuccess = fSuccess;
		}
	}
	public class _DDataClntEvents_StdoutEvent
	{
		public string strMessage;
		public _DDataClntEvents_StdoutEvent(string strMessage)
		{
			this.strMessage = strMessage;
		}
	}
	public class _DDataClntEvents_StderrEvent
	{
		public string strMessage;
		public _DDataClntEvents_StderrEvent(string strMessage)
		{
			this.strMessage = strMessage;
		}
	}
	public class _DDataClntEvents_RasProgressEvent
	{
		public string strMsg;
		public _DDataClntEvents_RasProgressEvent(string strMsg)
		{
			this.strMsg = strMsg;
		}
	}
	/// <summary>
	/// Each delegate is tied to exactly one argument class, so a handler of one type cannot be
	/// given another type's arguments.
	/// </summary>
	public delegate void _DDataClntEvents_BeginTransferEventHandler(object sender, _DDataClntEvents_BeginTransferEvent e);
	public delegate void _DDataClntEvents_EndTransferEventHandler(object sender, _DDataClntEvents_EndTransferEvent e);
	public delegate void _DDataClntEvents_ProgressTransferEventHandler(object sender, _DDataClntEvents_ProgressTransferEvent e);
	public delegate void _DDataClntEvents_RasProgressEventHandler(object sender, _DDataClntEvents_RasProgressEvent e);
	public delegate void _DDataClntEvents_StderrEventHandler(object sender, _DDataClntEvents_StderrEvent e);
	public delegate void _DDataClntEvents_StdoutEventHandler(object sender, _DDataClntEvents_StdoutEvent e);
} // namespace AxDataClntLib
