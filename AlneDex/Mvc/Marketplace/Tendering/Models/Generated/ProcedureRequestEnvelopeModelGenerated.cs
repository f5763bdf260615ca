// Stand-in for the product's own generated code: the marketplace envelope of a procedure request (its label, translated label,
// index among the request's envelopes, encryption flag and contents), with the members the envelope configuration reads.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureRequestEnvelopeModelGenerated : MVCEntityModelBase
    {
        protected ProcedureRequestEnvelopeModelGenerated()
        {
            Label = new StringValueNode();
            AddChildNode(Label);
            TranslatedLabel = new StringValueNode();
            AddChildNode(TranslatedLabel);
            Index = new Int32ValueNode();
            AddChildNode(Index);
            IsEncrypted = new ProcedureRequestEnvelopeEncryptionValueNode();
            AddChildNode(IsEncrypted);
            Content = new ProcedureRequestEnvelopeContentModelValueNodeCollectionValueNode();
            AddChildNode(Content);
        }

        public StringValueNode Label { get; set; }

        // The label in the user's language.
        public StringValueNode TranslatedLabel { get; set; }

        // The envelope's place among the request's envelopes.
        public Int32ValueNode Index { get; set; }

        public ProcedureRequestEnvelopeEncryptionValueNode IsEncrypted { get; set; }

        public ProcedureRequestEnvelopeContentModelValueNodeCollectionValueNode Content { get; set; }
    }
}
