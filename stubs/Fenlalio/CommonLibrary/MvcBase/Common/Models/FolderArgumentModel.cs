// Stand-in for the maker's framework: an argument (name and value) of the URL a saved folder reopens.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

    [Serializable]
    public class FolderArgumentModel : FolderArgumentModelGenerated
    {
    }
}
