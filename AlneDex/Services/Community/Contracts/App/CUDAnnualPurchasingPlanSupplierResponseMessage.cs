// Stand-in for the product's own code: the response message CUDAnnualPurchasingPlanSupplierResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDAnnualPurchasingPlanSupplierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AnnualPurchasingPlanSupplierCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AnnualPurchasingPlanSupplierUpdateDataContract> UpdatedEntities { get; set; }
    }
}
