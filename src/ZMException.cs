/*
 * Application exception that carries a numeric code alongside its message. The message is also
 * stored separately for ErrorMessage; the parameterless constructor leaves Code at zero and
 * ErrorMessage null.
 */
using System;

namespace CyreZo
{
	/// <summary>
	/// Summary description for ZMException.
	/// </summary>
	public class ZMException : ApplicationException
	{
		protected int code;
		protected string message;

		public ZMException()
		{
		}

		public ZMException(int newCode, string newMessage) : base(newMessage)
		{
			code = newCode;
			message = newMessage;
		}

		public ZMException(int newCode, string newMessage, Exception inner) : base(newMessage, inner)
		{
			code = newCode;
			message = newMessage;
		}

		public int Code
		{
			get
			{
				return code;
			}
		}

		public string ErrorMessage
		{
			get
			{
				return message;
			}
		}

	}
}
