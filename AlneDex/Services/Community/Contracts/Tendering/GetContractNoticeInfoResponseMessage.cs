// Stand-in for the product's own contracts (no part ships them): the contract notices of a procedure's request.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractNoticeInfoResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetDataContract> ContractNotice { get; set; }
    }
}
