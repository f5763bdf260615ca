// Stand-in for the product's own code: the request message CUDAnnualPurchasingPlanRelationSupplierRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDAnnualPurchasingPlanRelationSupplierRequestMessage : RequestMessageDataContract
    {
        public CUDAnnualPurchasingPlanRelationSupplierRequestMessage()
        {
        }

        /// <summary>The annual purchasing plan relation supplier entities to create, update and delete for the caller.</summary>
        public CUDAnnualPurchasingPlanRelationSupplierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AnnualPurchasingPlanRelationSupplierCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AnnualPurchasingPlanRelationSupplierUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
