// Stand-in for the maker's framework: the model of the dialog that names a search to save as a folder.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

    [Serializable]
    public class FolderEditModel : FolderEditModelGenerated
    {
    }
}
