// Stand-in for the maker's framework: names the model binding (an action or a field) that a generated controller member serves
// (Fenlalio.CommonLibrary.MvcLib.Attributes.BindingMetaDataAttribute).
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Attributes
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
    public sealed class BindingMetaDataAttribute : Attribute
    {
        public BindingMetaDataAttribute(string bindingName)
        {
            BindingName = bindingName;
        }

        public string BindingName { get; }
    }
}
