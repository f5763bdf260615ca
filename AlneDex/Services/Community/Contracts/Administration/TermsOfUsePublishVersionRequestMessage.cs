// Stand-in for the product's own code: the request message TermsOfUsePublishVersionRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Publishes a draft version of terms of use.</summary>
    [MessageContract]
    public class TermsOfUsePublishVersionRequestMessage : RequestMessageDataContract
    {
        public TermsOfUsePublishVersionRequestMessage()
        {
        }

        public TermsOfUsePublishVersionRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
