// Stand-in for the product's own generated code: a content of a procedure request's envelope (its type and, when it is restricted,
// the document, division or lot it is restricted to), with the members the envelope configuration reads.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureRequestEnvelopeContentModelGenerated : MVCEntityModelBase
    {
        protected ProcedureRequestEnvelopeContentModelGenerated()
        {
            Type = new ProcedureRequestEnvelopeContentTypeValueNode();
            AddChildNode(Type);
            DocumentIdentifier = new StringValueNode();
            AddChildNode(DocumentIdentifier);
            DivisionIdentifier = new StringValueNode();
            AddChildNode(DivisionIdentifier);
            LotIdentifier = new StringValueNode();
            AddChildNode(LotIdentifier);
            Restricted = new BooleanValueNode();
            AddChildNode(Restricted);
        }

        public ProcedureRequestEnvelopeContentTypeValueNode Type { get; set; }

        public StringValueNode DocumentIdentifier { get; set; }

        public StringValueNode DivisionIdentifier { get; set; }

        public StringValueNode LotIdentifier { get; set; }

        // Whether the content is restricted to a document, division or lot (part 024's content dialog's check box).
        public BooleanValueNode Restricted { get; set; }

        // Whether the content is ticked in its envelope's content list.
        public bool? IsChecked { get; set; }
    }
}
