/*
 * Converts byte arrays to and from space-separated hex text, and defines an abstract configuration
 * record that is serialized and deserialized through a ByteSequencer. ConfigFile writes a pump's
 * unit configuration and each of its gas configurations to one binary file behind an 8-byte
 * header. It reads them back into a fresh pump in the same order. Parsing a configuration first
 * builds a buffer from the record's own current serialization, so any bytes the input does not
 * cover keep their current values.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GarleTia
{
    /// <summary>
    /// Convert ASCII Hex to a string and vice versa
    /// </summary>
    public static class AsciiHex
    {
        #region Public Static Methods

        // Return a string of ASCII HEX from a bytres input
        public static string BytesToAsciiHex(byte[] bytesInput)
        {
            System.Text.StringBuilder sb;

            // Check param
            if (bytesInput == null || bytesInput.Length == 0)
            {
                return string.Empty;
            }

            // Convert
            sb = new System.Text.StringBuilder(bytesInput.Length * 3);

            // Each byte becomes two uppercase digits plus a space. For example, {0x0A, 0xFF}
            // builds "0A FF " before the trailing space is removed.
            foreach (byte b in bytesInput)
            {
                sb.Append(b.ToString("X2"));
                sb.Append(' ');
            }

            // The input is known to be non-empty here, so at least one trailing space exists to
            // drop.
            sb.Remove(sb.Length - 1, 1);

            return sb.ToString();
        }

        // Return bytes from a string of ASCII HEX
        public static byte[] BytesFromAsciiHex(string strInput)
        {
            byte[] dataBytes;
            int intByteLength;

            // Remove separators
            strInput = strInput.Replace(" ", string.Empty)
                               .Replace(", ", string.Empty)
                               .Replace(",", string.Empty)
                               .Replace(Environment.NewLine, string.Empty)
                               .Replace("\r", string.Empty)
                               .Replace("\n", string.Empty);

            // Convert to binary
            intByteLength = strInput.Length / 2;
            // Integer division drops a leftover odd digit. For example, "0A F" becomes "0AF",
            // which gives one byte, 0x0A.
            dataBytes = new byte[intByteLength];

            try
            {
                for (int index = 0; index < intByteLength; index++)
                {
                    // Each pair of digits is parsed as base 16 (0x10), in either letter case.
                    dataBytes[index] = Convert.ToByte(strInput.Substring(index * 2, 2), 0x10);
                }
            }
            catch (Exception)
            {
                // If any pair is not valid hex, the whole result is an empty array, not a partial
                // one.
                return new byte[0];
            }

            return dataBytes;
        }

        #endregion
    }

    /// <summary>
    /// Base class for configuration structures
    /// 
    /// A configuration may consist of configurations for the unit and for
    /// individual gasses
    /// </summary>
    public abstract class ConfigBase : global::SerializableRecord
    {
        #region Constructors

        /// <summary>
        /// Base constructor
        /// </summary>
        protected ConfigBase()
        {
        }

        #endregion

        #region Instance Methods

        /// <summary>
        /// Parses the specified memory.
        /// </summary>
        /// <param name="mem">The mem.</param>
        /// <param name="index">The index.</param>
        /// <param name="len">The len.</param>
        public virtual bool Parse(byte[] mem, uint index = 0, uint len = 0)
        {
            byte[] bytes;
            global::SerializationSequencer.ByteSequencer bs;
            bool retval;
            // Check params
            if (mem == null ||
                (len != 0 && mem.Length - index < len))
            {
                return false;
            }

            // A zero length means "use the whole array".
            if (len == 0)
            {
                len = (uint)mem.Length;
            }

            // Copy the bytes into the appropriate length buffer
            if (index != 0 ||
                len != FullLen ||
                mem.Length != len)
            {
                // The template buffer is this record's current serialization, so input shorter
                // than the template overwrites only its front. For example, 100 input bytes
                // replace bytes 0–99 of the template and leave the rest unchanged.
                bytes = Generate(0);
                Array.Copy(mem, 
					index, 
					bytes, 
					0, 
					(int)Math.Min((uint)bytes.Length, len));

                mem = bytes;
            }

            // Parse the configuration
            try
            {
                bs = new global::SerializationSequencer.ByteSequencer();
                // Deserialization exceptions are turned into a false result. Fields set before the
                // failure may already have changed.
                bs.DeSerialize(mem, this);
                retval = true;
            }
            catch (Exception)
            {
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Returns the record's full serialization. A nonzero len only ever shortens the result and
        /// never pads it.
        /// </summary>
        public virtual byte[] Generate(uint len = 0)
        {
            global::SerializationSequencer.ByteSequencer bs;
            byte[] mem;

            // Initialize local variables
            bs = new global::SerializationSequencer.ByteSequencer();

            // Serialize the structure
            mem = bs.Serialize(this);

            // Verify the length is correct
            if (len != 0 && len < mem.Length)
            {
                // Truncate the data to the appropriate length
                Array.Resize(ref mem, (int)len);
            }

            return mem;
        }

        // Public methods that are overriden
        public abstract string Header();

        public abstract uint UserLen { get; }

        public abstract uint FactoryLen { get; }

        #endregion

        #region Object Members

        public abstract override string ToString();

        public abstract void FactoryDefaults();

        #endregion

        #region Methods

        // Public fields
        public uint FullLen
        {
            get
            {
                // The size an input buffer must have to be deserialized directly, without copying
                // into the template.
                return 256;
            }
        }

        #endregion
    }

    /// <summary>
    /// Stores a pump's configuration as an 8-byte header, then the unit block, then one block per
    /// gas, all back to back.
    /// </summary>
    public static class ConfigFile
    {
        #region Fields

        public const int HeaderSize = 8;
        public const byte HeaderVersion = 1;
        public const byte ProductId = 7;

        #endregion

        #region Static Methods

        public static bool Save(RenrilioPump renrilioPump, string fileName)
        {
            byte[] header = new byte[HeaderSize];
            // Header layout: byte 0 is the version, byte 1 is the product id, and bytes 2–3 hold
            // the total file length. Bytes 4–7 are left zero.
            header[0] = HeaderVersion;
            header[0x01] = ProductId;

            byte[] unitMem = renrilioPump.Unit.Generate();
            int totalLen = unitMem.Length;

            List<byte[]> gasMems = new List<byte[]>();

            for (int i = 0; i < renrilioPump.Gas.Length; i++)
            {
                gasMems.Add(renrilioPump.Gas[i].Generate());
                totalLen += gasMems[i].Length;
            }

            // The length field counts the header too, and it is written in BitConverter's platform
            // byte order.
            Array.Copy((BitConverter.GetBytes((ushort)(totalLen + HeaderSize))), 0, header, 2, 2);

            bool retval = false;

            try
            {
                // Create truncates an existing file, so no bytes of a longer one remain.
                using (BinaryWriter bw = new BinaryWriter(File.Open(fileName, FileMode.Create, FileAccess.Write)))
                {
                    bw.Write(header);
                    bw.Write(unitMem);
                    foreach (byte[] b in gasMems)
                    {
                        bw.Write(b);
                    }
                    bw.Close();
                    // Any exception from opening or writing leaves this false, so the caller sees
                    // only a failed save.
                    retval = true;
                }
            }
            catch (Exception)
            {   // otherwise unhandled
            }

            return retval;
        }

        /// <summary>
        /// Returns a populated pump only if the size, the header and every block check out;
        /// otherwise it returns null.
        /// </summary>
        public static RenrilioPump Parse(string fileName)
        {
            RenrilioPump renrilioPump = new RenrilioPump();
            // Block sizes come from serializing default instances, so the file layout must match
            // what Save produces for the current record definitions.
            int unitLen = renrilioPump.Unit.Generate(0).Length;
            int gasLen = renrilioPump.Gas[0].Generate(0).Length;
            int expectedLen = unitLen + RenrilioPump.NumGases * gasLen + HeaderSize;
            bool okay = false;
            FileInfo fi = new FileInfo(fileName);

            // The file size must equal the header plus one unit block plus NumGases gas blocks
            // exactly, or nothing is read.
            if (fi.Exists &&
                fi.Length == expectedLen)
            {
                try
                {
                    using (BinaryReader br = new BinaryReader(File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        byte[] header = br.ReadBytes(HeaderSize);

                        // The stored length is read back as a signed 16-bit value and must equal
                        // the expected total.
                        if (header[0] == HeaderVersion &&
                        header[1] == ProductId &&
                        System.BitConverter.ToInt16(header, 2) == expectedLen)
                        {
                            okay = true;
                            // `&=` does not short-circuit, so every gas block is still read and
                            // parsed after an earlier failure, keeping the reader aligned.
                            okay &= renrilioPump.Unit.Parse(br.ReadBytes(unitLen), 0, 0);
                            foreach (Gas gas in renrilioPump.Gas)
                            {
                                okay &= gas.Parse(br.ReadBytes(gasLen), 0, 0);
                            }
                        }
                        br.Close();
                    }
                }
                catch (Exception)
                {
                }
            }

            // A partly filled pump is discarded whenever any check or block parse failed.
            return okay ? renrilioPump : null;
        }

        #endregion
    }
}
