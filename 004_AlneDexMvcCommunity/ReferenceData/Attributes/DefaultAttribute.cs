// The product's own code, which no part ships: an action parameter's default value ([Default(value)]), bound when the request
// carries none.
namespace AlneDex.Mvc.Community.ReferenceData.Attributes
{
    using System;
    using System.Web.Mvc;

    [AttributeUsage(AttributeTargets.Parameter)]
    public class DefaultAttribute : CustomModelBinderAttribute
    {
        private readonly object value;

        public DefaultAttribute(object value)
        {
            this.value = value;
        }

        public override IModelBinder GetBinder()
        {
            return new DefaultValueBinder(value);
        }

        private class DefaultValueBinder : DefaultModelBinder
        {
            private readonly object value;

            public DefaultValueBinder(object value)
            {
                this.value = value;
            }

            public override object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
            {
                return base.BindModel(controllerContext, bindingContext) ?? value;
            }
        }
    }
}
