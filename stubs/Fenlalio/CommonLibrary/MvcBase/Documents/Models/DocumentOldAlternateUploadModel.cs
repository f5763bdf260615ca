// Stand-in for the maker's framework: the model of the earlier version of the other document upload screen, that screens open in
// a popup; its opener reads the document uploaded from it.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DocumentOldAlternateUploadModel : MVCInstanceModelBase
    {
        public DocumentModelValueNode Document { get; set; } = new DocumentModelValueNode();
    }
}
