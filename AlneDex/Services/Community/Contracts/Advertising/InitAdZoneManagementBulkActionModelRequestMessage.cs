// Stand-in for the product's own code: the request message of the Community Advertising service's InitAdZoneManagementBulkActionModel
// (the ad zones a bulk action lists), which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAdZoneManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitAdZoneManagementBulkActionModelRequestMessage()
        {
        }

        public InitAdZoneManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AdZoneSearchQueryParametersDataContract InitialSearchParameters { get; set; }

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
