// Stand-in for the maker's framework: names the view control that a generated controller member serves
// (Fenlalio.CommonLibrary.MvcLib.Attributes.ControlMetaDataAttribute).
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Attributes
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
    public sealed class ControlMetaDataAttribute : Attribute
    {
        public ControlMetaDataAttribute(string controlName)
        {
            ControlName = controlName;
        }

        public string ControlName { get; }
    }
}
