// Stand-in for the maker's framework: the model of the other document upload screen (the upload with signature) that screens open
// in a popup; its opener reads the documents uploaded (or signed) from it.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class DocumentAlternateUploadModel : MVCInstanceModelBase
    {
        public DocumentModelValueNodeCollectionValueNode Documents { get; set; } = new DocumentModelValueNodeCollectionValueNode();

        // The name of the file last uploaded and its archive id.
        public StringValueNode FileUploading { get; set; } = new StringValueNode();

        public StringValueNode FileId { get; set; } = new StringValueNode();

        // The archive's storage location the upload keeps the file in (the storageType its opener names).
        public StringValueNode StorageType { get; set; } = new StringValueNode();

        // Whether its opener keeps the documents among the company's documents too (saveToCompanyDocs), and whether the screen takes
        // several files (MultiInclude).
        public BooleanValueNode SaveToCompanyDocs { get; set; } = new BooleanValueNode();

        public BooleanValueNode MultipleFiles { get; set; } = new BooleanValueNode();
    }
}
