/*
 * Handles the edit screen of a buyer dossier. InitializeElements decides whether to show the team
 * alert and whether the model stays editable, then runs the base initialization, then fills in
 * empty currency codes. Those codes come from company defaults fetched by GetDefaultCurrencyCode
 * and kept in the defaultCurrencyCode field, so the service is not called again while that field
 * holds a non-empty code. Some lookup refresh actions just return an empty result, and two pass
 * the work to the general information controller. When the state is "OK", ChangeState uses the
 * current step's approve action to choose between a workflow-sequence redirect and creating the
 * dossier.
 */
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web.Mvc;
using System;
using System.Linq;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	#region Begin User Code

	public partial class BuyerDossierEditController : BuyerDossierEditControllerGenerated
	{
		#region Controller Logic

		private void RedirectToAccessErrorPage()
		{
			using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				//Primero nos redirigimos a la pagina de creacion de procedimiento
				var createNewProcedureUrl = GetScreenLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement", "StartNewProcedureProfile");
				// The return target reopens the catalog start screen for the current step's
				// profile name and version. It reaches the error page, wrapped in UrlValueWrapper,
				// as its ReturnPage parameter.
				var returnPageUrl = string.Format("{0}?uniqueName={1}&catalogVersion={2}", createNewProcedureUrl, CurrentStep.ProfileName, CurrentStep.ProfileVersion);
				//Desde la primero nos redirigimos a la de error
				this.WriteRedirectToUrl(writer, string.Format("{0}?ReturnPage={1}", GetScreenLink("Common.Common.AccessErrorPage", "Index"), new UrlValueWrapper(returnPageUrl)), mustRender: true);
			}
		}



		public override string GetInitActionName()
		{
			return this.Model.InitAction.ToString();
		}

		public ActionResult RefreshLocationLookup()
		{
			return new EmptyResult();
		}

		public ActionResult RefreshOperationLookup(string popupModelKey)
		{
			var buyerDossierController = GetBuyerDossierGeneralInformationController();
			// The popup model key is passed on unchanged. The general information controller does
			// the refresh, and this action only returns an empty result.
			buyerDossierController.RefreshOperationLookup(popupModelKey);

			return new EmptyResult();
		}

		public ActionResult RefreshCompaniesLookup()
		{
			return new EmptyResult();
		}

		public ActionResult RefreshRelatedDossierLookup()
		{
			var buyerDossierController = GetBuyerDossierGeneralInformationController();
			buyerDossierController.RefreshRelatedDossierLookup();

			return new EmptyResult();
		}

		protected override ActionResult ContractingIsTheManagingChangedInternal(FormCollection frmData)
		{
			return new EmptyResult();
		}

		public override void InitializeElements()
		{
			// The flag is reset first, so the alert shows only when one of the team checks below
			// passes.
			Model.ShowTeamAlert.Value = false;

			if (Model.UsingTeams.Value.Value)
			{
				// A new dossier is checked without a permission level, while an existing one is
				// checked against the Edit permission level. Either passing check turns the alert
				// on.
				if (Model.CurrentDossier.Value.IsNew &&
				    DossierHelper.ValidateTeamsAreaAlert(Model.CurrentDossier.Value.Team.Value, CurrentUserContext.UserCode,
					    Model.CurrentDossier.Value.ProfileDocUniqueName.Value))
				{
					Model.ShowTeamAlert.Value = true;
				}
				else if (!Model.CurrentDossier.Value.IsNew && DossierHelper.ValidateTeamsAreaAlert(Model.CurrentDossier.Value.Team.Value,
					         CurrentUserContext.UserCode,
					         Model.CurrentDossier.Value.ProfileDocUniqueName.Value,
					         AlneDex.Services.Marketplace.Contracts.ProcedureTeams.PermissionLevelsDataContract.Edit))
				{
					Model.ShowTeamAlert.Value = true;
				}
			}

			// The View perspective, or a dossier already in RequestForPublication state, makes the
			// whole model read-only. This is set before base.InitializeElements runs.
			if (Model.CurrentPerspective == BuyerDossierEditPerspectiveEnum.ViewDossier ||
			    Model.CurrentDossier.Value.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract.RequestForPublication)
			{
				Model.IsEnabled = false;
			}

			base.InitializeElements();
			// InitFields runs after the base initialization, so empty currency codes are filled in
			// last.
			InitFields();
		}

		private void InitFields()
		{
			// Each of the three currency codes is filled only when it has no value, and all of
			// them get the same company default currency. Example: if only
			// ProcedureCurrencyRangeCode is empty, only that code is set. The service is called
			// only if defaultCurrencyCode is still null or empty at that point.
			if (!Model.CurrentDossier.Value.ProcedureCurrencyCode.HasValue)
			{
				if (string.IsNullOrEmpty(defaultCurrencyCode))
				{
					GetDefaultCurrencyCode();
				}

				// If the service returned no default row, defaultCurrencyCode keeps its earlier
				// value, which may be null, and that value is assigned here.
				Model.CurrentDossier.Value.ProcedureCurrencyCode.Value = defaultCurrencyCode;
			}
			
			if (!Model.CurrentDossier.Value.ProcedureCurrencyRangeCode.HasValue)
			{
				if (string.IsNullOrEmpty(defaultCurrencyCode))
				{
					GetDefaultCurrencyCode();
				}

				Model.CurrentDossier.Value.ProcedureCurrencyRangeCode.Value = defaultCurrencyCode;
			}
			
			if (!Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.HasValue)
			{
				if (string.IsNullOrEmpty(defaultCurrencyCode))
				{
					GetDefaultCurrencyCode();
				}

				Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.Value = defaultCurrencyCode;
			}
		}

		/// <summary>
		/// Also sets defaultLanguageCode as a side effect. Takes the first row returned for the
		/// current company code; if the query returns no rows, both codes are left as they are.
		/// </summary>
		private void GetDefaultCurrencyCode()
		{
			using (var client = new AlneDex.Services.Marketplace.Contracts.Companies.CompaniesServiceClient())
			{
				var requestMessage = new AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeRequestMessage(CurrentUserContext);
				var response =
					new AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeResponseMessage();
				requestMessage.QueryParameters = new
					AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeQueryParametersDataContract();
				// The query is keyed on the user's current company code.
				requestMessage.QueryParameters.Code = CurrentUserContext.CurrentCompanyCode;
				response = client.GetCompanyDefaultValuesByCodeGateway(requestMessage);
				// Only the first returned row is used; any further rows are ignored.
				var companyDefaulValues = response.QueryResult.FirstOrDefault();
				if (companyDefaulValues != null)
				{
					defaultLanguageCode =  companyDefaulValues.DefaultLanguageCode;
					defaultCurrencyCode = companyDefaulValues.DefaultCurrencyCode;
				}
			}
		}
		
		public ActionResult ChangeState(string state)
		{
			// Any state other than exactly "OK" does nothing and returns an empty result.
			if (state == "OK")
			{
				StepMetaDataActionModelValueNode actionModelValueNode = null;
				if (this.Model.CurrentStep.HasValue && this.Model.CurrentStep.Value.Actions.HasValue)
				{
					// The approve action is found by its exact name. If no action matches,
					// actionModelValueNode stays null and dossier creation runs below.
					actionModelValueNode =
						this.Model.CurrentStep.Value.Actions.Value.FirstOrDefault(o =>
							o.Value.Name.Value == "BuyerDossier_ApproveDossier");
				}
				else
				{
					// A missing step or action list adds an error message but does not stop the
					// flow. The node stays null, so CreateDossierAndRedirect still runs below.
					this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error,
						BusinessLineSentences.TenderingMessages.BuyerDossierEditApproveInternalCurrentStepError.Value);
				}

				if (actionModelValueNode != null && actionModelValueNode.HasValue && actionModelValueNode.Value.WorkflowHook.HasValue)
				{
					bool? useUseWorkflowHook = actionModelValueNode.Value.WorkflowHook.Value.UseWorkFlowSequence.Value;          
		            // Only an explicit true sends the dossier to the workflow sequence. Null or
		            // false falls through to creation.
		            if (useUseWorkflowHook.HasValue)
					{
						if (actionModelValueNode.Value.WorkflowHook.Value.UseWorkFlowSequence.Value.Value)
						{
							// This branch returns early, so CreateDossierAndRedirect is skipped.
							RedirecToBuyerDossierManagementWithoutFinishDossierAndCreateRequest();
							return new EmptyResult();
						}
					}
				}				

				CreateDossierAndRedirect();
			}

			return new EmptyResult();
		}
		#endregion Controller Logic
	}

	#endregion End User Code
}
