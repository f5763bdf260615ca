// Stand-in for the maker's framework (Fenlalio.CommonLibrary.Compiler): marks code that the framework's view elements generator wrote
// (the generator's name and version); it changes nothing at run time.
using System;

namespace Fenlalio.CommonLibrary.Compiler
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class MVCGeneratedViewElementsCodeAttribute : Attribute
    {
        public MVCGeneratedViewElementsCodeAttribute(string tool, string version)
        {
            Tool = tool;
            Version = version;
        }

        public string Tool { get; }

        public string Version { get; }
    }
}
