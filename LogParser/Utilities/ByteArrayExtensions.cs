/*
 * Byte-array helpers: exact comparison, prefix and offset matching, finding the nth occurrence of
 * a pattern, copying and hex dumping. The comparison and search methods throw on a null or empty
 * pattern, and IndexOfArray also throws on a match number of zero.
 */
using System;
using System.Collections;
using System.Text;

namespace LogParser.Utilities
{
  public static class ByteArrayExtensions
  {
    public static bool Compare(this byte[] me, byte[] value)
    {
      if (value == null)
      {
        throw new ArgumentNullException("value");
      }

      if (value.Length == 0)
      {
        throw new ArgumentException("Argument 'value' cannot be empty.");
      }

      // Structural equality holds only when both arrays have the same length and the same bytes in
      // order.
      return ((IStructuralEquatable)me).Equals(value, StructuralComparisons.StructuralEqualityComparer);
    }

    public static bool StartsWith(this byte[] me, byte[] value)
    {
      if (value == null)
      {
        throw new ArgumentNullException("value");
      }

      if (value.Length == 0)
      {
        throw new ArgumentException("Argument 'value' cannot be empty.");
      }

      // A pattern longer than the array returns false rather than throwing.
      if (value.Length > me.Length)
      {
        return false;
      }

      var startBytes = new byte[value.Length];
      Buffer.BlockCopy(me, 0, startBytes, 0, value.Length);
      return startBytes.Compare(value);
    }

    public static bool ContainsAt(this byte[] me, byte[] value, uint index)
    {
      if (value == null)
      {
        throw new ArgumentNullException("value");
      }

      if (value.Length == 0)
      {
        throw new ArgumentException("Argument 'value' cannot be empty.");
      }

      // int minus uint is computed as long, so an index past the end gives a negative remainder
      // and returns false instead of throwing.
      if (value.Length > (me.Length - index))
      {
        return false;
      }

      var indexedBytes = new byte[value.Length];
      Buffer.BlockCopy(me, (int)index, indexedBytes, 0, value.Length);
      return indexedBytes.Compare(value);
    }
    public static byte[] CopyFull(this byte[] me)
    {
      var retVal = new byte[me.Length];
      Buffer.BlockCopy(me, 0, retVal, 0, retVal.Length);
      return retVal;
    }

    public static int IndexOfArray(this byte[] me, byte[] value, uint startIndex)
    {
      // This searches for the first occurrence.
      return IndexOfArray(me, value, startIndex, 1);
    }
    
    public static int IndexOfArray(this byte[] me, byte[] value, uint startIndex, uint matchNumber)
    {
      if (value == null)
      {
        throw new ArgumentNullException("value");
      }

      if (value.Length == 0)
      {
        throw new ArgumentException("Argument 'value' cannot be empty.");
      }

      if (matchNumber == 0)
      {
        throw new ArgumentException("Argument 'matchNumber' must be 1 or greater.");
      }

      uint matchedArrays = 0;
      int searchIndex = -1;
      for (int i = (int)startIndex; i < me.Length; i++)
      {
        // A candidate counts only when its first byte matches and the whole pattern fits before
        // the end.
        if ((value[0] == me[i]) && (me.Length - i >= value.Length))
        {
          bool fullMatch = true;
          for (int j = 1; j < value.Length && fullMatch != false; j++)
          {
            if (me[i + j] != value[j])
            {
              fullMatch = false;
            }
          }

          if (fullMatch)
          {
            matchedArrays++;
            if (matchedArrays == matchNumber)
            {
              searchIndex = i;
              break;
            }
            // After a match that is not the requested one, the search jumps past it so matches
            // never overlap. Searching for {7,7} in {7,7,7,7} finds positions 0 and 2 but never 1.
            i += value.Length - 1;
          }
        }

        if (matchedArrays == matchNumber)
        {
          break;
        }
      }
      // The result is -1 when fewer than matchNumber matches exist from startIndex on.
      return searchIndex;
    }

    /// <summary>
    /// Writes "0x" once, then two uppercase hex digits per byte, with a space after every second
    /// byte and a newline after every fourth. For example, {1,2,3,4,5} becomes "0x0102 0304", a
    /// newline, then "05".
    /// </summary>
    public static string ToHexString(this byte[] me)
    {
      const string hexLookup = "0123456789ABCDEF";
      var retVal = new StringBuilder(me.Length * 2);
      int byteCount = 0;

      for (int i = 0; i < me.Length; i++)
      {
        byteCount++;

        if (i == 0)
        {
          retVal.Append("0x");
        }

        // Dividing by 16 gives the high nibble and the remainder gives the low nibble, so 0xAB
        // prints as "AB".
        retVal.Append(hexLookup[me[i] / 16]);
        retVal.Append(hexLookup[me[i] % 16]);

        if ((byteCount % 2 == 0) && (byteCount % 4 != 0))
        {
          retVal.Append(" ");
        }
        else if (byteCount % 4 == 0)
        {
          retVal.AppendLine(string.Empty);
        }
      }

      return retVal.ToString();
    }
  }
}
