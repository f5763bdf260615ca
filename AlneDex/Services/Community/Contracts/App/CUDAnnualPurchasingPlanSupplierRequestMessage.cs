// Stand-in for the product's own code: the request message CUDAnnualPurchasingPlanSupplierRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDAnnualPurchasingPlanSupplierRequestMessage : RequestMessageDataContract
    {
        public CUDAnnualPurchasingPlanSupplierRequestMessage()
        {
        }

        /// <summary>The annual purchasing plan supplier entities to create, update and delete for the caller.</summary>
        public CUDAnnualPurchasingPlanSupplierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AnnualPurchasingPlanSupplierCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AnnualPurchasingPlanSupplierUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
