// Stand-in for the maker's framework: a node of the model tree holding a list of KeyValuePairModel nodes.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class KeyValuePairModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<KeyValuePairModelValueNode, KeyValuePairModel>
    {
        public KeyValuePairModelValueNodeCollectionValueNode()
        {
        }

        // A list holding a node per pair of the dictionary (part 024's plan management fills its countries' options into one).
        public KeyValuePairModelValueNodeCollectionValueNode(IDictionary<string, string> pairs)
        {
            Value = new NodeBase<KeyValuePairModelValueNode>();
            foreach (KeyValuePair<string, string> pair in pairs)
            {
                KeyValuePairModel model = new KeyValuePairModel();
                model.Key.Value = pair.Key;
                model.Value.Value = pair.Value;
                Value.AddChildNode(new KeyValuePairModelValueNode(model));
            }
        }
    }
}
