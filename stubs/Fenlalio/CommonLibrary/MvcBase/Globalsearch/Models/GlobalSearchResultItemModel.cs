// Stand-in for the maker's framework: an object the global search found: its id, its class's name and its text.
namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GlobalSearchResultItemModel : MVCInstanceModelBase
    {
        public Int64ValueNode NieId { get; set; } = new Int64ValueNode();

        public StringValueNode NieClassName { get; set; } = new StringValueNode();

        public StringValueNode Description { get; set; } = new StringValueNode();
    }
}
