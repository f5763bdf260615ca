// Stand-in for the product's own code: the request message InitVideoTutorialManagementBulkActionModelRequestMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the VideoTutorialManagementBulkAction screen with the caller's context, its search and the action that opens it.</summary>
    [MessageContract]
    public class InitVideoTutorialManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitVideoTutorialManagementBulkActionModelRequestMessage()
        {
        }

        public InitVideoTutorialManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public VideoTutorialSearchQueryParametersDataContract InitialSearchParameters { get; set; }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }
    }
}
