// Stand-in for the maker's framework: a controller of a screen whose model is kept between requests under its model key (every
// MVCControllerBase<T>); an include's model creator restores the included controller's model through it.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public abstract class MVCInstanceControllerBase : MVCControllerBase
    {
        // Builds the screen's render element, as the screen's generated controller declares it (an include's model creator calls it
        // through this base): the generated controller's own InitializeRenderElementElement, or nothing for a screen without one.
        public void InitializeRenderElementElement()
        {
            for (System.Type type = GetType(); type != null && type != typeof(MVCInstanceControllerBase); type = type.BaseType)
            {
                System.Reflection.MethodInfo method = type.GetMethod(nameof(InitializeRenderElementElement), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, System.Type.EmptyTypes, null);
                if (method == null)
                    continue;
                try
                {
                    method.Invoke(this, null);
                }
                catch (System.Reflection.TargetInvocationException e)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
                return;
            }
        }

        // Whether the screen's model is kept between requests (the video tutorial management's search reads it through this type).
        public virtual bool ModelStorageEnabled => true;

        // The node whose validation messages the screen's answer shows beside their fields (the registration names its model).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ValidationNode { get; set; }

        // Whether the screen is shown as a pop-up: the request's DisplayViewAsPopup argument (no value where it is not given).
        protected Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool?> DisplayViewAsPopup
        {
            get
            {
                bool popup;
                return new Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<bool?> { Value = bool.TryParse(Request?["DisplayViewAsPopup"], out popup) ? popup : (bool?)null };
            }
        }
    }
}
