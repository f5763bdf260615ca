// Framework stand-in: the mark the code generator leaves on a generated controller and its members, holding the generator's
// command line (text only; nothing reads it at run time).
using System;

namespace Fenlalio.CommonLibrary.Common
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class ExecutableCodeAttribute : Attribute
    {
        public ExecutableCodeAttribute(string code)
        {
            Code = code;
        }

        public string Code { get; private set; }
    }
}
