// Stand-in for the product's own code: a node of the model tree holding a list of plan states (the plan management's state filter).
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.App;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AppStateValueNodeCollection : PrimitiveValueNodeCollectionBase<AppStateValueNode, AppStateDataContract?>
    {
    }
}
