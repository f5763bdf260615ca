// Stand-in for the product's own code: the request message OperationTypeActivateRequestMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class OperationTypeActivateRequestMessage : RequestMessageDataContract
    {
        public OperationTypeActivateRequestMessage()
        {
        }

        public OperationTypeActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord OperationTypesToActivate { get; set; }
    }
}
