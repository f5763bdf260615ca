// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Community.Contracts.Tendering.InitContractNoticeManagementModelRequestMessage
// (part 004's contract notice management).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the contract notice management: the search it opens with, the folder, the user, the screen and its init action.</summary>
    [MessageContract]
    public class InitContractNoticeManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitContractNoticeManagementModelRequestMessage()
        {
        }

        public InitContractNoticeManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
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
