// Stand-in for the product's own generated code: the generated base of the marketplace reply envelope's item (ReplyEnvelopeItemModel), holding
// its members (part 024's reply envelope reads some through it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ReplyEnvelopeItemModelGenerated : MVCEntityModelBase
    {
        protected ReplyEnvelopeItemModelGenerated()
        {
            AddChildNode(Documents = new ReplyEnvelopeItemDocModelValueNodeCollectionValueNode());
            AddChildNode(Type = new ProcedureRequestEnvelopeContentTypeValueNode());
            AddChildNode(Label = new StringValueNode());
            AddChildNode(TranslatedLabel = new StringValueNode());
            AddChildNode(AllSelected = new BooleanValueNode());
            AddChildNode(AdHocDocumentsItem = new BooleanValueNode());
            AddChildNode(IsQuestionnaireItem = new BooleanValueNode());
            AddChildNode(HideOnPrepareToSubmit = new BooleanValueNode());
        }

        public ReplyEnvelopeItemDocModelValueNodeCollectionValueNode Documents { get; set; }

        // The kind of the request's envelope content the item answers (part 024's procedure reply edit looks for its bill of materials).
        public ProcedureRequestEnvelopeContentTypeValueNode Type { get; set; }

        // The item's label, and translated.
        public StringValueNode Label { get; set; }

        public StringValueNode TranslatedLabel { get; set; }

        // Whether all the item's documents are selected on screen.
        public BooleanValueNode AllSelected { get; set; }

        // Whether the item holds the documents the supplier added on its own.
        public BooleanValueNode AdHocDocumentsItem { get; set; }

        // Whether the item holds the reply's questionnaire.
        public BooleanValueNode IsQuestionnaireItem { get; set; }

        // Whether the item is left out when the reply is prepared to be submitted.
        public BooleanValueNode HideOnPrepareToSubmit { get; set; }
    }
}
