// Stand-in for the maker's framework: the model of the document upload screen (Documents/DocumentUploader) that screens open in a
// popup; its opener reads the documents uploaded (or signed) from it.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class DocumentUploaderModel : MVCInstanceModelBase
    {
        public DocumentModelValueNodeCollectionValueNode DocumentList { get; set; } = new DocumentModelValueNodeCollectionValueNode();

        // The path (name) of the one file uploaded.
        public StringValueNode SingleFilePath { get; set; } = new StringValueNode();

        // The name of the file last uploaded and its archive id.
        public StringValueNode FileUploading { get; set; } = new StringValueNode();

        public StringValueNode FileId { get; set; } = new StringValueNode();
    }
}
