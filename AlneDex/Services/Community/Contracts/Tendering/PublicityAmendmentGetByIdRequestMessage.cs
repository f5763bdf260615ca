// Stand-in for the product's own code: the request message PublicityAmendmentGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The publicity amendment of an id.</summary>
    [MessageContract]
    public class PublicityAmendmentGetByIdRequestMessage : RequestMessageDataContract
    {
        public PublicityAmendmentGetByIdRequestMessage()
        {
        }

        public PublicityAmendmentGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
