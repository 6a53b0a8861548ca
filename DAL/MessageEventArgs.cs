/*
 * Event data pairing a message string with the local time it was created; both stay fixed after
 * construction.
 */
using System;

namespace DalsaBex.DAL
{
	#region Message event class
	public class MessageEventArgs : EventArgs
	{
		string message;
		DateTime timeStamp;

		public MessageEventArgs(string message)
		{
			this.message = message;
			// The stamp records when the event data was built, not when handlers run.
			timeStamp = DateTime.Now;
		}

		public string Message
		{
			get
			{
				return message;
			}
		}

		public DateTime TimeStamp
		{
			get
			{
				return timeStamp;
			}
		}
	}
	#endregion
}
