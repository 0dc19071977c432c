/*
 * Holds one unit settings record and four gas records, and maps them to and from a 0x500-byte
 * memory image split into five 0x100-byte blocks. Parse and Generate put the unit block at offset
 * 0 and gas i at (i + 1) * 0x100, so gas 2 (O2) occupies 0x300 to 0x3FF. The constructor's gas
 * order, H2S, CO, O2, LEL, decides which block each gas gets.
 */
using System;

namespace GarleTia
{
    public class RenrilioPump
    {
        public const int NumGases = 4;

        public const uint UnitAddress = 0x40008;

        public const uint GasAddressH2s = 0x40110;
        public const uint GasAddressCo = 0x40218;
        public const uint GasAddressO2 = 0x40320;
        public const uint GasAddressLel = 0x40428;

        public enum RenrilioIrSensors
        {
            H2s,
            Co,
            O2,
            Lel,
            Battery,
            Temperature,
            Pump,
        }

        Unit unit;
        /// <summary>
        /// Parse, Generate and ToString index entries 0 to 3, so a replacement array needs at least
        /// NumGases entries.
        /// </summary>
        Gas[] gases;

        public RenrilioPump()
        {
            Unit = new Unit();
            Gas = new[]
            {
                new Gas(GarleTia.Gas.GasTypes.H2S),
                new Gas(GarleTia.Gas.GasTypes.CO),
                new Gas(GarleTia.Gas.GasTypes.O2),
                new Gas(GarleTia.Gas.GasTypes.LEL),
            };
        }

        public Unit Unit
        {
            get { return unit; }
            set { unit = value; }
        }
        public Gas[] Gas
        {
            get { return gases; }
            set { gases = value; }
        }

        public void FactoryDefaults()
        {
            Unit.FactoryDefaults();
            foreach (var gas in Gas)
            {
                gas.FactoryDefaults();
            }
        }

        public override string ToString()
        {
            return string.Format("{0}{1}{2}{3}{4}",
                Unit,
                Gas[0],
                Gas[1],
                Gas[2],
                Gas[3]);
        }

        public string Header()
        {
            // Every gas column reuses the first gas's header text.
            var gasHeader = Gas[0].Header();
            return string.Format("{0}{1}{2}{3}{4}",
                Unit.Header(),
                gasHeader, gasHeader, gasHeader, gasHeader);
        }

        public bool Parse(byte[] mem)
        {
            // Only an image of exactly 0x500 bytes is accepted; null or any other length returns
            // false before any section is parsed.
            if (mem == null || mem.Length != 0x500)
            {
                return false;
            }

            var buf = new byte[0x100];

            Array.Copy(mem, 0, buf, 0, buf.Length);
            if (!Unit.Parse(buf, 0, 0))
            {
                return false;
            }

            // Stops at the first section whose Parse returns false, and the sections before it
            // have already been parsed.
            for (int i = 0; i < NumGases; ++i)
            {
                Array.Copy(mem, i * 0x100 + 0x100, buf, 0, 0x100);

                if (!Gas[i].Parse(buf, 0, 0))
                {
                    return false;
                }
            }

            return true;
        }

        public byte[] Generate()
        {
            var buf = new byte[0x500];
            var mem = Unit.Generate(0);

            // Unit.Generate must return at least 0x100 bytes, or Array.Copy throws.
            Array.Copy(mem, buf, 0x100);

            for (int i = 0; i < NumGases; ++i)
            {
                mem = Gas[i].Generate(0);
                Array.Copy(mem, 0, buf, i * 0x100 + 0x100, 0x100);
            }

            return buf;
        }
    }
}
