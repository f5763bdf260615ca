// Stand-in for the product's own code: the criteria of the sales contract integration search, as the screens' model holds them (part 022).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class SalesContractIntegrationSearchQueryParametersModel : SalesContractIntegrationSearchQueryParametersModelGenerated
    {
    }
}
