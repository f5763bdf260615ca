// Stand-in for the maker's framework: the value node of a contract execution plan's state (PlanStateDataContract).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class PlanStateValueNode : EnumValueNodeBase<PlanStateDataContract>
    {
    }
}
