// Stand-in for the maker's framework: a node of the model tree holding a KeyValuePairModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class KeyValuePairModelValueNode : MVCModelValueNodeBase<KeyValuePairModel>
    {
        public KeyValuePairModelValueNode()
        {
        }

        public KeyValuePairModelValueNode(KeyValuePairModel value)
            : base(value)
        {
        }
    }
}
