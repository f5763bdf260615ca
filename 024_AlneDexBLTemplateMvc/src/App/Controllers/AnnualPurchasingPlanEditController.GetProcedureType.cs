/*
 * Adds the hand-written parts of the annual purchasing plan edit controller: cell text for
 * acquisition and needs grid rows, deletion of the current plan, and toolbar styling and
 * re-rendering. The formatting methods read each row node together with lookup lists held on
 * base.Model, such as the procedure profile catalog and sub-procedure types.
 * ConfirmDeletePAAInternal calls the App service, then writes a redirect carrying a status
 * message. The toolbar and step methods render generated element fields straight into the HTML
 * writer and return EmptyResult, so the markup written is the whole response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Services.Marketplace.Contracts.App;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AnnualPurchasingPlanEditController : AnnualPurchasingPlanEditControllerGenerated
    {

        #region Methods

        /// <summary>
        /// Gets the procedure type
        /// </summary>
        /// <param name="parameter0">The model item</param>
        /// <returns>The procedure type</returns>
        protected override string GetProcedureType(object parameter0)
        {
            // "-" is returned when the flag is not set and no catalog entry matches the row's
            // PPCUniqueName.
            string retVal = "-";
            // The cast throws InvalidCastException if the grid passes any other node type.
            var modelItem = (AcquisitionsSearchQueryResultSetModelValueNode)parameter0;

            // The flag must exist, carry a value and be true, and when it is, its fixed message
            // wins over the profile lookup entirely.
            if (modelItem.Value.SeleccionAbreviadaAcuerdoMarco != null && modelItem.Value.SeleccionAbreviadaAcuerdoMarco.HasValue &&
                modelItem.Value.SeleccionAbreviadaAcuerdoMarco.Value.HasValue && modelItem.Value.SeleccionAbreviadaAcuerdoMarco.Value.Value)
                retVal = MarketplaceSentences.AnnualPurchasingPlanMessages.SeleccionAbreviadaAcuerdoMarco.Value;
            else
            {
                if (modelItem.Value.PPCUniqueName.HasValue)
                {
                    // The query is lazy, so Count() and First() below each run the Where over the
                    // catalog again.
                    var ProfileChildrenPPC = base.Model.ProcedureProfileCatalogList.Value.Where(itemPPC => itemPPC.Value.UniqueName.Value == modelItem.Value.PPCUniqueName.Value).AsEnumerable();
                    if (ProfileChildrenPPC.Count() > 0)
                    {
                        // The sentence code comes from mapping the row's PPC code, and the label
                        // of the first matching catalog entry is passed along with it to the
                        // translator.
                        retVal = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(ProcedureProfileCodeMapping.GetPpcLabelSentenceCodeByPpcCode(modelItem.Value.PPCUniqueName.Value),
                                                                                          Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Name,
                                                                                          ProfileChildrenPPC.First().Value.Label.Value);

                        // A sub-type is only appended when a profile matched, giving text such as
                        // "Label - Description".
                        if (modelItem.Value.SubProcedureTypeCode.HasValue)
                        {
                            // UniqueIdentifier is cast to string, so a non-string identifier
                            // throws instead of simply failing to match.
                            var SubType = base.Model.SubProcedureTypeList.Value.Where(itemSubType => (string)itemSubType.Value.UniqueIdentifier == modelItem.Value.SubProcedureTypeCode.Value).AsEnumerable();
                            if (SubType.Count() > 0)
                                retVal = retVal + " - " + SubType.First().Value.Description.Value;
                        }
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Gets the needs categories
        /// </summary>
        /// <param name="parameter0">The model item</param>
        /// <returns>The needs categories</returns>
        protected override string GetNeedsCategories(object parameter0)
        {
            // Rows without categories produce an empty cell.
            string retVal = string.Empty;
            var modelItem = (NeedsSearchQueryResultSetModelValueNode)parameter0;
            if (modelItem.Value.Categories.HasValue)
            {
                // Every space is removed, then each ";" ends one nowrap span and starts the next,
                // so "A; B" becomes a span holding A, a line break, then a span holding B.
                retVal = "<span style='white-space:nowrap'>" + modelItem.Value.Categories.Value.Replace(" ", "").Replace(";", "</span></br><span style='white-space:nowrap'>") + "</span>";
            }
            return retVal; ;
        }

        /// <summary>
        /// Gets the acquisiton categories
        /// </summary>
        /// <param name="parameter0">The model item</param>
        /// <returns>The acquisitions categories</returns>
        protected override string GetAcquisitionsCategories(object parameter0)
        {
            string retVal = string.Empty;
            var modelItem = (AcquisitionsSearchQueryResultSetModelValueNode)parameter0;
            // Same markup as the needs grid, applied to acquisition rows.
            if (modelItem.Value.Categories.HasValue)
            {
                retVal = "<span style='white-space:nowrap'>" + modelItem.Value.Categories.Value.Replace(" ", "").Replace(";", "</span></br><span style='white-space:nowrap'>") + "</span>";
            }
            return retVal; ;
        }

        /// <summary>
        /// Deletes the current annual purchasing plan
        /// </summary>
        /// <param name="frmData">The current form</param>
        /// <returns>The view result</returns>
        protected override ActionResult ConfirmDeletePAAInternal(FormCollection frmData)
        {
            // This placeholder is replaced by the service response inside the using block.
            var deleteResponse = new AnnualPurchasingPlanBulkDeleteResponseMessage();
            using (var client = new AppServiceClient())
            {
                // The bulk delete endpoint is used with a one-element list holding only the
                // current plan's Id.
                CustomListDataContract<long> IdList = new CustomListDataContract<long>();
                IdList.Add(base.Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value);

                // The request is built with CurrentUserContext, and the client is disposed once
                // the call returns.
                deleteResponse = client.AnnualPurchasingPlanBulkDelete(new AnnualPurchasingPlanBulkDeleteRequestMessage(CurrentUserContext)
                {
                    Ids = IdList
                });
            }

            Dictionary<string, object> parametersDictionary = new Dictionary<string, object>();

            // Messages is formatted as "text|Warning" when the service reports an error, otherwise
            // as "text|Success" with the deleted-successfully sentence.
            if (!string.IsNullOrEmpty(deleteResponse.ErrorMessage))
                parametersDictionary.Add("Messages", string.Format("{0}|Warning", deleteResponse.ErrorMessage));
            else
                parametersDictionary.Add("Messages", string.Format("{0}|Success", BusinessLineSentences.AnnualPurchasingPlanMessages.DeletedSuccessfully.Value));

            using (var writer = base.CreateHtmlTextWriter())
            {
                // The redirect to the management Index action is written into the response rather
                // than returned as a RedirectResult, which is why an EmptyResult follows.
                base.WriteRedirectToAction(writer, "App", "AnnualPurchasingPlanManagement", "Index", parametersDictionary, false);
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Refresh toolbar
        /// </summary>
        protected override ActionResult RefreshToolBarInternal()
        {
            // Elements are rebuilt from the current model before rendering, so the refreshed
            // toolbar reflects any state change.
            InitializeElements();
            using (var writer = base.CreateHtmlTextWriter())
            {
                // The main toolbar is written first and the placeholder toolbar second, in that
                // order in the output.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(writer);
                _tbToolBarPlaceHolder.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Called when the page is initializing the toolbar
        /// </summary>
        /// <param name="toolbar">The current page toolbar</param>
        protected override void OnPageToolBarInitialize(Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewFolderWidget toolbar)
        {
            // The base call runs first so the right-side buttons exist before their styles and
            // text are changed.
            base.OnPageToolBarInitialize(toolbar);
            if (toolbar.RightElements.Count > 0)
            {
                foreach (var item in toolbar.RightElements)
                {
                    if (item is Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)
                    {
                        var button = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)item;
                        // Ids are matched by substring, so any id containing one of these names
                        // gets the main style, and the delete style applies only when none of them
                        // matched.
                        if (button.Id.Contains("PublishPurchasingPlan") || button.Id.Contains("FinishPurchasingPlan") || button.Id.Contains("SendAPPToApproval"))
                        {
                            button.CssClass = "btn btn-sm btn-main";
                        }
                        else if (button.Id.Contains("DeletePurchasingPlan"))
                            button.CssClass = "btn btn-link Underline";

                        if (button.Id.Contains("SendAPPToApproval"))
                        {
                            // Without a team, or a team lacking approval workflow hooks, the
                            // button reads "Finish", otherwise "Send to Approval", both translated
                            // through the Actions scope.
                            if (!base.Model.CurrentAnnualPurchasingPlan.Value.Team.HasValue || !base.Model.CurrentAnnualPurchasingPlan.Value.Team.Value.ApprovalWorkflowHooks.HasValue)
                                button.Text = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                                {
                                    ScreenCode = "Translator.Core.Actions.FinishAction",
                                    ScopeCode = SentenceTypeDataContract.Actions,
                                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Finish")
                                };
                            else
                            {
                                button.Text = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                                {
                                    ScreenCode = "Translator.Core.Actions.SendToApproval",
                                    ScopeCode = SentenceTypeDataContract.Actions,
                                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Send to Approval")
                                };
                            }
                        }
                    }
                }
            }
        }

        private void InitializeAndRenderToolBars()
        {
            // The four button fields are cleared and then rebuilt by the Initialize calls that
            // follow.
            _btnPreviousStepButton = null;
            _btnDorviFenButton = null;
            _tbToolBarPlaceHolderBtnPreviousStepButton = null;
            _tbToolBarPlaceHolderBtnDorviFenButton = null;
            this.InitializePreviousStepButtonElement();
            this.InitializeDorviFenButtonElement();
            this.InitializeToolBarPlaceHolderPreviousStepButtonElement();
            this.InitializeToolBarPlaceHolderDorviFenButtonElement();

            // The previous-versions step is hidden when HidePreviousVersions is true or the plan's
            // state equals "InEdition".
            if ((base.Model.HidePreviousVersions.Value.HasValue && base.Model.HidePreviousVersions.Value.Value) ||
                (base.Model.CurrentAnnualPurchasingPlan.Value.State.Value.Equals("InEdition")))
            {
                // IsVisible becomes a delegate that always yields false.
                _stpPreviousVersionsStep.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return false; });
            }
            // Both step buttons, their placeholder copies and then the step manager are rendered
            // in this order into one writer.
            using (var writer = base.CreateHtmlTextWriter())
            {
                _btnPreviousStepButton.Render(writer);
                _btnDorviFenButton.Render(writer);
                _tbToolBarPlaceHolderBtnPreviousStepButton.Render(writer);
                _tbToolBarPlaceHolderBtnDorviFenButton.Render(writer);
                _frmStepsFormStpmStepManager.Render(writer);
            }
        }

        public override ActionResult StepManagerGoToDorviFen(FormCollection frmData)
        {
            // Base navigation runs first so the model holds the new step before the buttons are
            // rebuilt, and the base result is returned unchanged.
            var retVal = base.StepManagerGoToDorviFen(frmData);
            InitializeAndRenderToolBars();
            return retVal;
        }

        public override ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
        {
            // Same sequence as the forward step: base navigation, re-render, then the base result.
            var retVal = base.StepManagerGoToPreviousStep(frmData);
            InitializeAndRenderToolBars();
            return retVal;
        }

        #endregion
    }

}
