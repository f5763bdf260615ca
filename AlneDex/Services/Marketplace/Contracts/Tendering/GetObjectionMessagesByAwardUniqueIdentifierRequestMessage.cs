// Stand-in for the product's own code: the request message GetObjectionMessagesByAwardUniqueIdentifierRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetObjectionMessagesByAwardUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetObjectionMessagesByAwardUniqueIdentifierRequestMessage()
        {
        }

        public GetObjectionMessagesByAwardUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string AwardUniqueIdentifier { get; set; }

        [MessageBodyMember]
        public string PPI { get; set; }

        // The page asked (1-based, both ends included).
        [MessageBodyMember]
        public long StartIdx { get; set; }

        [MessageBodyMember]
        public long EndIdx { get; set; }

        // The state of the messages left out (the award edit leaves out the drafts).
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract? MessageStateToExclude { get; set; }
    }
}
