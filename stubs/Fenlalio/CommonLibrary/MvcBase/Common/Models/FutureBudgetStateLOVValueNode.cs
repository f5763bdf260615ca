// Stand-in for the maker's framework: the value node of a future budget's state of the list of values (FutureBudgetStateLOVDataContract).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class FutureBudgetStateLOVValueNode : EnumValueNodeBase<FutureBudgetStateLOVDataContract>
    {
    }
}
