// Stand-in for the maker's framework: the value node of a duration unit of the list of values (ExpectedDurationUnitLOVDataContract).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class ExpectedDurationUnitLOVValueNode : EnumValueNodeBase<ExpectedDurationUnitLOVDataContract>
    {
    }
}
