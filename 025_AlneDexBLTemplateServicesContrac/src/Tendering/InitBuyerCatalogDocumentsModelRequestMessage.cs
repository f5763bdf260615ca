/*
 * Exposes the generated documents request in the Tendering namespace without adding body members;
 * outside code needs an IRequestCaller or a RequestMessageInfo to build it, and that argument goes
 * straight to the base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitBuyerCatalogDocumentsModelRequestMessage : InitBuyerCatalogDocumentsModelRequestMessageGenerated
    {
        protected InitBuyerCatalogDocumentsModelRequestMessage() { }

        public InitBuyerCatalogDocumentsModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public InitBuyerCatalogDocumentsModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }


    }
}
