// Stand-in for the maker's framework: the generated base of a questionnaire documents item (a document that answers a question of
// the reply's questionnaire), with the members the reply envelope's questionnaire documents grid reads.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class QuestionnaireDocumentsItemModelGenerated : MVCEntityModelBase
    {
        protected QuestionnaireDocumentsItemModelGenerated()
        {
            AddChildNode(Question = new StringValueNode());
            AddChildNode(Reference = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(DocumentId = new Int32ValueNode());
            AddChildNode(IsEncrypted = new BooleanValueNode());
            AddChildNode(IsSigned = new BooleanValueNode());
            AddChildNode(Signatures = new SignatureModelValueNodeCollectionValueNode());
            AddChildNode(BusinessItemLineId = new Int64ValueNode());
            AddChildNode(DivisionIdentifier = new StringValueNode());
        }

        // The question the document answers and its reference in the questionnaire.
        public StringValueNode Question { get; set; }

        public StringValueNode Reference { get; set; }

        // The document's name, and its id in the archive (none while no document was given).
        public StringValueNode Name { get; set; }

        public Int32ValueNode DocumentId { get; set; }

        public BooleanValueNode IsEncrypted { get; set; }

        public BooleanValueNode IsSigned { get; set; }

        public SignatureModelValueNodeCollectionValueNode Signatures { get; set; }

        // The questionnaire's line (business item line) the question is on.
        public Int64ValueNode BusinessItemLineId { get; set; }

        // The questionnaire division the question is in (part 024's procedure reply edit splits a reply's documents by envelope with it).
        public StringValueNode DivisionIdentifier { get; set; }

        // Whether the answer failed the questionnaire's validations.
        public bool HasValidationErrors { get; set; }
    }
}
