// Stand-in for the product's own code: a value node holding the type of an envelope's content.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ProcedureRequestEnvelopeContentTypeValueNode : EnumValueNodeBase<ProcedureRequestEnvelopeContentTypeDataContract>
    {
        public ProcedureRequestEnvelopeContentTypeValueNode()
        {
        }

        public ProcedureRequestEnvelopeContentTypeValueNode(ProcedureRequestEnvelopeContentTypeDataContract? value)
            : base(value)
        {
        }
    }
}
