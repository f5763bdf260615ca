// Stand-in for the product's own code: the response message RequestPricelistScreenConfigurationChangeResponseMessage of the marketplace tendering support service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer of the change (its callers read nothing of it).</summary>
    [MessageContract]
    public class RequestPricelistScreenConfigurationChangeResponseMessage : ResponseMessageDataContract
    {

    }
}
