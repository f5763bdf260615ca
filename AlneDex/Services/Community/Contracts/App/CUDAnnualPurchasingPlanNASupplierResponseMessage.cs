// Stand-in for the product's own code: the response message CUDAnnualPurchasingPlanNASupplierResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The plans' acquisitions and needs as created and updated.</summary>
    [MessageContract]
    public class CUDAnnualPurchasingPlanNASupplierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AnnualPurchasingPlanNASupplierDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AnnualPurchasingPlanNASupplierDataContract> UpdatedEntities { get; set; }
    }
}
