// Stand-in for the product's own code: the request message InitTermsOfUseEditModelRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the TermsOfUseEdit screen: a new terms of use, or the one of an id (Update).</summary>
    [MessageContract]
    public class InitTermsOfUseEditModelRequestMessage : RequestMessageDataContract
    {
        public InitTermsOfUseEditModelRequestMessage()
        {
        }

        public InitTermsOfUseEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
