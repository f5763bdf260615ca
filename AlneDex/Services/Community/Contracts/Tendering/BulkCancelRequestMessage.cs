// Stand-in for the product's own code: the request message BulkCancelRequestMessage of the Community Tendering service (it cancels the
// page redirections of the ids given), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class BulkCancelRequestMessage : RequestMessageDataContract
    {
        public BulkCancelRequestMessage()
        {
        }

        public BulkCancelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord PageRedirectionIds { get; set; }
    }
}
