// Stand-in for the maker's framework: names a child element (its type and name) of a generated controller's view element.
using System;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaData
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
    public class ElementChildAttribute : Attribute
    {
        public ElementChildAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; private set; }
        public string Name { get; set; }
    }
}
