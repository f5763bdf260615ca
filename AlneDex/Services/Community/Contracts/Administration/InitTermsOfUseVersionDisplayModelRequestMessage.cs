// Stand-in for the product's own code: the request message InitTermsOfUseVersionDisplayModelRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the TermsOfUseVersionDisplay screen on a version of terms of use (or the latest the user accepted).</summary>
    [MessageContract]
    public class InitTermsOfUseVersionDisplayModelRequestMessage : RequestMessageDataContract
    {
        public InitTermsOfUseVersionDisplayModelRequestMessage()
        {
        }

        public InitTermsOfUseVersionDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? TermsId { get; set; }

        [MessageBodyMember]
        public long? VersionId { get; set; }

        [MessageBodyMember]
        public bool? LatestUserTermsOfUse { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
