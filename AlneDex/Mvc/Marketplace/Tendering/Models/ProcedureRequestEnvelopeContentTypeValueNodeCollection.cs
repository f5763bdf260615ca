// Stand-in for the product's own code: a node holding a list of ProcedureRequestEnvelopeContentTypeValueNode (the choices of a drop-down).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class ProcedureRequestEnvelopeContentTypeValueNodeCollection : ProcedureRequestEnvelopeContentTypeValueNodeListValueNode
    {
    }
}
