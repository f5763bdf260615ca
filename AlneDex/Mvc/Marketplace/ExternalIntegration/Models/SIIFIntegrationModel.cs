// Stand-in for the product's own code: the SIIF integration data of a procedure request or amendment (the national financial
// system's), as part 024's procedure edit model reads and validates them.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using System;

    [Serializable]
    public class SIIFIntegrationModel : Generated.SIIFIntegrationModelGenerated
    {
    }
}
