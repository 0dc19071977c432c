/*
 * Request with code 23, the same code SuspendCommand sends; it expects a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class HibernateCommand : DALRERIXCommand
	{
		public HibernateCommand() : base(23, new SingleByteResponse())
		{
		}
	}
}
