// Stand-in for the product's own code: the generated part of the request message InitPublicityAmendmentManagementBulkActionModelRequestMessage
// (its fields, which the bulk action screen fills through this type), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the publicity amendment management's bulk actions: its opening search.</summary>
    [MessageContract]
    public class InitPublicityAmendmentManagementBulkActionModelRequestMessageGenerated : RequestMessageDataContract
    {
        public InitPublicityAmendmentManagementBulkActionModelRequestMessageGenerated()
        {
        }

        public InitPublicityAmendmentManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public PublicityAmendmentSearchQueryParametersDataContract InitialSearchParameters { get; set; }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }
    }
}
