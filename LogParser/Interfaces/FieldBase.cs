/*
 * Base for a named field with units and a value. ToString formats it as "Name: Value Units".
 */
using System;

namespace LogParser.Interfaces
{
  public abstract class FieldBase : IField
  {
    #region Private Constants

    protected const string DOES_NOT_APPLY_STRING = "N/A";

    #endregion Private Constants

    #region Constructors

    protected FieldBase(string name, string units, object value)
    {
      // Whitespace-only text also fails, and ArgumentNullException is used for that case too.
      if (string.IsNullOrWhiteSpace(name))
      {
        throw new ArgumentNullException("name");
      }
      if (string.IsNullOrWhiteSpace(units))
      {
        throw new ArgumentNullException("units");
      }
      if (value == null)
      {
        throw new ArgumentNullException("value");
      }

      Name = name;
      Units = units;
      Value = value;
    }

    #endregion Constructors

    #region IField Implementation

    public string Name { get; private set; }
    public string Units { get; private set; }
    /// <summary>
    /// Subclasses can replace Value later, and that path skips the constructor's null check.
    /// </summary>
    public object Value { get; protected set; }

    #endregion IField Implementation

    #region Object Overrides

    public override string ToString()
    {
      return string.Format("{0}: {1} {2}", Name, Value, Units);
    }

    #endregion Object Overrides
  }
}
