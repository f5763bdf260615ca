// Stand-in for the maker's framework: the mark a generated controller puts on its methods that the framework's agent calls on a
// request (a search, the writing of a grid's page or of the search widget), with the kind of the method and the ids of the controls
// it writes. It holds what the controller gives it.
namespace Fenlalio.CommonLibrary.MvcLib.Controller
{
    using System;

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class MVCControllerMethodAttribute : Attribute
    {
        public ControllerMethodType MethodType { get; set; }

        public string[] ControlIds { get; set; }
    }
}
