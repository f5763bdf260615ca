// Stand-in for the product's own contracts (no part ships them): the answer with a request amendment's stored schedule.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class RequestAmendmentGetRequestScheduleResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public RequestAmendmentGetRequestScheduleQueryResultSetDataContract QueryResult { get; set; }
    }
}
