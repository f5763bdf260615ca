// Stand-in for the maker's framework: traces the actions of the controller it marks (the traces named: "all"), through
// System.Diagnostics.Trace, in the category given (none: the controller's name).
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;
    using System.Diagnostics;
    using System.Web.Mvc;

    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class AddTracesAttribute : ActionFilterAttribute
    {
        public AddTracesAttribute(string traces, string category)
        {
            Traces = traces;
            Category = category;
        }

        public string Traces { get; }

        public string Category { get; }

        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            Trace.WriteLine(filterContext.ActionDescriptor.ActionName, Category ?? filterContext.ActionDescriptor.ControllerDescriptor.ControllerName);
        }
    }
}
