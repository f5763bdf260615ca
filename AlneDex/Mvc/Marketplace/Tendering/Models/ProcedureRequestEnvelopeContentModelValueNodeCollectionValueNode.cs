// Stand-in for the product's own code: a node of the model tree holding a list of ProcedureRequestEnvelopeContentModel nodes.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class ProcedureRequestEnvelopeContentModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ProcedureRequestEnvelopeContentModelValueNode, ProcedureRequestEnvelopeContentModel>
    {
    }
}
