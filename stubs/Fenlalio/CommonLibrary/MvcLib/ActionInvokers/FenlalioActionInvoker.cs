// Stand-in for the maker's framework: the action invoker of the product's controllers: MVC's, except that an optional parameter's
// default that the runtime gives as its underlying number (Mono does so for an enum's, a screen's perspective) is handed on as the
// enum, as MVC requires.
namespace Fenlalio.CommonLibrary.MvcLib.ActionInvokers
{
    using System;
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
    }
}
