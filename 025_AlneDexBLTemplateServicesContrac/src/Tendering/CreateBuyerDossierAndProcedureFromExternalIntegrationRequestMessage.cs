/*
 * Request message contract for creating a buyer dossier and procedure from an external
 * integration. Every body member, from CatalogUniqueIdentifier to Invitation, lives in the base
 * class, and the three constructors mirror the base ones one to one.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using CD = Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContract()]
    public class CreateBuyerDossierAndProcedureFromExternalIntegrationRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateBuyerDossierAndProcedureFromExternalIntegrationRequestMessageGenerated
    {
        protected CreateBuyerDossierAndProcedureFromExternalIntegrationRequestMessage()
            : base()
        {
        }

        public CreateBuyerDossierAndProcedureFromExternalIntegrationRequestMessage(CD.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CreateBuyerDossierAndProcedureFromExternalIntegrationRequestMessage(CD.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
