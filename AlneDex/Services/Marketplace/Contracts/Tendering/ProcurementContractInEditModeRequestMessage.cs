// Stand-in for the product's own contracts (no part ships them): the request whether a procurement contract is in edition (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ProcurementContractInEditModeRequestMessage : RequestMessageDataContract
    {
        public ProcurementContractInEditModeRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public ProcurementContractInEditModeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ContractUniqueIdentifier { get; set; }
    }
}
