// Stand-in for the product's own code: the request message InitSkinManagementModelRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the SkinManagement screen with the caller's context, its first search parameters and the action that opens it.</summary>
    [MessageContract]
    public class InitSkinManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitSkinManagementModelRequestMessage()
        {
        }

        public InitSkinManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SkinSearchQueryParametersDataContract InitialSearchParameters { get; set; }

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
