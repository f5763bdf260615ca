// Stand-in for the product's own code: the response message CUDContractSupplierBankInformationResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract supplier's bank information records as created and updated.</summary>
    [MessageContract]
    public class CUDContractSupplierBankInformationResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ContractSupplierBankInformationDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractSupplierBankInformationDataContract> UpdatedEntities { get; set; }
    }
}
