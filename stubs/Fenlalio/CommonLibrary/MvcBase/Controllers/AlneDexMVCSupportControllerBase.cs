// Stand-in for the maker's framework: the base of a support screen's controller (a screen
// opened from another one, in a dialog, that hands its result back to its opener).
namespace Fenlalio.CommonLibrary.MvcBase.Controllers
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract class AlneDexMVCSupportControllerBase<T> : MVCControllerBase<T> where T : MVCInstanceModelBase, INode
    {
        // A support screen that keeps no model between requests (the opportunities widget's redirect) builds its own model of its
        // opener's type, with the model's default init action and perspective; one that keeps its model works on its opener's.
        protected override T CreateModel()
        {
            if (ModelStorageEnabled)
                return base.CreateModel();
            var constructor = typeof(T).GetConstructors().First();
            return (T)constructor.Invoke(constructor.GetParameters().Select(p => (object)null).ToArray());
        }
    }
}
