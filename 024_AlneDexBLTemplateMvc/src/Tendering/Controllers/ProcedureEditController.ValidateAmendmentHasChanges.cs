/*
 * Validates a pending amendment before it is applied, configures the page toolbar and approve
 * buttons, and fills in placeholder lot text. The two validation methods either call the tendering
 * service or inspect the model. When a check fails, each adds a validation message and clears
 * CurrentStep.ExecutedActionName. RefreshApproveButtonInternal recomputes whether the dossier's
 * team has a workflow in the current step and, when needed, re-renders both toolbars through
 * RefreshToolbars, which creates missing toolbar elements first. The approve button initializers
 * hand both buttons to ApproveButtonConfig, which picks the label and click trigger from the model
 * and the step metadata.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using System;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        #region Controller Generated Partial

        #region For Change Request State

        /// <summary>
        /// Asks the tendering service whether the current amendment has changes and returns the
        /// service's result. A null response, a null result and HasChanges false all lead to the
        /// same outcome: a warning message, a cleared executed action name and a fresh result with
        /// all three flags false. Callers can therefore read the flags without checking for null.
        /// The amendment id is read through three Value levels, so the amendment and its id must be
        /// set before calling.
        /// </summary>
        private RequestAmendmentHasChangesQueryResultSetDataContract ValidateAmendmentHasChanges()
        {
            RequestAmendmentHasChangesResponseMessage entityGetQueryResponseMessage = null;

            // The client is disposed right after the single call; only the response is kept for
            // the checks below.
            using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
            {
                var request = new RequestAmendmentHasChangesRequestMessage(CurrentUserContext)
                {
                    RequestAmendmentId = Model.CurrentAmendment.Value.Id.Value.Value
                };
                entityGetQueryResponseMessage = tenderingServiceClient.RequestAmendmentHasChanges(request);
            }

            if (entityGetQueryResponseMessage == null || entityGetQueryResponseMessage.QueryResult == null || !entityGetQueryResponseMessage.QueryResult.HasChanges)
            {
                AddValidationErrorMessage(TenderingMessages.RequestAmendmentCannotApplyRequestAmendmentWarningMessage.Value);

                // Cleared together with the message, the same pattern
                // ValidateAmendmentDispatchText follows on failure.
                CurrentStep.ExecutedActionName.Value = string.Empty;
                // When the service answers HasChanges false, its own evaluation and questionnaire
                // flags are discarded here and replaced by false.
                return new RequestAmendmentHasChangesQueryResultSetDataContract() { HasChanges = false, HasEvaluationChanges = false, HasQuestionnaireChanges = false };
            }

            return entityGetQueryResponseMessage.QueryResult;
        }

        /// <summary>
        /// Returns false and adds the purpose validation message when the dispatch text is absent,
        /// null or empty. Text made only of spaces passes, because only IsNullOrEmpty is checked.
        /// </summary>
        private bool ValidateAmendmentDispatchText()
        {

            if (!Model.CurrentAmendment.Value.DispatchText.HasValue || string.IsNullOrEmpty(Model.CurrentAmendment.Value.DispatchText.Value))
            {
                AddValidationErrorMessage(TenderingMessages.ProcedureRequestEditApplyAmendmentPurposeValidation.Value);
                CurrentStep.ExecutedActionName.Value = string.Empty;
                return false;
            }

            return true;
        }
        #endregion

        #region RefreshToolbars

        /// <summary>
        /// Opens a writer from CreateHtmlTextWriter, lets the overload render into it and disposes
        /// it afterwards.
        /// </summary>
        private void RefreshToolbars()
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                RefreshToolbars(writer);
            }
        }

        /// <summary>
        /// The toolbar fields stay null until their elements are built, so each is initialized on
        /// demand. ShowHideActions then adjusts the actions before both are rendered, the top
        /// toolbar first.
        /// </summary>
        private void RefreshToolbars(HtmlTextWriter writer)
        {
            if (_trRowToolbarTopTdCell1TbToolBar == null)
            {
                InitializeRowToolbarTopCell1ToolBarElement();
            }

            if (_tbToolBarPlaceHolder == null)
            {
                InitializeToolBarPlaceHolderElement();
            }

            ShowHideActions();

            _trRowToolbarTopTdCell1TbToolBar.Render(writer);
            _tbToolBarPlaceHolder.Render(writer);
        }
        #endregion

        #region ApproveDossier
        /// <summary>
        /// Does nothing unless the dossier has a team. Otherwise it stores the newly computed
        /// workflow flag, clears TreeViewModelKey, refreshes the step's workflow actions for the
        /// team and re-renders the toolbars. It returns EmptyResult in every case, so any markup
        /// comes from RefreshToolbars rather than from the returned result.
        /// </summary>
        protected override ActionResult RefreshApproveButtonInternal()
        {
            if (Model.CurrentDossier.Value.Team.HasValue)
            {

                bool teamHasWorkflow = ProcedureProfileRuntime.TeamHasWorkflowInStep(CurrentStep, Model.CurrentDossier.Value.Team.Value);

                // The refresh runs when the team has no missing task assignments or the workflow
                // flag differs from the stored one. A stored null also counts as different.
                // Example: missing assignments and an unchanged flag skip the refresh, while
                // missing assignments with the flag going from false to true refresh.
                if (!DossierHelper.ProcedureTeamHasMissAssignTasks(Model.CurrentDossier.Value.Team) ||
                    teamHasWorkflow != Model.TeamHasWorkflow.Value)
                {
                    Model.TeamHasWorkflow.Value = teamHasWorkflow;
                    Model.TreeViewModelKey.Value = null;
                    ProcedureProfileRuntime.RefreshActionsWorkflowInStep(CurrentStep, Model.CurrentDossier.Value.Team.Value);
                    RefreshToolbars();
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// After the base setup, the toolbar copy of the approve button gets the same label and
        /// trigger as the standalone button.
        /// </summary>
        public override void InitializeToolBarPlaceHolderApproveDossierElement()
        {
            base.InitializeToolBarPlaceHolderApproveDossierElement();
            ApproveButtonConfig(_tbToolBarPlaceHolderBtnApproveDossier);
        }

        /// <summary>
        /// The standalone approve button is configured in the same way as its toolbar copy.
        /// </summary>
        public override void InitializeApproveDossierElement()
        {
            base.InitializeApproveDossierElement();
            ApproveButtonConfig(_btnApproveDossier);
        }

        /// <summary>
        /// Chooses the label from Model.TeamHasWorkflow, treating a null wrapper or a null value as
        /// no workflow. When the step has a BuyerSigned action, the click triggers are also
        /// replaced.
        /// </summary>
        private void ApproveButtonConfig(MVCViewButton approveButton)
        {
            StepMetaDataActionModelValueNode action = null;

            if (CurrentStep != null && CurrentStep.Actions.HasValue)
            {
                // Matches the action by comparing its name with the BuyerSigned enum name using an
                // exact, case-sensitive string comparison.
                action = CurrentStep.Actions.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(ActionTypeName.BuyerSigned.ToString()));
            }

            if (Model.TeamHasWorkflow != null && Model.TeamHasWorkflow.Value != null && Model.TeamHasWorkflow.Value.Value)
            {
                approveButton.Text = Model.NextActionLabelWithWorkflow;
            }
            else
            {
                approveButton.Text = Model.NextActionLabelWithoutWorkflow;
            }

            // Without a BuyerSigned action, the click triggers set by the base initializer are
            // left unchanged.
            if (action != null)
            {
                // Every existing trigger is removed, so the ApproveDossier postback becomes the
                // only one. Its command argument carries the action's next document state name.
                approveButton.OnClick.RemoveAll(o => true);
                approveButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    ActionName = "ApproveDossier",
                    UseAjax = true,
                    BlockForm = true,
                    CommandArguments = (IValueWrapper<string>)action.Value.NextDocStateName
                });
            }
        }
        #endregion

        /// <summary>
        /// After the base setup, styles the main buttons, matched by Id substrings, as primary
        /// buttons. For steps with options, it also attaches four view-model JSON arguments to
        /// buttons that post ChangeDocState.
        /// </summary>
        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {

            base.OnPageToolBarInitialize(toolbar);

            if (toolbar.RightElements.Count > 0)
            {
                foreach (var viewElement in toolbar.RightElements)
                {
                    if (viewElement is MVCViewButton)
                    {
                        MVCViewButton mvcViewButton = (MVCViewButton)viewElement;
                        if (mvcViewButton.Id.Contains("CreateProcedure") || mvcViewButton.Id.Contains("Finish") || mvcViewButton.Id.Contains("PublishRequest") || mvcViewButton.Id.Contains("ApplyAmendment"))
                        {
                            mvcViewButton.CssClass = "btn btn-sm btn-main";
                        }

                        #region Appendding the JSONViewModels holding the businessItemValues fields data
                        // The JSON arguments are added only when the current step has at least one
                        // option node.
                        if (CurrentStep != null && CurrentStep.Options.HasValue && CurrentStep.Options.Value.ChildNodesCount > 0)
                        {
                            // The arguments are set on the button's first trigger, replacing any
                            // collection it already had. The form is blocked while the post runs.
                            if (mvcViewButton.OnClick.Find(o => o is MVCViewElementPostBackTrigger && ((MVCViewElementPostBackTrigger)o).ActionName == "ChangeDocState") != null)
                            {
                                ((MVCViewElementPostBackTrigger)mvcViewButton.OnClick[0]).Arguments = new MVCViewArgumentCollection(
                                    new MVCViewArgument()
                                    {
                                        Name = "viewModelsDataJSONStringBusinessItemValues",
                                        Value = new MVCViewGetViewModelsJSONArgumentValue
                                        {
                                            ViewModelName = (IValueWrapper<string>)new StringValueWrapper("BusinessItemValues"),
                                        }
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "viewModelsDataJSONPriceListLineValues",
                                        Value = new MVCViewGetViewModelsJSONArgumentValue
                                        {
                                            ViewModelName = (IValueWrapper<string>)new StringValueWrapper("PriceListLineValues")
                                        }
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "ViewModelsDataJSONStringEvaluation",
                                        Value = new MVCViewGetViewModelsJSONArgumentValue
                                        {
                                            ViewModelName = (IValueWrapper<string>)new StringValueWrapper("EvaluationData"),
                                        }
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "viewModelsDataJSONLotValues",
                                        Value = new MVCViewGetViewModelsJSONArgumentValue
                                        {
                                            ViewModelName = (IValueWrapper<string>)new StringValueWrapper("LotValues")
                                        }
                                    }
                                );
                                ((MVCViewElementPostBackTrigger)mvcViewButton.OnClick[0]).BlockForm = true;
                            }
                        }
                        #endregion
                    }
                }
            }
        }

        #endregion

        #region Methods to Format the Message in the Lot - Because is being refreshed in an Incorrect Way
        /// <summary>
        /// Replaces the base text of the placeholder lot span with the localized click-to-add
        /// label.
        /// </summary>
        public override void InitializeDummyLotSpanElement()
        {
            base.InitializeDummyLotSpanElement();
            _spnDummyLotSpan.Text = new StringValueWrapper(TenderingMessages.ClickToAddLotLabel.Value);
        }


        public override void InitializeDummyLotOrderNumberElement()
        {
            base.InitializeDummyLotOrderNumberElement();
            if (Model.CurrentLots.HasValue && Model.CurrentLots.Value != null)
            {
                // Shows the next order number, one more than the current lot count: with three
                // lots it shows "4". When CurrentLots is absent, the base text stays.
                _spnDummyLotOrderNumber.Text = new StringValueWrapper(Convert.ToString(Model.CurrentLots.Value.ChildNodesCount + 1));
            }
        }

        #endregion
    }
}
