// Stand-in for the product's own code: the request message OperationTypeDeactivateRequestMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class OperationTypeDeactivateRequestMessage : RequestMessageDataContract
    {
        public OperationTypeDeactivateRequestMessage()
        {
        }

        public OperationTypeDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord OperationTypesToDeactivate { get; set; }
    }
}
