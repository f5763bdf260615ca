// Stand-in for the product's own generated code: the base of a node holding a list of envelope content types (the envelope
// configuration's fill sets the list through it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ProcedureRequestEnvelopeContentTypeValueNodeListValueNode : PrimitiveValueNodeCollectionBase<ProcedureRequestEnvelopeContentTypeValueNode, ProcedureRequestEnvelopeContentTypeDataContract?>
    {
    }
}
