// Stand-in for the product's own code: a node of the model tree holding a ProcedureRequestEnvelopeModel; its generated base is in Generated/.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class ProcedureRequestEnvelopeModelValueNode : ProcedureRequestEnvelopeModelValueNodeGenerated
    {
        public ProcedureRequestEnvelopeModelValueNode()
        {
        }

        public ProcedureRequestEnvelopeModelValueNode(ProcedureRequestEnvelopeModel value)
            : base(value)
        {
        }

        // The index of the envelope held (read through the node by the envelope configuration).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Index => Value.Index;
    }
}
