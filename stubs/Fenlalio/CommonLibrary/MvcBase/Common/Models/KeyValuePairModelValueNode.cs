// Stand-in for the maker's framework: a node of the model tree holding a KeyValuePairModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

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

        // The key of the pair it holds (the interested suppliers' recipients dialog sets a recipient's code through it).
        public StringValueNode Key => Value?.Key;
    }
}
