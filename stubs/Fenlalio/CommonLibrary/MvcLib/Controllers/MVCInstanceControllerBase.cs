// Stand-in for the maker's framework: a controller of a screen whose model is kept between requests under its model key (every
// MVCControllerBase<T>); an include's model creator restores the included controller's model through it.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public abstract class MVCInstanceControllerBase : MVCControllerBase
    {
        // Whether the screen's model is kept between requests (the video tutorial management's search reads it through this type).
        public virtual bool ModelStorageEnabled => true;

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
