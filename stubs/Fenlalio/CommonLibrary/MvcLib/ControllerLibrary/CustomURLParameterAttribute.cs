// Stand-in for the maker's framework: an action parameter bound from the request value of another name (Name), as the generated
// controllers' actions declare it for their URL parameters.
namespace Fenlalio.CommonLibrary.MvcLib.ControllerLibrary
{
    using System;
    using System.Web.Mvc;

    [AttributeUsage(AttributeTargets.Parameter)]
    public class CustomURLParameterAttribute : CustomModelBinderAttribute, IModelBinder
    {
        public string Name { get; set; }

        public override IModelBinder GetBinder()
        {
            return this;
        }

        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            ValueProviderResult value = bindingContext.ValueProvider.GetValue(Name ?? bindingContext.ModelName)
                ?? bindingContext.ValueProvider.GetValue(bindingContext.ModelName);
            return value == null ? null : value.ConvertTo(bindingContext.ModelType);
        }
    }
}
