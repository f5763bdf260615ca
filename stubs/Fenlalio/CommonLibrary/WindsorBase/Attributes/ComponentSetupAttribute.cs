// Stand-in for the maker's framework: how the IoC container registers a class (here: not at all, SkipRegistration, or only under
// an explicit type name). The stand-in web application creates controllers through MVC's own factory, so no container reads it.
namespace Fenlalio.CommonLibrary.WindsorBase.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ComponentSetupAttribute : Attribute
    {
        public bool RequireExplicitTypeName { get; set; }

        public bool SkipRegistration { get; set; }
    }
}
