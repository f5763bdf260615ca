// Stand-in for the product's own code: a warranty document of a procedure request, as part 024's procedure edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class WarrantyDocumentModel : Generated.WarrantyDocumentModelGenerated
    {
    }
}
