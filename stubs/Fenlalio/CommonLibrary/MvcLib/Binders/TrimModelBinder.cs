// Stand-in for the framework's model binder that the generated actions put on their text arguments
// ([ModelBinder(typeof(TrimModelBinder))]): the value posted, without its leading and trailing blanks.
namespace Fenlalio.CommonLibrary.MvcLib.Binders
{
    using System.Web.Mvc;

    public class TrimModelBinder : DefaultModelBinder
    {
        public override object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            object value = base.BindModel(controllerContext, bindingContext);
            string text = value as string;
            return text != null ? text.Trim() : value;
        }
    }
}
