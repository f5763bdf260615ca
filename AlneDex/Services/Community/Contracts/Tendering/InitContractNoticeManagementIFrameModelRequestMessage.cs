// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Community.Contracts.Tendering.InitContractNoticeManagementIFrameModelRequestMessage.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the contract notice management in a frame: the search it opens with, the folder, the user and the screen.</summary>
    [MessageContract]
    public class InitContractNoticeManagementIFrameModelRequestMessage : RequestMessageDataContract
    {
        public InitContractNoticeManagementIFrameModelRequestMessage()
        {
        }

        public InitContractNoticeManagementIFrameModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ContractNoticePublicSearchQueryParametersDataContract InitialSearchParameters { get; set; }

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
