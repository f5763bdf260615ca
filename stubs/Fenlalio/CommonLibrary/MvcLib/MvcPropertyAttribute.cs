// Stand-in for the maker's framework: marks a model property with the flag the generated models give it (false on the
// perspective); data only, read by nothing here.
namespace Fenlalio.CommonLibrary.MvcLib
{
    using System;

    [AttributeUsage(AttributeTargets.Property)]
    public class MvcPropertyAttribute : Attribute
    {
        public MvcPropertyAttribute(bool flag)
        {
            Flag = flag;
        }

        public bool Flag { get; }
    }
}
