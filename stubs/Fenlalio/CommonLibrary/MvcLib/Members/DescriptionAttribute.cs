// Stand-in for the maker's framework: the description of a screen's action (a long and a short text), which a generated screen
// puts on the element that starts it.
namespace Fenlalio.CommonLibrary.MvcLib.Members
{
    using System;

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
    public class DescriptionAttribute : Attribute
    {
        public DescriptionAttribute(string description, string shortDescription)
        {
            Description = description;
            ShortDescription = shortDescription;
        }

        public string Description { get; }

        public string ShortDescription { get; }
    }
}
