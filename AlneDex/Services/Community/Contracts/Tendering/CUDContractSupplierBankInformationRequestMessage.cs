// Stand-in for the product's own code: the request message CUDContractSupplierBankInformationRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract supplier's bank information records to create, update and delete.</summary>
    [MessageContract]
    public class CUDContractSupplierBankInformationRequestMessage : RequestMessageDataContract
    {
        public CUDContractSupplierBankInformationRequestMessage()
        {
        }

        public CUDContractSupplierBankInformationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<ContractSupplierBankInformationCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractSupplierBankInformationUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
