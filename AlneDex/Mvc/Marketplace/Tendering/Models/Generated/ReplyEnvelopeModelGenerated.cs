// Stand-in for the product's own generated code: the generated base of the marketplace reply envelope (ReplyEnvelopeModel), holding
// its members (part 024's reply envelope reads some through it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ReplyEnvelopeModelGenerated : MVCEntityModelBase
    {
        protected ReplyEnvelopeModelGenerated()
        {
            AddChildNode(Items = new ReplyEnvelopeItemModelValueNodeCollectionValueNode());
            AddChildNode(IsSigned = new BooleanValueNode());
            AddChildNode(Reference = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(IsSubmitted = new BooleanValueNode());
            AddChildNode(IsEncrypted = new BooleanValueNode());
            AddChildNode(ReplyNotesIsClosed = new BooleanValueNode());
            AddChildNode(ExpandedOnScreen = new BooleanValueNode());
            AddChildNode(QuestionnaireDocuments = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.QuestionnaireDocumentsItemModelValueNodeCollectionValueNode());
            AddChildNode(ReplyNotes = new ReplyNotesModelValueNode(new ReplyNotesModel()));
            TenderingEnvelope = new TenderingEnvelopeModel();
        }

        public ReplyEnvelopeItemModelValueNodeCollectionValueNode Items { get; set; }

        // Whether the envelope's documents must be signed (part 024's procedure reply edit checks their signatures before it submits).
        public BooleanValueNode IsSigned { get; set; }

        // The envelope's reference, description and unique identifier.
        public StringValueNode Reference { get; set; }

        public StringValueNode Description { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }

        // Whether the envelope was submitted, and whether it is ciphered.
        public BooleanValueNode IsSubmitted { get; set; }

        public BooleanValueNode IsEncrypted { get; set; }

        // Whether the reply's notes are closed (shown read only).
        public BooleanValueNode ReplyNotesIsClosed { get; set; }

        // Whether the envelope is shown expanded.
        public BooleanValueNode ExpandedOnScreen { get; set; }

        // The documents that answer the questions of the reply's questionnaire.
        public Fenlalio.CommonLibrary.MvcBase.Documents.Models.QuestionnaireDocumentsItemModelValueNodeCollectionValueNode QuestionnaireDocuments { get; set; }

        // The reply's notes (their question).
        public ReplyNotesModelValueNode ReplyNotes { get; set; }

        // The procedure's envelope that this reply envelope answers.
        public TenderingEnvelopeModel TenderingEnvelope { get; set; }
    }
}
