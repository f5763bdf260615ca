/*
 * Initializes the workspace model by sending the current user context to the tendering service,
 * loading the response into the model and setting the page name, unless
 * AvoidCallingInitTransaction is set.
 */
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Models;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceModel>
    {

        protected override void InitModelInternal()
        {
            
            if (!this.AvoidCallingInitTransaction)
            {
                
				InitOpportunityDossierWorkspaceModelResponseMessage response = null;
				// The client is disposed before FillModel runs, so FillModel gets only the
				// response.
				using (TenderingServiceClient service = new TenderingServiceClient())
				{
					InitOpportunityDossierWorkspaceModelRequestMessage request = new InitOpportunityDossierWorkspaceModelRequestMessage(this.CurrentUserContext);
					this.FillInitModelRequestMessage(request);
					response = service.InitOpportunityDossierWorkspaceModel(request);
				}
				this.FillModel(response);


				// Runs after FillModel, so it replaces any value FillModel left in
				// CurrentPageName.
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Opportunity Dossier Workspace"));
			}

		}
    }
}
