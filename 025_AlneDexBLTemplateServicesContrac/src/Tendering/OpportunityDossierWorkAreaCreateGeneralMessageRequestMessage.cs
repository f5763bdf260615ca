/*
 * Request to create a general message in an opportunity dossier work area: the generated base
 * supplies the buyer and supplier identifiers, the optional message side, the request and dossier
 * identifiers, the procedure details and the buyer message-box address.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    [MessageContract(WrapperName="OpportunityDossierWorkAreaCreateGeneralMessageRequestMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class OpportunityDossierWorkAreaCreateGeneralMessageRequestMessage : Generated.OpportunityDossierWorkAreaCreateGeneralMessageRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so instances come from the caller or request-info constructors.
        /// </summary>
        protected OpportunityDossierWorkAreaCreateGeneralMessageRequestMessage() : 
                base()
        {
        }

        public OpportunityDossierWorkAreaCreateGeneralMessageRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public OpportunityDossierWorkAreaCreateGeneralMessageRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
