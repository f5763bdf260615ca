// Stand-in for the product's own code: the request message AnnualPurchasingPlanGetByIdRequestMessage of the marketplace App service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks for an annual purchasing plan by its id.</summary>
    [MessageContract]
    public class AnnualPurchasingPlanGetByIdRequestMessage : RequestMessageDataContract
    {
        public AnnualPurchasingPlanGetByIdRequestMessage()
        {
        }

        public AnnualPurchasingPlanGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
