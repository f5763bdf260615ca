// Stand-in for the maker's framework: the value node of a month of the list of values (MonthLOVDataContract).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class MonthLOVValueNode : EnumValueNodeBase<MonthLOVDataContract>
    {
        public MonthLOVValueNode()
        {
        }

        public MonthLOVValueNode(MonthLOVDataContract? value)
            : base(value)
        {
        }
    }
}
