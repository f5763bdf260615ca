// Stand-in for the maker's framework: a node holding a list of future budget state value nodes (the ones part 024's acquisition dialog offers).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class FutureBudgetStateLOVValueNodeCollection : PrimitiveValueNodeCollectionBase<FutureBudgetStateLOVValueNode, FutureBudgetStateLOVDataContract?>
    {
    }
}
