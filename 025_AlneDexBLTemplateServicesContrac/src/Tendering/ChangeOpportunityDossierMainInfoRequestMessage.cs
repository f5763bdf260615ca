/*
 * Request message for changing an opportunity dossier's main information. Name, reference,
 * description and the other body fields are declared in the base class, and each constructor only
 * forwards its argument.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ChangeOpportunityDossierMainInfoRequestMessage : Generated.ChangeOpportunityDossierMainInfoRequestMessageGenerated
    {
        protected ChangeOpportunityDossierMainInfoRequestMessage() : base()
        {
        }

        public ChangeOpportunityDossierMainInfoRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public ChangeOpportunityDossierMainInfoRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

    }
}
