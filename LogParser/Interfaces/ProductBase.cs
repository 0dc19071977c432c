/*
 * Common base for products: the constructor sets the product identifier, log name and sensor
 * configuration array once, and they are only readable afterwards, while each subclass supplies
 * Parse for its own event records.
 */
using LogParser.Domain;

namespace LogParser.Interfaces
{
    public abstract class ProductBase : IProduct
    {
        #region IProduct Members
        public string LogName { get; private set; }
        public abstract IDataLogEvent Parse(byte[] dataBlock, int index);
        public ISensorConfiguration[] SensorConfigurations { get; private set; }
        #endregion

        public Product Product { get; private set; }

        protected ProductBase(Product product, string logName, ISensorConfiguration[] sensorConfigurations)
        {
            Product               = product;
            LogName               = logName;
            SensorConfigurations  = sensorConfigurations;
        }
    }
}
