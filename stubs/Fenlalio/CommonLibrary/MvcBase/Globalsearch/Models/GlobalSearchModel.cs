// Stand-in for the maker's framework: the model of the global search screen: the words looked for, the kinds of object searched,
// the folders and the objects found.
namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GlobalSearchModel : MVCInstanceModelBase
    {
        public StringValueNode Words { get; set; } = new StringValueNode();

        // What the search was run on, shown above the results.
        public StringValueNode ContextText { get; set; } = new StringValueNode();

        public KeyValuePairModelListValueNode SystemObjects { get; set; } = new KeyValuePairModelListValueNode();

        public NodeBase<KeyValuePairModelValueNode> ExtraFolders { get; set; } = new NodeBase<KeyValuePairModelValueNode>();

        public NodeBase<GlobalSearchResultItemModelValueNode> Results { get; set; } = new NodeBase<GlobalSearchResultItemModelValueNode>();
    }
}
