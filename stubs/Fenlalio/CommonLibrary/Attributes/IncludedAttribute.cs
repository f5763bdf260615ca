// Stand-in for the maker's framework: the attribute Fenlalio.CommonLibrary.Attributes.IncludedAttribute, the key under which a
// generated screen's hook (an element's before-initialize, initialized or disposed method) is offered to the screen's extensions.
namespace Fenlalio.CommonLibrary.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    public sealed class IncludedAttribute : Attribute
    {
        public IncludedAttribute(string key)
        {
            Key = key;
        }

        /// <summary>The hook's key: the element's sentence code and the event's name.</summary>
        public string Key { get; private set; }
    }
}
