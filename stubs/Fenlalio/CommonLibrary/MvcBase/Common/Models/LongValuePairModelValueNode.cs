// Stand-in for the maker's framework: a node of the model tree holding a LongValuePairModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class LongValuePairModelValueNode : MVCModelValueNodeBase<LongValuePairModel>
    {
        public LongValuePairModelValueNode()
        {
        }

        public LongValuePairModelValueNode(LongValuePairModel value)
            : base(value)
        {
        }
    }
}
