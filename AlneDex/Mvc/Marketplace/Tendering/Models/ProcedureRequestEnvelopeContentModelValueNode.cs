// Stand-in for the product's own code: a node of the model tree holding a ProcedureRequestEnvelopeContentModel; its generated base is in Generated/.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class ProcedureRequestEnvelopeContentModelValueNode : ProcedureRequestEnvelopeContentModelValueNodeGenerated
    {
        public ProcedureRequestEnvelopeContentModelValueNode()
        {
        }

        public ProcedureRequestEnvelopeContentModelValueNode(ProcedureRequestEnvelopeContentModel value)
            : base(value)
        {
        }

        // The id of the content held (the content list's check box compares it with IdRef).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id => Value?.Id;

        // The id of the content the row's check box refers to (ticked when it is the content's id): none until one is given.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode IdRef { get; } = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
    }
}
