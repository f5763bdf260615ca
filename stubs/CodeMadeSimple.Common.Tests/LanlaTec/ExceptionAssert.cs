// Stand-in for the outside test helper library LanlaTec.Common.Tests: the same exception asserts under that library's other name.
using System;

namespace LanlaTec.Common.Tests
{
    public static class ExceptionAssert
    {
        public static void AssertNullArgumentException(string paramName, Action call)
        {
            CodeMadeSimple.Common.Tests.ExceptionAssert.AssertNullArgumentException(paramName, call);
        }
    }
}
