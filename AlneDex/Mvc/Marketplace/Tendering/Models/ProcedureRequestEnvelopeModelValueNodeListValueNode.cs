// Stand-in for the product's own generated code: the base of a node holding a list of ProcedureRequestEnvelopeModel nodes (the envelope
// configuration's fill sets the list through it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureRequestEnvelopeModelValueNodeListValueNode : MVCModelValueNodeCollectionBase<ProcedureRequestEnvelopeModelValueNode, ProcedureRequestEnvelopeModel>
    {
    }
}
