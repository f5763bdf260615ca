// Stand-in for the common exceptions library (namespace LanlaTec.Common.Exceptions) that the first commit imports and nobody ships.
using System;

namespace LanlaTec.Common.Exceptions
{
    /// <summary>Thrown when a string that must hold a value is null or empty; names that value.</summary>
    public class EmptyStringException : ArgumentException
    {
        public EmptyStringException(string paramName)
            : base(string.Format("The value \"{0}\" cannot be null or empty.", paramName), paramName)
        {
        }
    }
}
