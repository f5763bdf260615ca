// Stand-in for the maker's framework: the condition (a model property, an operator, a value) under which a generated
// controller's view element shows.
using System;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaData
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
    public class ElementConditionalVisibilityAttribute : Attribute
    {
        public ElementConditionalVisibilityAttribute(string property, string comparison, string value)
        {
            Property = property;
            Comparison = comparison;
            Value = value;
        }

        public string Property { get; private set; }
        public string Comparison { get; private set; }
        public string Value { get; private set; }
    }
}
