// Stand-in for the product's own code: the request message InitTermsOfUseVersionEditModelRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the TermsOfUseVersionEdit dialog on terms of use: a new version of them, or their version of an id (Update).</summary>
    [MessageContract]
    public class InitTermsOfUseVersionEditModelRequestMessage : RequestMessageDataContract
    {
        public InitTermsOfUseVersionEditModelRequestMessage()
        {
        }

        public InitTermsOfUseVersionEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? TermsId { get; set; }

        [MessageBodyMember]
        public long? VersionId { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
