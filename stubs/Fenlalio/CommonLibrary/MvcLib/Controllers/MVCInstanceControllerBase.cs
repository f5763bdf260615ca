// Stand-in for the maker's framework: a controller of a screen whose model is kept between requests under its model key (every
// MVCControllerBase<T>); an include's model creator restores the included controller's model through it.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public abstract class MVCInstanceControllerBase : MVCControllerBase
    {
        // Whether the screen's model is kept between requests (the video tutorial management's search reads it through this type).
        public virtual bool ModelStorageEnabled => true;
    }
}
