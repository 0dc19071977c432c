namespace IrCom.Commands.Response
{
	/// <summary>
	/// The one-byte answer to the upgrade request: ACK when the detector takes the new image.
	/// </summary>
	public class UpgradeFirmwareResponse : SingleByteResponse
	{
	}
}
