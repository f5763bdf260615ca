// Stand-in for the maker's framework: a node holding a list of budget origin value nodes (the ones part 024's acquisition dialog offers).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class BudgetOriginLOVValueNodeCollection : PrimitiveValueNodeCollectionBase<BudgetOriginLOVValueNode, BudgetOriginLOVDataContract?>
    {
    }
}
