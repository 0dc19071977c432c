using System;

namespace IrCom
{
	/// <summary>
	/// A failed exchange with the detector: no valid reply after the retries, an ERR reply, the
	/// wrong detector or a bad firmware file.
	/// </summary>
	public class IrException : Exception
	{
		public IrException(string message) : base(message)
		{
		}
	}
}
