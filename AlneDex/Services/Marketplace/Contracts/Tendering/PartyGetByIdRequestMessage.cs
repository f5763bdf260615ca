// Stand-in for the product's own code: the request message PartyGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PartyGetByIdRequestMessage : RequestMessageDataContract
    {
        public PartyGetByIdRequestMessage()
        {
        }

        /// <summary>A party asked for by its id, with the caller's context.</summary>
        public PartyGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
