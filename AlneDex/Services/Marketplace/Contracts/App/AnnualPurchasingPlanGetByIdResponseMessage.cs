// Stand-in for the product's own code: the response message AnnualPurchasingPlanGetByIdResponseMessage of the marketplace App service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The plan found.</summary>
    [MessageContract]
    public class AnnualPurchasingPlanGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AnnualPurchasingPlanDataContract QueryResult { get; set; }
    }
}
