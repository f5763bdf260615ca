// Stand-in for the maker's framework: names the controller type an action belongs to (the container whose model and elements the
// action works on), for the filters that look the action up.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;

    [AttributeUsage(AttributeTargets.Method, Inherited = true)]
    public class ContainerTypeAttribute : Attribute
    {
        public ContainerTypeAttribute(Type containerType)
        {
            ContainerType = containerType;
        }

        public Type ContainerType { get; }
    }
}
