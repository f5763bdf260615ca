/*
 * Public request type for the document group detail preview init call; it adds no members and
 * passes each constructor's argument unchanged to the generated base, keeping the parameterless
 * constructor protected so only subclasses can use it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitDocumentGroupDetailPreviewModelRequestMessage : InitDocumentGroupDetailPreviewModelRequestMessageGenerated
    {
        protected InitDocumentGroupDetailPreviewModelRequestMessage()
            : base()
        {
        }

        public InitDocumentGroupDetailPreviewModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitDocumentGroupDetailPreviewModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
