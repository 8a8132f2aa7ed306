/*
 * An application exception type that only passes its message to Exception.
 */
using System;

namespace DorroTia.Utilities.Exceptions
{
    public class EvteDexAppException : Exception
    {
        public EvteDexAppException(string message) : base(message)
        {
        }
    }
}
