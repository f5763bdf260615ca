/*
 * Response message contract whose Success flag, PPI, error code and error message lists are all
 * inherited. The public parameterless constructor is its only constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using CD = Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContract()]
    public class CreateBuyerDossierAndProcedureFromExternalIntegrationResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateBuyerDossierAndProcedureFromExternalIntegrationResponseMessageGenerated
    {
        public CreateBuyerDossierAndProcedureFromExternalIntegrationResponseMessage()
            : base()
        {
        }
    }
}
