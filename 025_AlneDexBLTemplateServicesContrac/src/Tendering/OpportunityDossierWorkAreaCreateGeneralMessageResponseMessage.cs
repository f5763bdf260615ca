/*
 * Response to creating a dossier work-area general message, returning the new message's Guid and
 * numeric id from the generated base; neither member is nullable, so unset values arrive as
 * Guid.Empty and 0.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    [MessageContract(WrapperName="OpportunityDossierWorkAreaCreateGeneralMessageResponseMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class OpportunityDossierWorkAreaCreateGeneralMessageResponseMessage : Generated.OpportunityDossierWorkAreaCreateGeneralMessageResponseMessageGenerated
    {
        public OpportunityDossierWorkAreaCreateGeneralMessageResponseMessage()
        {
        }
    }
}
