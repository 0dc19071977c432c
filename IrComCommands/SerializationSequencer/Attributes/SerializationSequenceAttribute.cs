using System;

namespace SerializationSequencer.Attributes
{
	/// <summary>
	/// Marks a property for ByteSequencer: its place in the byte sequence, its type and, for
	/// strings and arrays, its length in elements.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, Inherited = true)]
	public class SerializationSequenceAttribute : Attribute
	{
		public int Order { get; private set; }

		public uint Length { get; private set; }

		public Type Type { get; private set; }

		/// <summary>
		/// A variable-length array is written whole, its count read from the member named by
		/// LengthMember; when read back it takes the rest of the data.
		/// </summary>
		public bool VariableLength { get; private set; }

		public string LengthMember { get; private set; }

		public SerializationSequenceAttribute(int order, Type type) : this(order, 1u, type)
		{
		}

		public SerializationSequenceAttribute(int order, uint length, Type type) : this(order, length, type, false, null)
		{
		}

		public SerializationSequenceAttribute(int order, uint length, Type type, bool variableLength, string lengthMember)
		{
			this.Order = order;
			this.Length = length;
			this.Type = type;
			this.VariableLength = variableLength;
			this.LengthMember = lengthMember;
		}
	}
}
