/*
 * Prepares the procedure edit view from its Model. InitializeElements sets the edit option's
 * visibility, creates empty contract-document and budget lists where they are missing, computes
 * the step locks and the team alert flag, runs the base element setup, hides the questionnaire if
 * needed and appends a resize script to the main form. InitializeViewActions registers client-side
 * math models, a change trigger and decimal-format settings, but only when a current request
 * exists. The remaining overrides adjust single elements after their base setup.
 */
#pragma warning disable 1591

using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	
	
	/// <summary>
	/// Controller ProcedureEditController
	/// </summary>
	public partial class ProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
	{
        public override void InitializeElements()
		{
           // The edit option is reconsidered only when it is already marked visible.
           if(optionEdit!=null && optionEdit.IsVisible.HasValue && optionEdit.IsVisible.Value==true)
            {

                Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode enableHasPriceListQuestions;
                // The chosen node becomes the option's IsVisible value. The option stays visible
                // when the procedure has price-list questions, or otherwise when edition without a
                // price list is allowed.
                if (Model.HasPriceListQuestions.Value != null && Model.HasPriceListQuestions.Value == true)
                {
                    enableHasPriceListQuestions = Model.HasPriceListQuestions;
                }
                else
                {
                    enableHasPriceListQuestions = Model.AllowEditionWithoutPriceList;
                }

                optionEdit.IsVisible = enableHasPriceListQuestions;
                // The Contains check keeps the context menu from holding the edit link twice.
                if (enableHasPriceListQuestions.Value == true && !_cmViewOptionsContextMenu.Links.Contains(this.optionEdit))
                {
                    _cmViewOptionsContextMenu.Links.Add(this.optionEdit);
                }

            }


            // An empty list model and an empty ContractDocuments node are created here, so later
            // code can read the documents without checking for missing values first.
            if (!Model.ContractDocumentList.HasValue)
            {
                Model.ContractDocumentList.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ContractDocListModel();
            }
			
			if (!(Model.ContractDocumentList.Value.ContractDocuments.HasValue)) {
				Model.ContractDocumentList.Value.ContractDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ContractDocumentModelValueNode>();
			}

            PopulateAnnouncementList();

            Model.SupportViewTitle.Value = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.PostItEditSupportViewTitle.Value;
            // Request steps are locked when there is no current request or the user may not view
            // it. Otherwise the lock follows RequestIsUnderImportExcelLots(). For example, a
            // viewable request that is not importing lots gives false.
            Model.RequestStepsLock.Value = (Model.CurrentRequest != null && Model.CurrentRequest.HasValue && Model.HasAccessToViewRequest.Value.Value) ? RequestIsUnderImportExcelLots() : true;
            // The amendment and auction-details steps are locked whenever there is no current
            // amendment or e-auction request.
            Model.AmendmentStepsLock.Value = Model.CurrentAmendment == null || !Model.CurrentAmendment.HasValue;
            Model.AuctionDetailsStepsLock.Value = Model.CurrentEAuctionRequest == null || !Model.CurrentEAuctionRequest.HasValue;

            EnableDisableRegions(null);

            // Budget settings apply only to a current request outside the amendment-request
            // perspective, and only when BudgetSettingsEditable is true.
            if (Model.CurrentRequest.HasValue && Model.CurrentPerspective != AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.AmendmentRequest && Model.BudgetSettingsEditable.HasValue && Model.BudgetSettingsEditable.Value.GetValueOrDefault() == true && Model.BudgetSettingsEditable.HasValue)
            { ///Inclusion of budget settings!

                if (!(Model.CurrentRequest.Value.BPINItems.HasValue))
                {
                    Model.CurrentRequest.Value.BPINItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode>();
                }
                
                // An empty budget list gets one seed item. Its year is the current local year as
                // text, such as "2024", and its state is Active.
                if (Model.CurrentRequest.Value.BPINItems.Value.Count() == 0)
                {
                    AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode BPINItem = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode();
                    BPINItem.Value = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModel();
                    BPINItem.Value.Year.Value = System.DateTime.Now.Year.ToString();
                    BPINItem.Value.State.Value = AlneDex.Services.Marketplace.Contracts.ExternalIntegration.StateDataContract.Active;
                    Model.CurrentRequest.Value.BPINItems.Value.AddChildNode(BPINItem);
                }
            }
            // The base element setup runs only after the model lists and locks above have been
            // filled in.
            base.InitializeElements();
            HideQuestionnaire();

            // The alert flag comes from DossierHelper, which checks the dossier team against the
            // current user at Owner permission level. It is false when there is no dossier or no
            // team.
            if (Model.CurrentDossier.Value != null && Model.CurrentDossier.Value.Team.HasValue)
            {
                Model.ShowTeamAlert.Value = AlneDex.BLTemplate.Mvc.Helpers.DossierHelper.ValidateTeamsAreaAlert(Model.CurrentDossier.Value.Team.Value, this.CurrentUserContext.UserCode, Model.CurrentDossier.Value.ProfileDocUniqueName.Value, AlneDex.Services.Marketplace.Contracts.ProcedureTeams.PermissionLevelsDataContract.Owner);
            }
            else
            {
                Model.ShowTeamAlert.Value = false;
            }
            // The script calls ProcedureEditFormResizeFix once the document is ready. It is added
            // last to the main form, under a fixed Id.
            var frm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript(null)
            {
                AddAttributes = { [new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("type")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("text/javascript") },
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("\n$(function(){ProcedureEditFormResizeFix();});\n"),
                Id = "scr_ProcedureEditFormResizeFixScript"
            };
            this._frmMainForm.ChildElements.Add(frm);
        }

        /// <summary>
        /// This method reads the current request without a check of its own. Its only caller,
        /// InitializeViewActions, calls it after confirming that CurrentRequest has a value.
        /// </summary>
        private void UpdateProcedureFormatSettings() {
			var formatSettings = new Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.Settings.SetProcedureFormatSettingsAction();
			formatSettings.Total = Model.CurrentRequest.Value.TotalsDecimalPlaces.Value;
			formatSettings.Intermedium = Model.CurrentRequest.Value.IntermediumDecimalPlaces.Value;

			base.AddJavaScriptActionItem(formatSettings);
		}

		/// <summary>
		/// InitializeViewActions ProcedureEditView
		/// </summary>
		public override void InitializeViewActions()
		{
			base.InitializeViewActions();
			
			if (Model.CurrentRequest.HasValue) {

				// The math engine is chosen by data sheet type. When it is null, no math models
				// are registered, but the format settings below are still added.
				var jsMathEngine = AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine.JsMathEngine.GetEngine(Model.DataSheetType.Value.Value);

				if (jsMathEngine != null)
				{
					var jsonModel = new Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.MathEngine.MathJsonModelFactory();

					jsonModel.JsonModel = Model.CurrentRequestData.Value.GetJsonModel(jsMathEngine);
					jsonModel.MathModelClassName = "RequestDataModel";

			

					base.AddJavaScriptActionItem(jsonModel);


					// An Amendment init action registers only the request data model. The change
					// trigger and the procedure row model are skipped.
					if (Model.InitAction != AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Amendment) {

						// Change events from inputs and selects inside the element keyed by the
						// data sheet type are passed to ProcedureRequestEngine.onChange.
						var delegateTrigger = new Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery.DelegateTriggerItem();
						delegateTrigger.ElementId = Model.GetModelKey(Model.DataSheetType.Value.Value);
						delegateTrigger.Method = "ProcedureRequestEngine.onChange";
						delegateTrigger.Selector = "input, select";
						delegateTrigger.Trigger = "change";

						var jsonModelRow = new Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.MathEngine.MathJsonModelFactory();

						jsonModelRow.JsonModel = Model.GetJsonModel(jsMathEngine);
						jsonModelRow.MathModelClassName = "ProcedureRequestModel";


						base.AddJavaScriptActionItem(delegateTrigger);
						base.AddJavaScriptActionItem(jsonModelRow);
					}

				}
				UpdateProcedureFormatSettings();


			}
		}

        public void HideQuestionnaire()
        {
            // The questionnaire step is hidden only in the amendment-request perspective when
            // LimitedAmendment is true. A false or missing value leaves the step's visibility
            // unchanged.
            if (Model.CurrentPerspective == Tendering.Models.ProcedureEditPerspectiveEnum.AmendmentRequest &&
                Model.LimitedAmendment.HasValue && Model.LimitedAmendment.Value.HasValue)
            {
                if (Model.LimitedAmendment.Value.Value == true)
                {
                    Model.StepManager.GetStep(QuestionnaireStep).IsVisible = false;
                }
            }

        }


        public override void InitializeCurrencyExactValueP3GenElement()
        {
            base.InitializeCurrencyExactValueP3GenElement();

            // The inline full width is set after the base call, so it applies to the select that
            // the base setup initializes.
            _selCurrencyExactValueP3Gen.Attributes["style"] = "width:100%";
        }
    
        }
}

#pragma warning restore 1591
