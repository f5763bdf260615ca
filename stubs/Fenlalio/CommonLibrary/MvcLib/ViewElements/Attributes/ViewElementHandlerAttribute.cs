// Stand-in for the maker's framework: marks a generated controller's element initializer with the type of the element it builds
// (part 024's invitation configuration edit marks its labels so); it only describes the method.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class ViewElementHandlerAttribute : Attribute
    {
        public Type Type { get; set; }
    }
}
