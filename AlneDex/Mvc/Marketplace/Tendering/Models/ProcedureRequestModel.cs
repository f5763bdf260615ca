// Stand-in for the product's own code: the model of a procedure request, as the screens' models hold it (part 024). It carries
// the members its callers read (its generated base); its data contract carries the attestation documents' two show flags.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class ProcedureRequestModel : Generated.ProcedureRequestModelGenerated, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel
    {
    }
}
