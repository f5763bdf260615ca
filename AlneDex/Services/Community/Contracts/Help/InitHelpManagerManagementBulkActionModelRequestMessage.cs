// Stand-in for the product's own code: the request message InitHelpManagerManagementBulkActionModelRequestMessage of the Community help service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Help
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the HelpManagerManagementBulkAction screen with the caller's context, its first search parameters and the action that opens it.</summary>
    [MessageContract]
    public class InitHelpManagerManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitHelpManagerManagementBulkActionModelRequestMessage()
        {
        }

        public InitHelpManagerManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public HelpManagerSearchQueryParametersDataContract InitialSearchParameters { get; set; }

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
