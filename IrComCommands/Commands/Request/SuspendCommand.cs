/*
 * Request with code 23, the same code HibernateCommand sends; it expects a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class SuspendCommand : DALRERIXCommand
	{
		public SuspendCommand() : base(23, new SingleByteResponse())
		{
		}
	}
}
