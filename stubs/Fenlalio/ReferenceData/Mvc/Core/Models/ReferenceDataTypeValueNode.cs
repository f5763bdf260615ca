// Stand-in for the maker's framework: the value node of a kind of reference data list (ReferenceDataTypeDataContract).
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    [Serializable]
    public class ReferenceDataTypeValueNode : EnumValueNodeBase<ReferenceDataTypeDataContract>
    {
        public ReferenceDataTypeValueNode()
        {
        }

        public ReferenceDataTypeValueNode(ReferenceDataTypeDataContract? value)
            : base(value)
        {
        }
    }
}
