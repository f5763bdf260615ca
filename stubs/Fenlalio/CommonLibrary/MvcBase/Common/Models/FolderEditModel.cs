// Stand-in for the maker's framework: the model of the dialog that names a search to save as a folder.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class FolderEditModel : MVCInstanceModelBase
    {
        public FolderEditModel()
        {
            NewFolder = new FolderModelValueNode(new FolderModel());
            AddChildNode(NewFolder);
        }

        // The folder the dialog fills (name, label, owner).
        public FolderModelValueNode NewFolder { get; set; }
    }
}
