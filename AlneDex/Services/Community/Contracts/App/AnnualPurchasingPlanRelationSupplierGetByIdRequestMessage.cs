// Stand-in for the product's own code: the request message AnnualPurchasingPlanRelationSupplierGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AnnualPurchasingPlanRelationSupplierGetByIdRequestMessage : RequestMessageDataContract
    {
        public AnnualPurchasingPlanRelationSupplierGetByIdRequestMessage()
        {
        }

        /// <summary>The annual purchasing plan relation supplier of the given id, read for the caller.</summary>
        public AnnualPurchasingPlanRelationSupplierGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
