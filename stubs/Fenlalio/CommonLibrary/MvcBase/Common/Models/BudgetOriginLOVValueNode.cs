// Stand-in for the maker's framework: the value node of a budget's origin of the list of values (BudgetOriginLOVDataContract).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class BudgetOriginLOVValueNode : EnumValueNodeBase<BudgetOriginLOVDataContract>
    {
    }
}
