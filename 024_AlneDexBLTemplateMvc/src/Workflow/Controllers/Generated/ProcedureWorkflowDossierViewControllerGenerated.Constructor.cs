/*
 * Holds the constructor of the abstract generated base controller for the procedure workflow
 * dossier view, plus the hook that prepares the model-initialization request.
 * FillInitModelRequestMessage reads this.Model.InitAction, so Model must be set before it runs,
 * and writes the matching action name and, when editing, the profile identifiers into the request.
 */
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
	using System.Linq.Expressions;
	using AlneDex.Archive.Client;
	using AlneDex.Mvc.Archive.Models;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
	using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
	using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
	using AlneDex.Mvc.Marketplace.Workflow.Models;
	using AlneDex.Mvc.Marketplace.Workflow.Models.Generated;
	using AlneDex.Services.Community.Contracts.Enums;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
	using AlneDex.Services.Marketplace.Contracts.ProcedureTeams.Generated;
	using AlneDex.BLTemplate.Mvc.Workflow.Models;
	using AlneDex.BLTemplate.Services.Contracts.Workflow;
	using AlneDex.BLTemplate.Services.Contracts.Workflow.Generated;
	using AlneDex.BusinessItemLibrary.MVC;
	using AlneDex.CommonBusiness.Mvc;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Templates;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	
	
	/// <summary>
	/// Serves as a base class for <see cref="ProcedureWorkflowDossierViewController" />, defined generated MVC operations for  that are defined in MVC model <see cref="ProcedureWorkflowDossierViewModel" />
	/// </summary>
	public abstract partial class ProcedureWorkflowDossierViewControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel>
	{
		
		/// <summary>Initializes a new instance of <see cref="ProcedureWorkflowDossierViewControllerGenerated"/> </summary>
		protected ProcedureWorkflowDossierViewControllerGenerated()
		{
		}

        /// <summary>
        /// Virtual so a derived controller can extend or replace how the request is filled; only
        /// the two init actions checked below change req, and any other action leaves it exactly as
        /// passed in.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitProcedureWorkflowDossierViewModelRequestMessage req)
        {
            if (this.Model.InitAction == ProcedureWorkflowDossierViewInitActionEnum.Edit)
            {
                req.ProcedureProfileName = _editRequestProcedureProfileName;
                req.ProfileVersion = _editRequestProfileVersion;
                // Edit is sent under the name EditRequest, not Edit, together with the profile
                // name and version this controller holds for that request.
                req.ControllerInitActionName = ProcedureWorkflowDossierViewInitActionEnum.EditRequest.ToString();
            }
            // A separate if rather than else: both checks compare the same single value, so at
            // most one branch runs.
            if (this.Model.InitAction == ProcedureWorkflowDossierViewInitActionEnum.View)
                req.ControllerInitActionName = ProcedureWorkflowDossierViewInitActionEnum.View.ToString();
        }
	}
}
