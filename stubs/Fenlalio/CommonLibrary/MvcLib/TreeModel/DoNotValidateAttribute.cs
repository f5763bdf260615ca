// Stand-in for the maker's framework: marks a node validator that checks no rule of its own (its OnValidate answers valid); the
// validation runs it like any other.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DoNotValidateAttribute : Attribute
    {
    }
}
