// Stand-in for the product's own code: the request message CUDAnnualPurchasingPlanNASupplierRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDAnnualPurchasingPlanNASupplierRequestMessage : RequestMessageDataContract
    {
        public CUDAnnualPurchasingPlanNASupplierRequestMessage()
        {
        }

        /// <summary>The plans' acquisitions and needs to create, update and delete.</summary>
        public CUDAnnualPurchasingPlanNASupplierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AnnualPurchasingPlanNASupplierCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AnnualPurchasingPlanNASupplierUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
