// Stand-in for the product's own code: the request message AnnualPurchasingPlanSupplierGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AnnualPurchasingPlanSupplierGetByIdRequestMessage : RequestMessageDataContract
    {
        public AnnualPurchasingPlanSupplierGetByIdRequestMessage()
        {
        }

        /// <summary>The annual purchasing plan supplier of the given id, read for the caller.</summary>
        public AnnualPurchasingPlanSupplierGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
