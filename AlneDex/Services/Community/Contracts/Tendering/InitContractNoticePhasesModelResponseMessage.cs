// Stand-in for the product's own code: the response message InitContractNoticePhasesModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract notices of the procedure's phases, oldest first.</summary>
    [MessageContract]
    public class InitContractNoticePhasesModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ContractNoticeDataContract> ContractNotices { get; set; }
    }
}
