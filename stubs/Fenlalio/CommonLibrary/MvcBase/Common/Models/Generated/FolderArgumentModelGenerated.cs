// Stand-in for the maker's framework: the generated base of FolderArgumentModel, an argument (name and value) of the URL a saved
// folder reopens.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class FolderArgumentModelGenerated : MVCInstanceModelBase
    {
        protected FolderArgumentModelGenerated()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            Value = new StringValueNode();
            AddChildNode(Value);
            FolderIdId = new Int64ValueNode();
            AddChildNode(FolderIdId);
        }

        public StringValueNode Name { get; set; }

        public StringValueNode Value { get; set; }

        // The id of the folder the argument belongs to.
        public Int64ValueNode FolderIdId { get; set; }
    }
}
