// Stand-in for the product's own code: the request message InitOpportunitiesWidgetManagementBulkActionModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the opportunities widget management's bulk action: its opening search.</summary>
    [MessageContract]
    public class InitOpportunitiesWidgetManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitOpportunitiesWidgetManagementBulkActionModelRequestMessage()
        {
        }

        public InitOpportunitiesWidgetManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public OpportunitiesWidgetIndexedSearchQueryParametersDataContract InitialSearchParameters { get; set; }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }
    }
}
