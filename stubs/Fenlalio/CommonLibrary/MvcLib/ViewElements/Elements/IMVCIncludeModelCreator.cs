// Stand-in for the maker's framework: gives an include its controller and model (a new one, or the one its parent model keeps).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public interface IMVCIncludeModelCreator<TController, TModel, TParentModel>
        where TController : MVCControllerBase<TModel>
        where TModel : MVCInstanceModelBase, INode
    {
        void LoadModel(MVCViewInclude<TController, TModel, TParentModel> includeElement);
    }
}
