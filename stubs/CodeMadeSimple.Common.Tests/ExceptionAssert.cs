// Stand-in for the outside test helper library CodeMadeSimple.Common.Tests: asserts on the exceptions a call throws.
using System;
using LanlaTec.Common.Exceptions;
using NUnit.Framework;

namespace CodeMadeSimple.Common.Tests
{
    public static class ExceptionAssert
    {
        /// <summary>
        /// The call must throw an ArgumentNullException for the named parameter.
        /// </summary>
        public static void AssertNullArgumentException(string paramName, Action call)
        {
            ArgumentNullException exception = Assert.Throws<ArgumentNullException>(() => call());
            Assert.AreEqual(paramName, exception.ParamName);
        }

        /// <summary>
        /// The call must throw a NullReferenceException that names the value found null.
        /// </summary>
        public static void AssertNullReferenceException(string name, Action call)
        {
            NullReferenceException exception = Assert.Throws<NullReferenceException>(() => call());
            StringAssert.Contains(name, exception.Message);
        }

        /// <summary>
        /// The call must throw an ArgumentException (none of its subclasses) for the named parameter, which was empty.
        /// </summary>
        public static void AssertEmptyStringArgumentException(string paramName, Action call)
        {
            ArgumentException exception = Assert.Throws<ArgumentException>(() => call());
            Assert.AreEqual(paramName, exception.ParamName);
        }

        /// <summary>
        /// The call must throw the common library's EmptyStringException for the named value.
        /// </summary>
        public static void AssertEmptyStringException(string paramName, Action call)
        {
            EmptyStringException exception = Assert.Throws<EmptyStringException>(() => call());
            Assert.AreEqual(paramName, exception.ParamName);
        }
    }
}
