// Stand-in for the product's own code: the request message of the Community Advertising service's InitAdCampaignManagementBulkActionModel (the campaigns a bulk
// action lists), which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAdCampaignManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitAdCampaignManagementBulkActionModelRequestMessage()
        {
        }

        public InitAdCampaignManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AdCampaignIndexedSearchQueryParametersDataContract InitialSearchParameters { get; set; }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
