// Stand-in for the maker's framework: the attribute Fenlalio.CommonLibrary.Invoker.FenlalioInvocationInstanceObjAttribute, which marks a generated element builder with the element it builds.
namespace Fenlalio.CommonLibrary.Invoker
{
    using System;

    [AttributeUsage(AttributeTargets.Method, Inherited = true)]
    public sealed class FenlalioInvocationInstanceObjAttribute : Attribute
    {
        public string ViewElementXPath { get; set; }

        public string ViewElementInstancePath { get; set; }

        public string ViewElementId { get; set; }
    }
}
