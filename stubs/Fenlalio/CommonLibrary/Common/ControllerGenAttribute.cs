// Stand-in for the maker's framework (Fenlalio.CommonLibrary.Common): marks a generated controller member with the generator's template
// that wrote it, and whether it is to be regenerated; it changes nothing at run time.
using System;

namespace Fenlalio.CommonLibrary.Common
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class ControllerGenAttribute : Attribute
    {
        public ControllerGenAttribute(string template, bool generated)
        {
            Template = template;
            Generated = generated;
        }

        public string Template { get; }

        public bool Generated { get; }
    }
}
