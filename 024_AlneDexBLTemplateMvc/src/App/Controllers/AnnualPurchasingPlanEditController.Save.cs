/*
 * Runs the save and publish flow for the annual purchasing plan edit page, and handles several
 * partial-refresh actions. Save sends the plan to the app service for validation and stops with an
 * error fragment if that fails. Otherwise it sends the same transformed plan in a save request,
 * then either redirects to the next step or, when publishing, writes a script that blocks the page
 * and polls CheckIfPublishAppHasFinished on a timer. The polling action writes its own script
 * again until the service reports the job finished, then redirects to View. The select-all actions
 * reload the plan, check that it is still Active, reset the selection state in the model and
 * render a grid. The clean-filter action clears the acquisition filters and renders several
 * elements.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using ValueNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
	public partial class AnnualPurchasingPlanEditController : Generated.AnnualPurchasingPlanEditControllerGenerated
	{
		/// <summary>
		/// Save validates first and saves only if validation passes. The type argument decides
		/// between a plain save and a publish. A non-empty succesMessage travels with the redirect.
		/// </summary>
		public void Save(bool refreshPageElements, string succesMessage, ActionTypeName type)
		{
			// One service client serves both the validation call and the save call, and it is
			// disposed when Save returns.
			using (var appProxy = new AppServiceClient())
            {
                ValidateAnnualPurchasingPlanAcquisitionsRequestMessage request = new ValidateAnnualPurchasingPlanAcquisitionsRequestMessage(this.CurrentUserContext);
                // The plan model is transformed into a service contract once. The same object is
                // reused as the save payload further down, so the save sends the payload that was
                // validated.
                request.SaveAnnualPurchasingPlan = AppModelsAdapter.Transform(this.Model.CurrentAnnualPurchasingPlan.Value);																			

                var validationResponse = appProxy.ValidateAnnualPurchasingPlanAcquisitions(request);

                // A non-empty ErrorMessage ends Save here. Nothing is saved and the team approval
                // workflows are not handled.
                if (!string.IsNullOrEmpty(validationResponse.ErrorMessage))
                {
                    AddMessageToPanel(MessageType.Error, validationResponse.ErrorMessage);

                    // The planned acquisitions element is initialized and rendered into the
                    // response, so the page fragment is refreshed along with the error message.
                    InitializefdsPlannedAcquisitionsElement();

                    using (var writer = CreateHtmlTextWriter())
                    {
                        _fdsfdsPlannedAcquisitions.Render(writer);
                    }

                    return;
                }

                // This is reached only after validation has passed, and it runs before the save
                // request is built.
                HandleTeamApprovalWorkflows();

                SaveAnnualPurchasingPlanRequestMessage requestMsg = new SaveAnnualPurchasingPlanRequestMessage(this.CurrentUserContext);

                // Stamps the plan model with the document unique name of the current step.
                this.Model.CurrentAnnualPurchasingPlan.Value.ProfileDocUniqueName.Value = this.Model.CurrentStep.Value.DocUniqueName.Value;

				requestMsg.SaveAnnualPurchasingPlan = request.SaveAnnualPurchasingPlan;																							

                requestMsg.CurrentStep = ProcedureProfileModelsAdapter.Transform(CurrentStep);
                requestMsg.Document = ProcedureProfileModelsAdapter.Transform(CurrentDocument);
                requestMsg.OriginalTeamId = this.Model.OriginalAppTeamId.Value;
                // This flag later decides whether a successful save opens the publishing modal or
                // redirects.
                requestMsg.IsActionPublishPAA = type == ActionTypeName.PublishAnnualPurchasingPlan;
                requestMsg.CategorizationMainIdentifier = Model.CategorizationMainIdentifier.Value;

                // Adds business transaction process info to the request, with Buyer as the origin
                // side, for the current document.
                AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(requestMsg, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract.Buyer, CurrentDocument, null);

                var response = appProxy.SaveAnnualPurchasingPlan(requestMsg);

                // A save counts as successful only if all three hold: a response exists, it
                // carries a saved plan, and its ErrorMessage is empty.
                if (response != null && response.SavedSaveAnnualPurchasingPlan != null && string.IsNullOrEmpty(response.ErrorMessage))
                {
                    // Writes the values returned by the service back into the plan model on the
                    // page.
                    AppModelsAdapter.Transform(Model.CurrentAnnualPurchasingPlan.Value, response.SavedSaveAnnualPurchasingPlan);

                    if (requestMsg.IsActionPublishPAA)
                    {
                        // Publishing goes on in the background. The AsyncRequestId names the job
                        // the page will poll, and no redirect happens on this path.
                        OpenPublishingPAAModal(response.AsyncRequestId.Value);
                        return;
                    }

                    // Converts the step data returned by the service, which RedirectToStep uses as
                    // the target.
                    var dorviFen = ProcedureProfileModelsAdapter.Transform(null, response.DorviFen);

                    var redirectParams = new Dictionary<string, object>()
                            {
                                {"Id", response.SavedSaveAnnualPurchasingPlan.Id }
                            };

                    if (!string.IsNullOrEmpty(succesMessage))
                    {
                        // For example, a succesMessage of "Plan saved" adds the Messages parameter
                        // "Plan saved|Success".
                        redirectParams.Add("Messages", string.Format("{0}|Success", succesMessage));
                    }

                    RedirectToStep(dorviFen, response.SavedSaveAnnualPurchasingPlan.UniqueIdentifier, redirectParams);

                }
                else if (!string.IsNullOrEmpty(response.VersionErrorMessage))
                {
                    // A version conflict reported by the service is shown in the message panel
                    // instead of the general validation errors.
                    this.AddMessageToPanel(MessageType.Error, response.VersionErrorMessage);
                }
                else
                {
                    // Any other failure is shown through the validation error display, using the
                    // service's ErrorMessage.
                    AddValidationErrorMessage(response.ErrorMessage);
                }
			}
		}

        /// <summary>
        /// Opens a progress modal with the indication of the "Publish" Action while performing other tasks.
        /// During the processing no action can be performed.
        /// </summary>
        /// <param name="asyncRequestId"><see cref="long"/> representing the async identifier</param>
        private void OpenPublishingPAAModal(long asyncRequestId)
        {
            using (var writer = CreateHtmlTextWriter())
            {
                var queryParams = new Dictionary<string, object>();
                // The poll URL carries the AsyncRequestId, which is how
                // CheckIfPublishAppHasFinished learns which job to check.
                queryParams.Add("AsyncRequestId", asyncRequestId);

                StringBuilder scriptBuilder = new StringBuilder();

                // The page is blocked with the localized publishing text, so the user cannot act
                // while the job runs.
                scriptBuilder.Append("<script language=\"javascript\">" +
                                                "BlockMessageWithImage('" + BusinessLineSentences.AnnualPurchasingPlanMessages.Publishing.Value + "', true);");

                // The wait passed to setTimeout comes from the UploadWaitTime app setting.
                // JavaScript reads that delay as milliseconds, so a setting of 2000 makes the
                // first poll about two seconds later.
                scriptBuilder.Append("setTimeout(\"WaitForActionToComplete(" + Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, "App", "AnnualPurchasingPlanEdit",
                    "CheckIfPublishAppHasFinished", false, true, queryParams, true, null) + ")\", " + ConfigurationManager.AppSettings["UploadWaitTime"] + ");");

                scriptBuilder.Append("</script>");
                writer.Write(scriptBuilder.ToString());
            }
        }

        /// <summary>
        /// This is the target of the polling script. It asks the service whether the async publish
        /// request has finished and answers with a redirect or with a new delayed poll, so the
        /// browser keeps polling until the job completes.
        /// </summary>
        protected override ActionResult CheckIfPublishAppHasFinishedInternal()
        {
            var request = new AlneDex.Services.Marketplace.Contracts.App.CheckIfPublishAppHasFinishedRequestMessage(this.CurrentUserContext);
            AlneDex.Services.Marketplace.Contracts.App.CheckIfPublishAppHasFinishedResponseMessage response = new AlneDex.Services.Marketplace.Contracts.App.CheckIfPublishAppHasFinishedResponseMessage();

            using (var client = new AlneDex.Services.Marketplace.Contracts.App.AppServiceClient())
            {
                // The id arrives through the AsyncRequestId query parameter written into the
                // script by OpenPublishingPAAModal, or by this method's earlier answer.
                request.AsyncRequestId = CheckIfPublishAppHasFinishedAsyncRequestId.Value;

                response = client.CheckIfPublishAppHasFinished(request);
            }

            // The builder is only used in the branch where the job has not finished.
            StringBuilder scriptBuilder = new StringBuilder();
            using (var writer = CreateHtmlTextWriter())
            {
                if (response.hasFinished)
                {
                    var queryParams = new Dictionary<string, object>()
                    {
                        {"Id", response.AsyncRequest.EntityIdentifier }
                    };

                    // The redirect opens the View action for the entity the async request worked
                    // on.
                    WriteRedirectToAction(writer, "App", "AnnualPurchasingPlanEdit", "View", queryParams, false);
                }
                else
                {
                    // The same AsyncRequestId goes into the next poll URL, so every poll checks
                    // the same job.
                    var queryParams = new Dictionary<string, object>()
                    {
                        {"AsyncRequestId", CheckIfPublishAppHasFinishedAsyncRequestId.Value }
                    };

                    // Only a new delayed call is written here. The page stays blocked from the
                    // first script.
                    scriptBuilder.Append("<script language=\"javascript\">setTimeout(\"WaitForActionToComplete(" + Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, "App", "AnnualPurchasingPlanEdit",
                        "CheckIfPublishAppHasFinished", false, true, queryParams, true, null) + ")\", " + ConfigurationManager.AppSettings["UploadWaitTime"] + ");");

                    scriptBuilder.Append("</script>");
                    writer.Write(scriptBuilder.ToString());
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Reloads the plan by its id before changing the selection. If the plan is missing or no
        /// longer Active, only the error saying another user changed it is shown and the model is
        /// left untouched.
        /// </summary>
        protected override ActionResult SelectedAllAcquisitionsInternal()
        {
            var request = new AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanGetByIdRequestMessage(this.CurrentUserContext);
            AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanGetByIdResponseMessage response = new AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanGetByIdResponseMessage();

            using (var client = new AlneDex.Services.Marketplace.Contracts.App.AppServiceClient())
            {
                // The plan must already have an id, because the nested nullable Value is read
                // without a check.
                request.Id = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;
                client.AnnualPurchasingPlanGetById(request);
                response = client.AnnualPurchasingPlanGetById(request);
            }

            if (response == null || response.QueryResult == null ||
                response.QueryResult.BaseState != AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract.Active)
            {
                AddMessageToPanel(MessageType.Error, AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.AnnualPurchasingPlanMessages.APPWasChangedByAnotherUser.Value);
            }
            else
            {
                // Both select-all flags take the value posted for this action.
                Model.SelectAllAcq.Value = SelectedAllAcquisitionsValue.Value;
                Model.SelectAllAcqItems.Value = SelectedAllAcquisitionsValue.Value;
                // The explicit selected and excluded sets are replaced with empty ones, so picks
                // made before the toggle do not carry over.
                Model.SelectedAcquistions.Value = new NodeBase<ValueNodes.Int64ValueNode>();
                Model.ExcludedAcquisitions.Value = new NodeBase<ValueNodes.Int64ValueNode>();
                // Setting the search flag before the grid is initialized requests a fresh
                // acquisitions search for the rendered grid.
                Model.ExecuteAcquisitionsSearch.Value = true;

                InitializeTempAcqGridElement();
                using (var writer = CreateHtmlTextWriter())
                {
                    _grdTempAcqGrid.Render(writer);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Works the same way as SelectedAllAcquisitionsInternal, but for needs. It has the same
        /// Active check and error message, resets the needs flags and sets, and renders the temp
        /// needs grid.
        /// </summary>
        protected override ActionResult SelectedAllNeedsInternal()
        {
            var request = new AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanGetByIdRequestMessage(this.CurrentUserContext);
            AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanGetByIdResponseMessage response = new AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanGetByIdResponseMessage();

            using (var client = new AlneDex.Services.Marketplace.Contracts.App.AppServiceClient())
            {
                // As with acquisitions, the plan model must already hold an id.
                request.Id = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;
                client.AnnualPurchasingPlanGetById(request);
                response = client.AnnualPurchasingPlanGetById(request);
            }

            if (response == null || response.QueryResult == null ||
                response.QueryResult.BaseState != AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract.Active)
            {
                AddMessageToPanel(MessageType.Error, AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.AnnualPurchasingPlanMessages.APPWasChangedByAnotherUser.Value);
            }
            else
            {
                Model.SelectAllNeed.Value = SelectedAllNeedsValue.Value;
                Model.SelectAllNeedItems.Value = SelectedAllNeedsValue.Value;
                Model.SelectedNeeds.Value = new NodeBase<ValueNodes.Int64ValueNode>();
                Model.ExcludedNeeds.Value = new NodeBase<ValueNodes.Int64ValueNode>();
                Model.ExecuteNeedsSearch.Value = true;

                InitializeTempNeedsGridElement();
                using (var writer = CreateHtmlTextWriter())
                {
                    _grdTempNeedsGrid.Render(writer);
                }
            }

            return new EmptyResult();
        }
		/// <summary>
		/// Resets the quick search text, the procedure selection and the category filter to empty
		/// values, and resets the select-all state. It then reinitializes the affected elements and
		/// renders them together so the page refreshes them in one response.
		/// </summary>
		protected override ActionResult CleanAcquisitionsFilterInternal(FormCollection frmData)
		{
			Model.AcquisitionsQuickSearchText.Value = null;
			Model.ProcedureSelectionEntities.Value = new NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode>();
			Model.ProcedureSelection.Value = new NodeBase<ValueNodes.Int64ValueNode>();	
			Model.CategoriesAcquisitionFilterList.Value = new NodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode>();	 
			InitializeSelectAllAcqModelProperties();
			InitializeSearchAcquisitionElement();
			InitializeCategoryAcqFilterTagElement();
			InitializeTypeTagElement();
			
			// The search flag is set before the grid is initialized, in the same order the
			// select-all actions use.
			this.Model.ExecuteAcquisitionsSearch.Value = true;
			InitializeTempAcqGridElement();
			InitializeGridAcquisitionsHeaderTitleSpanElement();
			// All five elements are written in sequence to a single writer: category tag, search
			// box, type tag, grid and header title.
			using (var writer = CreateHtmlTextWriter())
			{
				_tagCategoryAcqFilterTag.Render(writer);						
				_txtSearchAcquisition.Render(writer);						
				_tagTypeTag.Render(writer);						
				_grdTempAcqGrid.Render(writer);						
				_spnGridAcquisitionsHeaderTitleSpan.Render(writer);										
			}
			
			return new EmptyResult();
		}
	}
}
