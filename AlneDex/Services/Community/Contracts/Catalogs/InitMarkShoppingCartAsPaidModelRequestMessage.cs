// Stand-in for the product's own code: the request message InitMarkShoppingCartAsPaidModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Catalogs
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Unlike the other request messages here, the fields travel as separate body members instead
    /// of one QueryParameters data contract, so adding a field changes the message body itself.
    /// </summary>
    [MessageContract]
    public class InitMarkShoppingCartAsPaidModelRequestMessage : RequestMessageDataContract
    {
        public InitMarkShoppingCartAsPaidModelRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public InitMarkShoppingCartAsPaidModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string StoreProvider { get; set; }

        /// <summary>
        /// Both identifiers are non-nullable longs, so a request that never sets them sends 0
        /// rather than leaving them out.
        /// </summary>
        [MessageBodyMember]
        public long SalesContractId { get; set; }

        [MessageBodyMember]
        public long CartId { get; set; }

        [MessageBodyMember]
        public string Marketplace { get; set; }

        [MessageBodyMember]
        public string PaymentNoteReference { get; set; }

        /// <summary>
        /// The new state is a plain string, not an enumeration, so nothing on this side limits its
        /// value.
        /// </summary>
        [MessageBodyMember]
        public string NewCartState { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
