// Stand-in for the product's own code: a node of the model tree holding a list of ProcedureRequestEnvelopeModel nodes.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class ProcedureRequestEnvelopeModelValueNodeCollectionValueNode : ProcedureRequestEnvelopeModelValueNodeListValueNode
    {
    }
}
