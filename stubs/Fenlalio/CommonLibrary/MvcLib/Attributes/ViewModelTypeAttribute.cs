// Stand-in for the maker's framework: names the model type that a generated controller serves
// (Fenlalio.CommonLibrary.MvcLib.Attributes.ViewModelTypeAttribute).
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Attributes
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class ViewModelTypeAttribute : Attribute
    {
        public ViewModelTypeAttribute(Type modelType)
        {
            ModelType = modelType;
        }

        public Type ModelType { get; }
    }
}
