using LogParser.Interfaces;

namespace LogParser.Domain.Renrilio
{
    /// <summary>
    /// This Class knows the configurable options available on this product, generic for all logs
    /// </summary>
    public class ProductRenrilio : ProductBase
    {
        /// <summary>
        /// The array position of each configuration is the sensor index used to look it up when
        /// parsing records, so this order must match RenrilioSensorType.
        /// </summary>
        public ProductRenrilio() :
            base(Product.Renrilio, "Multi Gas Clip", new ISensorConfiguration[]
                    {
                        new RenrilioUnitSensorConfiguration(),
                        new RenrilioH2SSensorConfiguration(),
                        new RenrilioCoSensorConfiguration(),
                        new RenrilioO2SensorConfiguration(),
                        new RenrilioLelSensorConfiguration(),
                        new RenrilioBatterySensorConfiguration(),
                        new RenrilioTemperatureSensorConfiguration()
                    })
        {

        }

        public override IDataLogEvent Parse(byte[] dataBlock, int index)
        {
            return RenrilioDataLogEvent.Parse(dataBlock, index);
        }
    }
}
