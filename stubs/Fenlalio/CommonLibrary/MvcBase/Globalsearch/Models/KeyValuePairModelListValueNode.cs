// Stand-in for the maker's framework: a node holding a list of keys and texts (the global search's kinds of object).
namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class KeyValuePairModelListValueNode : ValueNodeBase<NodeBase<KeyValuePairModelValueNode>>
    {
        public KeyValuePairModelListValueNode()
            : base(new NodeBase<KeyValuePairModelValueNode>())
        {
        }
    }
}
