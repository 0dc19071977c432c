/*
 * Event argument that carries a single payload, set in the constructor and read-only afterwards.
 */
using System;

namespace LogParser.Utilities
{
  public class EventArgs<T> : EventArgs
  {
    #region Public Properties

    public T Payload { get; private set; }

    #endregion Public Properties

    #region Constructors

    public EventArgs(T payload)
    {
      Payload = payload;
    }

    #endregion Constructors
  }
}
