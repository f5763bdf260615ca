// Stand-in for the product's own code: the request message InitTermsOfUseDisplayModelRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the TermsOfUseDisplay screen on stored terms of use.</summary>
    [MessageContract]
    public class InitTermsOfUseDisplayModelRequestMessage : RequestMessageDataContract
    {
        public InitTermsOfUseDisplayModelRequestMessage()
        {
        }

        public InitTermsOfUseDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
