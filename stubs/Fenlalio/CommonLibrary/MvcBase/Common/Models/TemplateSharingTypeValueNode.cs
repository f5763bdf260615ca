// Stand-in for the maker's framework: a value node holding a TemplateSharingTypeDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class TemplateSharingTypeValueNode : EnumValueNodeBase<TemplateSharingTypeDataContract>
    {
        public TemplateSharingTypeValueNode()
        {
        }

        public TemplateSharingTypeValueNode(TemplateSharingTypeDataContract? value)
            : base(value)
        {
        }
    }
}
