// Stand-in for the product's own code (not in the first commit): binds an action argument from the request value of the given
// name (the procedure profile catalog management's Index names its arguments' values so).
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Attributes
{
    using System;
    using System.Web.Mvc;

    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class FromBindingParametersAttribute : CustomModelBinderAttribute, IModelBinder
    {
        private readonly string name;

        public FromBindingParametersAttribute(string name)
        {
            this.name = name;
        }

        public override IModelBinder GetBinder()
        {
            return this;
        }

        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            ModelBindingContext named = new ModelBindingContext(bindingContext)
            {
                ModelMetadata = bindingContext.ModelMetadata,
                ModelName = this.name,
                PropertyFilter = bindingContext.PropertyFilter
            };
            return ModelBinders.Binders.GetBinder(bindingContext.ModelType).BindModel(controllerContext, named);
        }
    }
}
