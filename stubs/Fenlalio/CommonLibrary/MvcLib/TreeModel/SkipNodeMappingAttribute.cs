// Stand-in for the maker's framework: marks a model's node property that the mapping of a model's nodes by name leaves alone
// (the registry configuration bulk action's model marks all its search state so); it has no rule of its own.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class SkipNodeMappingAttribute : Attribute
    {
    }
}
