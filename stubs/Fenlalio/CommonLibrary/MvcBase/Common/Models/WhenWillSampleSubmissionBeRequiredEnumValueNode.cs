// Stand-in for the maker's framework: a value node holding a WhenWillSampleSubmissionBeRequiredEnumDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class WhenWillSampleSubmissionBeRequiredEnumValueNode : EnumValueNodeBase<WhenWillSampleSubmissionBeRequiredEnumDataContract>
    {
        public WhenWillSampleSubmissionBeRequiredEnumValueNode()
        {
        }

        public WhenWillSampleSubmissionBeRequiredEnumValueNode(WhenWillSampleSubmissionBeRequiredEnumDataContract? value)
            : base(value)
        {
        }
    }
}
