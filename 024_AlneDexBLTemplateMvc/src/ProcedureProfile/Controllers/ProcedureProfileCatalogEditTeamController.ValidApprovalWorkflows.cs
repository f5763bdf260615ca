/*
 * Supports editing a procedure team. It checks that redefined approval workflows give every task
 * group at least one task, and it compares the team version held in the model with the stored one
 * through the procedure teams service. Its partial-update actions change CurrentTeam or base.Model
 * first, then call the Initialize methods for the affected generated elements, such as the step
 * manager, step place, team table and toolbars. Only after that are those elements rendered into
 * an HTML writer. The step navigation overrides call the base action first and then render the
 * toolbars again.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using System.Linq.Expressions;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Helpers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers {
    public partial class ProcedureProfileCatalogEditTeamController : ProcedureProfileCatalogEditTeamControllerGenerated {
        /// <summary>
        /// Validates the structure of the approval workflow definition model
        /// </summary>
        /// <returns></returns>
        private bool ValidApprovalWorkflows() {
            // Hooks with no redefined workflow, or with a redefined workflow that has no task
            // groups, always pass. The first failing group posts one error message and stops the
            // whole check with false, so later hooks are not examined.
            foreach (var ph in CurrentTeam.Value.ApprovalWorkflowHooks.Value) {
                if (ph.Value.RedefinedWorkflow.HasValue) {
                    // ok, this is an approval workflow hook with redefined groups 
                    if (ph.Value.RedefinedWorkflow.Value.TaksGroups.HasValue) {
                        foreach (var group in ph.Value.RedefinedWorkflow.Value.TaksGroups.Value) {
                            // A group fails when Tasks has no value and also when Tasks exists but
                            // has zero child nodes.
                            if (!group.Value.Tasks.HasValue || group.Value.Tasks.Value.ChildNodesCount == 0) {
                                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error,
                                    string.Format(MarketplaceSentences.WorkflowMessages.ApprovalWorkflowEditMissingTasks.Value));
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Checks wether the underlying environment has been modified since this model was created.
        /// </summary>
        /// <returns></returns>
        private bool ValidadeCurrentModelVersion() {
            // The using block disposes the service client when the method leaves it, including on
            // the early return inside the Id check.
            using (var marketplaceProcedureTeamsServiceClient = new ProcedureTeamsServiceClient()) {
                var req = new ProcedureTeamGetByIdRequestMessage(this.CurrentUserContext);
                req.Id = base.Model.CurrentTeam.Value.Id.Value.Value;

                // An Id of zero or less makes no service call and falls through to the final true,
                // so a team with such an Id always counts as current.
                if (req.Id > 0) {
                    var teamNameResponse = marketplaceProcedureTeamsServiceClient.ProcedureTeamGetById(req);

                    // True when the service finds the team for this id and its stored version number
                    // matches the one held in the model, so false means the team was changed
                    // or removed since this model was loaded.
                    return teamNameResponse.QueryResult != null && (teamNameResponse.QueryResult.VersionNumber == base.Model.CurrentTeam.Value.VersionNumber.Value.Value);
                }
            }

            return true;
        }

        protected override ActionResult RefreshAccessTabInternal(FormCollection frmData) {
            // The value is nullable, so both null and false take the else branch. Only an explicit
            // true hides the access step and sets AllControl.
            if (RefreshAccessTabAllControlValue != null && RefreshAccessTabAllControlValue == true) {
                base.Model.StepManager.GetStep(BLTemplate.Mvc.ProcedureProfile.ViewCatalog.StepManagerStepManagerElementsGenerated.StpStepAccessStep.StepId).IsVisible = false;

                CurrentTeam.Value.AllControl.Value = true;
            }
            else {
                base.Model.StepManager.GetStep(BLTemplate.Mvc.ProcedureProfile.ViewCatalog.StepManagerStepManagerElementsGenerated.StpStepAccessStep.StepId).IsVisible = true;
                CurrentTeam.Value.AllControl.Value = false;

                // When all-control is off, each procedure document loses the member entry whose
                // key equals the current company code. FirstOrDefault means at most one matching
                // entry is removed per document.
                foreach (var item in CurrentTeam.Value.ProcedureDocuments.Value) {
                    var remove = item.Value.ProcedureMembers.Value.FirstOrDefault(inList => inList.Value.Key.Value == CurrentUserContext.CurrentCompanyCode);
                    if (remove != null)
                        item.Value.ProcedureMembers.Value.RemoveChildNode(remove);
                }
            }

            //Refresh All Controls in Step Mnager (Files, Teams and Access)
            InitializeStepManagerElement();
            InitializeMainTableRow3Cell1StepPlaceElement();
            // The step manager and the step place are written into one writer. Each step's
            // placeholder id is the step place ClientId and the step ClientId joined by an
            // underscore. For example, step place "P" and step "S2" give "P_S2". Only the current
            // step's placeholder gets the display class, and all others get the hidden class.
            using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
                _stpmStepManager.Render(writer);
                _tblMainTableTrRow3TdCell1StphStepPlace.Render(writer);

                foreach (var step in _stpmStepManager.Steps) {
                    WriteSetCssClass(string.Format("{0}_{1}", _tblMainTableTrRow3TdCell1StphStepPlace.ClientId, step.ClientId),
                                    step != _stpmStepManager.CurrentStep
                                    ? CssManager.PlaceHolderHidden
                                    : CssManager.PlaceHolderDisplay,
                                    writer);
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult AllUsersAccessDownloadAllChangedInternal(FormCollection frmData) {
            // The posted value is copied into the team model before the team table is initialized
            // again, so the rendered table shows the new setting.
            CurrentTeam.Value.AllUsersAccessDownloadAll.Value = AllUsersAccessDownloadAllChangedValue;

            InitializeTableContainerTeamElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
                _tblTableContainerTeam.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Renders the same step manager and step place output as the access-tab refresh. The
        /// visibility of the row 13 element is set after the Initialize calls and before rendering.
        /// The delegate captures the isVisible argument.
        /// </summary>
        private void RefreshRow13Element(bool isVisible) {

            InitializeStepManagerElement();
            InitializeMainTableRow3Cell1StepPlaceElement();
            _fdsDetailsP2GenTblHeaderTableTrRow13.IsVisible = new DelegateValueWrapper<bool?>(() => isVisible);
            using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
                _stpmStepManager.Render(writer);
                _tblMainTableTrRow3TdCell1StphStepPlace.Render(writer);

                foreach (var step in _stpmStepManager.Steps) {
                    WriteSetCssClass(string.Format("{0}_{1}", _tblMainTableTrRow3TdCell1StphStepPlace.ClientId, step.ClientId),
                                    step != _stpmStepManager.CurrentStep
                                    ? CssManager.PlaceHolderHidden
                                    : CssManager.PlaceHolderDisplay,
                                    writer);
                }
            }
        }


        protected override ActionResult UsersDocumentAccessGridOrderByInternal(string columnId, string sort,
            string grdUsersDocumentAccessGridSelection) {
            if (!string.IsNullOrEmpty(sort)) {
                Model.UsersDocumentAccessGridSortOrder.Value = sort;
                // Only the exact string "NameDESC" sorts descending. Any other non-empty value,
                // such as "NameASC" or an unrelated column key, sorts ascending by name.
                if (sort == "NameDESC") {

                    // ToList makes a separate sorted list before ClearChildNodes runs, so the
                    // nodes can be added back in the new order after the collection is emptied.
                    var ordered = CurrentTeam.Value.UsersDocumentAccess.Value
                        .OrderByDescending(x => x.Value.Name.Value)
                        .ToList();

                    CurrentTeam.Value.UsersDocumentAccess.Value.ClearChildNodes();
                    CurrentTeam.Value.UsersDocumentAccess.Value.AddRange(ordered);
                }
                else {
                    var ordered = CurrentTeam.Value.UsersDocumentAccess.Value
                        .OrderBy(x => x.Value.Name.Value)
                        .ToList();

                    CurrentTeam.Value.UsersDocumentAccess.Value.ClearChildNodes();
                    CurrentTeam.Value.UsersDocumentAccess.Value.AddRange(ordered);
                }

                // When sort is null or empty, the stored sort order and the list order stay as
                // they are and the URL is not updated. The grid is still refreshed below in both
                // cases.
                UpdateCurrentContextUrl();
            }

            RefreshGridUsersDocumentAccess();

            return new EmptyResult();
        }

        public override ActionResult StepManagerGoToDorviFen(FormCollection frmData) {
            // The base navigation runs first, so the toolbars are initialized and rendered for the
            // step that has just been selected.
            ActionResult result = base.StepManagerGoToDorviFen(frmData);
            InitializeAndRenderToolBars();
            return result;
        }

        private void InitializeAndRenderToolBars() {

            // The toolbar and its placeholder are both initialized before either one is rendered,
            // and both go into the same writer.
            InitializeToolBarElement();
            InitializeToolBarPlaceHolderElement();
            // re-render the toolbars.
            using (HtmlTextWriter writer = CreateHtmlTextWriter()){
                _tbToolBar.Render(writer);
                _tbToolBarPlaceHolder.Render(writer);
            }

        }


        public override ActionResult StepManagerGoToPreviousStep(FormCollection frmData) {
            ActionResult result = base.StepManagerGoToPreviousStep(frmData);
            InitializeAndRenderToolBars();
            return result;
        }

        public override ActionResult StepManagerGoToStep(FormCollection frmData) {
            ActionResult result = base.StepManagerGoToStep(frmData);
            InitializeAndRenderToolBars();
            return result;
        }
    }

}
