// Stand-in for the maker's framework: a folder (saved search) of a management screen.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class FolderModel : MVCInstanceModelBase
    {
        public FolderModel()
        {
            FolderCode = new StringValueNode();
            AddChildNode(FolderCode);
            Name = new StringValueNode();
            AddChildNode(Name);
            Label = new StringValueNode();
            AddChildNode(Label);
        }

        public StringValueNode FolderCode { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode Label { get; set; }
    }
}
