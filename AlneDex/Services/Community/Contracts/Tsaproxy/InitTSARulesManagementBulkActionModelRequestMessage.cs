// Stand-in for the product's own code: the request message of the Community Tsaproxy service's InitTSARulesManagementBulkActionModel
// (the rules a bulk action lists), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitTSARulesManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitTSARulesManagementBulkActionModelRequestMessage()
        {
        }

        public InitTSARulesManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public TSARuleIndexedSearchQueryParametersDataContract InitialSearchParameters { get; set; }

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
