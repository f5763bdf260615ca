// Stand-in for the product's own code: a BPIN item of the external integration, as part 024's procedure edit model holds it.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using System;

    [Serializable]
    public class BPINItemModel : Generated.BPINItemModelGenerated
    {
    }
}
