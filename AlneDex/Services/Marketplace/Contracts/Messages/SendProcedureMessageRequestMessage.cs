// Stand-in for the product's own contracts (no part ships them): the request to send a message about a procedure (the procedure message edit sends so), with the fields of the framework's send message request.
namespace AlneDex.Services.Marketplace.Contracts.Messages
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;

    [MessageContract]
    public class SendProcedureMessageRequestMessage : RequestMessageDataContract
    {
        public SendProcedureMessageRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public SendProcedureMessageRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public MessageDataContract Message { get; set; }

        [MessageBodyMember]
        public string SentByCompanyCode { get; set; }

        [MessageBodyMember]
        public string SentByUserCode { get; set; }

        [MessageBodyMember]
        public bool MarketplaceForwarding { get; set; }

        [MessageBodyMember]
        public string CatalogName { get; set; }

        [MessageBodyMember]
        public string ProviderName { get; set; }
    }
}
