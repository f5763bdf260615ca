// Stand-in for the product's own code: the response message CUDAnnualPurchasingPlanRelationSupplierResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDAnnualPurchasingPlanRelationSupplierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AnnualPurchasingPlanRelationSupplierCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AnnualPurchasingPlanRelationSupplierUpdateDataContract> UpdatedEntities { get; set; }
    }
}
