/*
 * Exception for failures in this command library, with an optional underlying cause.
 */
using System;

namespace IrCom.Commands
{
	public class DALRERIXException : Exception
	{
		public DALRERIXException(string message) : base(message)
		{
		}

		public DALRERIXException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
