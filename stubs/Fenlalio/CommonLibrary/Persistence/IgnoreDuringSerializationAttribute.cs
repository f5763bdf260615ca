// Stand-in for the maker's framework: marks a model's property that the model store does not write when it keeps the model
// (the store of the stand-in keeps models in memory, writing none).
namespace Fenlalio.CommonLibrary.Persistence
{
    using System;

    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoreDuringSerializationAttribute : Attribute
    {
    }
}
