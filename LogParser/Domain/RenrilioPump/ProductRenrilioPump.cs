/*
 * Defines the clip pump product from the Renrilio sensor configurations plus pump-specific ones,
 * in a fixed order. After the base constructor stores the array, every entry's alarm status is
 * replaced with the pump variant. Sensor event records in a data log are parsed by
 * RenrilioPumpDataLogEvent through Parse.
 */
using LogParser.Domain.Renrilio;
using LogParser.Interfaces;

namespace LogParser.Domain.RenrilioPump
{
    public class ProductRenrilioPump : ProductBase
    {
        public ProductRenrilioPump() : base(
            Product.RenrilioPump, 
            "Multi Gas Clip Pump", 
            new ISensorConfiguration[] {
                new RenrilioPumpUnitSensorConfiguration(),
                new RenrilioH2SSensorConfiguration(),
                new RenrilioCoSensorConfiguration(),
                new RenrilioO2SensorConfiguration(),
                new RenrilioLelSensorConfiguration(),
                new RenrilioBatterySensorConfiguration(),
                new RenrilioTemperatureSensorConfiguration(),
                new RenrilioPumpSensorConfiguration()})
        {
            // replace the alarm status for all these sensor configurations
            foreach (var config in SensorConfigurations)
            {
                config.ReadingAlarmStatus = new RenrilioPumpAlarmStatus();
            }
        }

        public override IDataLogEvent Parse(byte[] dataBlock, int index)
        {
            return RenrilioPumpDataLogEvent.Parse(dataBlock, index);
        }
    }
}
