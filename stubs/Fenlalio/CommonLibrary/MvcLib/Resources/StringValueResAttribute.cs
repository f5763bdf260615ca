// Stand-in for the framework's (Fenlalio) attribute naming the resource (its set and key) of an enum member's text (a tool bar's button).
namespace Fenlalio.CommonLibrary.MvcLib.Resources
{
    using System;

    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueResAttribute : Attribute
    {
        public StringValueResAttribute(string resourceSet, string resourceKey)
        {
            ResourceSet = resourceSet;
            ResourceKey = resourceKey;
        }

        public string ResourceSet { get; private set; }

        public string ResourceKey { get; private set; }
    }
}
