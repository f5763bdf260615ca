// Stand-in for the product's own code: the request message InitOperationTypeManagementBulkActionModelRequestMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitOperationTypeManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitOperationTypeManagementBulkActionModelRequestMessage()
        {
        }

        public InitOperationTypeManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        [MessageBodyMember]
        public OperationTypeSearchQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
