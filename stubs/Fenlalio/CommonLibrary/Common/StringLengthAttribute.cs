// Stand-in for the maker's framework (Fenlalio.CommonLibrary.Common): marks a generated model's text node with its allowed length; the
// model's validator checks the length at run time, this attribute only records it.
using System;

namespace Fenlalio.CommonLibrary.Common
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class StringLengthAttribute : Attribute
    {
        public int MinLength { get; set; }

        public int MaxLength { get; set; }
    }
}
