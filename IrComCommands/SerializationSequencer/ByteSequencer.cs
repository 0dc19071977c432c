/*
 * Serialize walks an object's marked properties through Sequence, which collects them, including
 * non-public ones, and sorts them by slot; it then appends each property as bytes. DeSerialize
 * walks the same sequence over a byte array with a shared position, so both directions must see
 * the same attributes to agree. Nested objects recurse through Write and Read, and ElementSize
 * fixes how many bytes each primitive takes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using SerializationSequencer.Attributes;

namespace SerializationSequencer
{
	/// <summary>
	/// Turns the properties marked with SerializationSequence into bytes and back, in their order:
	/// little-endian numbers, enums as their underlying type, fixed-length ASCII strings padded
	/// with NUL, fixed or variable-length arrays, and nested objects serialized in place.
	/// </summary>
	public class ByteSequencer
	{
		public byte[] Serialize(object source)
		{
			List<byte> bytes = new List<byte>();
			Write(source, bytes);
			return bytes.ToArray();
		}

		/// <summary>
		/// Fills the target's properties from data and returns the number of bytes read; throws
		/// when the data is too short.
		/// </summary>
		public int DeSerialize(byte[] data, object target)
		{
			int position = 0;
			Read(data, ref position, target);
			return position;
		}

		/// <summary>
		/// The binding flags include non-public properties, so private pads such as Spare are
		/// serialized too.
		/// </summary>
		private static IEnumerable<KeyValuePair<PropertyInfo, SerializationSequenceAttribute>> Sequence(Type type)
		{
			return type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				.Select(p => new KeyValuePair<PropertyInfo, SerializationSequenceAttribute>(p, (SerializationSequenceAttribute)Attribute.GetCustomAttribute(p, typeof(SerializationSequenceAttribute), true)))
				.Where(p => p.Value != null)
				.OrderBy(p => p.Value.Order);
		}

		private static void Write(object source, List<byte> bytes)
		{
			foreach (KeyValuePair<PropertyInfo, SerializationSequenceAttribute> item in Sequence(source.GetType()))
			{
				SerializationSequenceAttribute attr = item.Value;
				object value = item.Key.GetValue(source, null);
				if (attr.Type == typeof(string))
				{
					// Exactly Length bytes are written: "AB" with length 4 becomes 41 42 00 00,
					// longer text is cut, and null writes all NUL.
					byte[] text = new byte[attr.Length];
					byte[] ascii = Encoding.ASCII.GetBytes((string)value ?? string.Empty);
					Array.Copy(ascii, text, Math.Min(ascii.Length, text.Length));
					bytes.AddRange(text);
				}
				else if (attr.Type.IsArray)
				{
					Array array = (Array)value;
					// Fixed arrays always write Length elements, padding a short or null array
					// with zero elements and dropping extra ones.
					int count = attr.VariableLength ? Convert.ToInt32(array.GetType().GetProperty(attr.LengthMember).GetValue(array, null)) : (int)attr.Length;
					for (int i = 0; i < count; i++)
					{
						WriteValue(attr.Type.GetElementType(), array != null && i < array.Length ? array.GetValue(i) : null, bytes);
					}
				}
				else
				{
					WriteValue(attr.Type, value, bytes);
				}
			}
		}

		private static void WriteValue(Type type, object value, List<byte> bytes)
		{
			if (type.IsEnum)
			{
				type = Enum.GetUnderlyingType(type);
			}
			if (!type.IsPrimitive)
			{
				// A nested object is serialized in place; a missing one adds nothing.
				if (value != null)
				{
					Write(value, bytes);
				}
				return;
			}
			// Negative numbers sign-extend through Int64, so an sbyte of -2 is written as FE.
			ulong number = value == null ? 0 : unchecked((ulong)Convert.ToInt64(value));
			int size = ElementSize(type);
			for (int i = 0; i < size; i++)
			{
				// Least significant byte first: ushort 0x1234 is written as 34 12.
				bytes.Add((byte)(number >> (8 * i)));
			}
		}

		private static void Read(byte[] data, ref int position, object target)
		{
			foreach (KeyValuePair<PropertyInfo, SerializationSequenceAttribute> item in Sequence(target.GetType()))
			{
				SerializationSequenceAttribute attr = item.Value;
				object value;
				if (attr.Type == typeof(string))
				{
					Check(data, position, (int)attr.Length);
					value = Encoding.ASCII.GetString(data, position, (int)attr.Length);
					position += (int)attr.Length;
				}
				else if (attr.Type.IsArray)
				{
					Type element = attr.Type.GetElementType();
					// A variable-length array takes all remaining whole elements. For example, 7
					// bytes left for ushorts gives 3 elements and leaves 1 byte unread, so such an
					// array must be the last field.
					int count = attr.VariableLength ? (data.Length - position) / ElementSize(element) : (int)attr.Length;
					Array array = Array.CreateInstance(element, count);
					for (int i = 0; i < count; i++)
					{
						array.SetValue(ReadValue(element, data, ref position), i);
					}
					value = array;
				}
				else if (!attr.Type.IsPrimitive && !attr.Type.IsEnum)
				{
					// Nested objects are filled in place and need an existing instance. A null one
					// consumes no bytes, matching Write, which writes nothing for it.
					value = item.Key.GetValue(target, null);
					if (value != null)
					{
						Read(data, ref position, value);
					}
					continue;
				}
				else
				{
					value = ReadValue(attr.Type, data, ref position);
				}
				Type propertyType = item.Key.PropertyType;
				// A property with no setter still consumes its bytes, which keeps later fields
				// aligned.
				if (!item.Key.CanWrite)
				{
					continue;
				}
				// Wire type and property type may differ: enums are rebuilt with Enum.ToObject,
				// strings keep their NUL padding, and other values go through Convert.ChangeType.
				item.Key.SetValue(target, propertyType.IsEnum ? Enum.ToObject(propertyType, value) : (propertyType.IsArray || propertyType == typeof(string) ? value : Convert.ChangeType(value, propertyType)), null);
			}
		}

		private static int ElementSize(Type type)
		{
			type = type.IsEnum ? Enum.GetUnderlyingType(type) : type;
			// bool counts as one byte, since Marshal.SizeOf reports it as four.
			return type == typeof(bool) ? 1 : System.Runtime.InteropServices.Marshal.SizeOf(type);
		}

		private static object ReadValue(Type type, byte[] data, ref int position)
		{
			Type numeric = type.IsEnum ? Enum.GetUnderlyingType(type) : type;
			int size = ElementSize(numeric);
			Check(data, position, size);
			ulong number = 0;
			for (int i = 0; i < size; i++)
			{
				number |= (ulong)data[position + i] << (8 * i);
			}
			position += size;
			object value;
			switch (Type.GetTypeCode(numeric))
			{
			case TypeCode.Boolean: value = number != 0; break;
			// Each cast keeps the low bits, so bytes FF FF read as short give -1 and read as
			// ushort give 65535.
			case TypeCode.SByte: value = (sbyte)number; break;
			case TypeCode.Byte: value = (byte)number; break;
			case TypeCode.Int16: value = (short)number; break;
			case TypeCode.UInt16: value = (ushort)number; break;
			case TypeCode.Int32: value = (int)number; break;
			case TypeCode.UInt32: value = (uint)number; break;
			case TypeCode.Int64: value = (long)number; break;
			// UInt64 and any other type code return the raw ulong.
			default: value = number; break;
			}
			return type.IsEnum ? Enum.ToObject(type, value) : value;
		}

		private static void Check(byte[] data, int position, int size)
		{
			// Properties set before the throw keep their new values.
			if (position + size > data.Length)
			{
				throw new ArgumentException("Data too short for the serialized sequence");
			}
		}
	}
}
