// Stand-in for the product's own code: the request message OperationTypeSearchRequestMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class OperationTypeSearchRequestMessage : RequestMessageDataContract
    {
        public OperationTypeSearchRequestMessage()
        {
        }

        public OperationTypeSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        [MessageBodyMember]
        public OperationTypeSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
