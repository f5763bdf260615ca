// Stand-in for the product's own generated code: the marketplace document of an inbox envelope, with the members the procedure
// assessment edit reads.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class InboxEnvelopeDocumentModelGenerated : MVCEntityModelBase
    {
        protected InboxEnvelopeDocumentModelGenerated()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            Description = new StringValueNode();
            AddChildNode(Description);
            OriginatedDivisionId = new Int64ValueNode();
            AddChildNode(OriginatedDivisionId);
            Signatures = new SignatureModelValueNodeCollectionValueNode();
            AddChildNode(Signatures);
            RequestedConfidentiality = new BooleanValueNode();
            AddChildNode(RequestedConfidentiality);
            AcceptedConfidentiality = new BooleanValueNode();
            AddChildNode(AcceptedConfidentiality);
            OriginatedDocumentPDFId = new Int64ValueNode();
            AddChildNode(OriginatedDocumentPDFId);
        }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }

        // The division of the request the document answers, when it answers one.
        public Int64ValueNode OriginatedDivisionId { get; set; }

        public SignatureModelValueNodeCollectionValueNode Signatures { get; set; }

        // Whether the bidder asked for the document to be kept confidential, and whether the buyer accepted it.
        public BooleanValueNode RequestedConfidentiality { get; set; }

        public BooleanValueNode AcceptedConfidentiality { get; set; }

        // The archived PDF of the document of the request's division it answers.
        public Int64ValueNode OriginatedDocumentPDFId { get; set; }
    }
}
