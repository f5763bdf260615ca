// Stand-in for the product's own code: the request message BulkDeleteRequestMessage of the Community Tendering service (it deletes the
// page redirections of the ids given), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class BulkDeleteRequestMessage : RequestMessageDataContract
    {
        public BulkDeleteRequestMessage()
        {
        }

        public BulkDeleteRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord PageRedirectionIds { get; set; }
    }
}
