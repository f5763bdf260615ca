// Stand-in for the product's own code: the marketplace procurement contract as the screens' models hold it (part 024's contract
// attachments and observations dialog). Its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class ProcurementContractModel : Generated.ProcurementContractModelGenerated
    {
    }
}
