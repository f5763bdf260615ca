// Stand-in for the maker's framework: marks the visibility a generated class was written for (an attribute the generator sets).
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ClassVisibilityAttribute : Attribute
    {
        public ClassVisibilityAttribute(ClassVisibility visibility)
        {
            Visibility = visibility;
        }

        public ClassVisibility Visibility { get; }
    }
}
