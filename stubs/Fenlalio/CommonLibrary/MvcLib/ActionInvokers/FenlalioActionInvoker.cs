// Stand-in for the maker's framework: the action invoker of the product's controllers: MVC's, except that an optional parameter's
// default that the runtime gives as its underlying number (Mono does so for an enum's, a screen's perspective) is handed on as the
// enum, as MVC requires, and that an action of the requested name runs whatever verb it is called with (the generated triggers
// call it with another verb than the one the generated action accepts: a grid's order button posts to a GET action, a bulk
// action's link gets a POST action).
namespace Fenlalio.CommonLibrary.MvcLib.ActionInvokers
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.Mvc.Async;

    public class FenlalioActionInvoker : AsyncControllerActionInvoker
    {
        protected override object GetParameterValue(ControllerContext controllerContext, ParameterDescriptor parameterDescriptor)
        {
            object value = base.GetParameterValue(controllerContext, parameterDescriptor);
            Type type = Nullable.GetUnderlyingType(parameterDescriptor.ParameterType) ?? parameterDescriptor.ParameterType;
            return value != null && type.IsEnum && !type.IsInstanceOfType(value) ? Enum.ToObject(type, value) : value;
        }

        // The action that accepts the request's verb; else the one action of the name (not marked NonAction) that accepts another.
        protected override ActionDescriptor FindAction(ControllerContext controllerContext, ControllerDescriptor controllerDescriptor, string actionName)
        {
            ActionDescriptor action = base.FindAction(controllerContext, controllerDescriptor, actionName);
            if (action != null)
                return action;
            // (The async descriptor lists no actions: the reflected one of the same controller does.)
            ActionDescriptor[] named = new ReflectedControllerDescriptor(controllerDescriptor.ControllerType).GetCanonicalActions()
                .Where(a => string.Equals(a.ActionName, actionName, StringComparison.OrdinalIgnoreCase) && !a.IsDefined(typeof(NonActionAttribute), true))
                .ToArray();
            return named.Length == 1 ? named[0] : null;
        }
    }
}
