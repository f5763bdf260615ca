// Stand-in for the maker's framework (Fenlalio.CommonLibrary.MvcLib.Models): the base of a screen's client-side view model, a plain
// serializable object that the page posts back as JSON (read by the controller's GetViewModels) and that is no tree node.
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    [Serializable]
    public abstract class MVCViewModelBase
    {
    }
}
