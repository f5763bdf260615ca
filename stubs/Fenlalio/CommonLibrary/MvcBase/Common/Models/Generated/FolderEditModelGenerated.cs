// Stand-in for the maker's framework: the generated base of FolderEditModel, the model of the dialog that names a search to save as
// a folder (the management screens read its folder through it).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract class FolderEditModelGenerated : MVCInstanceModelBase
    {
        protected FolderEditModelGenerated()
        {
            NewFolder = new FolderModelValueNode(new FolderModel());
            AddChildNode(NewFolder);
        }

        // The folder the dialog fills (name, label, owner).
        public FolderModelValueNode NewFolder { get; set; }
    }
}
