// Stand-in for the maker's framework: a value node holding the application a screen was opened from.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class OriginMvcValueNode : EnumValueNodeBase<OriginMvcDataContract>
    {
        public OriginMvcValueNode()
        {
        }

        public OriginMvcValueNode(OriginMvcDataContract? value)
            : base(value)
        {
        }
    }
}
