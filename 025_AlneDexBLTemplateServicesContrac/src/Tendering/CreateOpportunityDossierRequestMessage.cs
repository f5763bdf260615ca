/*
 * Request message for creating an opportunity dossier, which callers build and send as a WCF
 * message contract. It adds no members: each of its three constructors passes its argument, or
 * nothing, straight to the generated base class, and that base class holds every body field.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    #region Using Directives

    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    using Fenlalio.CommonLibrary.SOA;

    #endregion

    [MessageContract]
    public class CreateOpportunityDossierRequestMessage : BLTemplate.Services.Contracts.Tendering.Generated.CreateOpportunityDossierRequestMessageGenerated 
    {
        #region Constructors

        protected CreateOpportunityDossierRequestMessage() : base()
        {
        }

        public CreateOpportunityDossierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public CreateOpportunityDossierRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion
    }
}
