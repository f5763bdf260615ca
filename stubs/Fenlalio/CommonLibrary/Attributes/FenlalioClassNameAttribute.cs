// Stand-in for the maker's framework: the attribute Fenlalio.CommonLibrary.Attributes.FenlalioClassNameAttribute, the fixed identity a generated class carries.
namespace Fenlalio.CommonLibrary.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class FenlalioClassNameAttribute : Attribute
    {
        public FenlalioClassNameAttribute(string className)
        {
            ClassName = className;
        }

        /// <summary>The class's identity (a GUID).</summary>
        public string ClassName { get; private set; }
    }
}
