// Stand-in for the maker's framework: a document (a file) a screen's model holds: its name, whether it is signed and its signatures.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class DocumentModel : MVCEntityModelBase
    {
        public DocumentModel()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(IsSigned = new BooleanValueNode());
            AddChildNode(Signatures = new SignatureModelValueNodeCollectionValueNode());
        }

        public StringValueNode Name { get; set; }

        public BooleanValueNode IsSigned { get; set; }

        public SignatureModelValueNodeCollectionValueNode Signatures { get; set; }
    }
}
