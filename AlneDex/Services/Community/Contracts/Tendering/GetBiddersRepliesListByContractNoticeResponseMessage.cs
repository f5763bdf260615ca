// Stand-in for the product's own contracts (no part ships them): the bidders' replies list of a contract notice (none: no list).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetBiddersRepliesListByContractNoticeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ProcedureBiddersRepliesListDataContract QueryResult { get; set; }
    }
}
