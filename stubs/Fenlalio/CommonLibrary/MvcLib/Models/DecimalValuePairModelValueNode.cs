// Stand-in for the maker's framework: a node of the model tree holding a DecimalValuePairModel.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;

    [Serializable]
    public class DecimalValuePairModelValueNode : MVCModelValueNodeBase<DecimalValuePairModel>
    {
        public DecimalValuePairModelValueNode()
        {
        }

        public DecimalValuePairModelValueNode(DecimalValuePairModel value)
            : base(value)
        {
        }
    }
}
