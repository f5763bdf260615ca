// Stand-in for the product's own contracts (no part ships them): the answer with a contract notice's public messages, a page of them.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractNoticeMessagesResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetContractNoticeMessagesQueryResultSetDataContract> QueryResult { get; set; }
    }
}
