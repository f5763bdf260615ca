using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Wrapper class for message contract RemoveSuppliersFromBuyerCatalogRequestMessage.
    /// </summary>
    [MessageContract]
    public class RemoveSuppliersFromBuyerCatalogRequestMessage : Generated.RemoveSuppliersFromBuyerCatalogRequestMessageGenerated
    {
        /// <summary>
        //  Constructor for deserializer purposes.
        /// </summary>
        protected RemoveSuppliersFromBuyerCatalogRequestMessage() : base() { }

        /// <summary>
        //  Public constructor to be used for client.
        /// </summary>
        /// <param name="reqCaller"> Username and IP address of the request caller. If null, the built-in WCF context data will be used. </param>
        public RemoveSuppliersFromBuyerCatalogRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        //  Public constructor to be used on the server side, when we already get the RequestMessageInfo object.
        /// </summary>
        /// <param name="reqInfo"> The RequestMessageInfo object. </param>
        public RemoveSuppliersFromBuyerCatalogRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
    }
}
