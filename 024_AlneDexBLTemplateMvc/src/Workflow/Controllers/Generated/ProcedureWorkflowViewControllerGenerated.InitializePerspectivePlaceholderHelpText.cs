/*
 * Serves the procedure workflow view's post actions: edit request, edit, task owner refresh and
 * view status update. Every action runs the same gate. It checks credits, runs a before-action
 * hook, calls its Internal method to build the view, runs the after-action hook and records credit
 * use only on success. The edit actions first store their arguments in fields and, when model
 * storage is enabled, build a fresh model. UpdateViewStatus only processes its bound arguments in
 * that case. InitModelInternal loads model data from the workflow service, and the page id,
 * package id and hyperlink are derived from the model's perspective and init action.
 */
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.WCF;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Workflow;
using AlneDex.Mvc.Marketplace.References.Models;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class ProcedureWorkflowViewControllerGenerated : BusinessLineControllerBase<ProcedureWorkflowViewModel>
    {
        /// <summary>
        /// The switch has only a default branch, so this returns null for every perspective and
        /// never reads key; a virtual override is where per-perspective placeholder help text would
        /// come from.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return (result);
        }

        /// <summary>
        /// Like the help-text lookup, yields null for any perspective and ignores key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return (result);
        }

        /// <summary>
        /// Resets every cached element field of the team configuration form to null, walking from
        /// the form and table down through rows, cells, labels, links and the alert image to the
        /// no-team span.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmTeamConfigurationTableForm = null;
            _tblTeamConfigurationTable = null;
            _tblTeamConfigurationTableTrRow1 = null;
            _tblTeamConfigurationTableTrRow1TdCell1 = null;
            _spnTeamAlertIcon = null;
            _tblTeamConfigurationTableTrRow2Widget = null;
            _tblTeamConfigurationTableTrRow2WidgetTdCellTeam = null;
            _tblTeamConfigurationTableTrRow2WidgetTdCellTeamDivDivTeam = null;
            _lblProcedureTeam = null;
            _lnkTeamDetail1P3Gen = null;
            _lnkTeamDetail2P3Gen = null;
            _spnTeamName = null;
            _trTeamUserAlertRow = null;
            _tdTeamUserAlert = null;
            _imgImageTeamUserAlert = null;
            _tdTeamUserAlertLitSpacer1 = null;
            _lblImageTeamUserAlertText = null;
            _tblTeamConfigurationTableTrDefinedWorkflowRow = null;
            _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell = null;
            _tblTableWorflows = null;
            _spnNoTeamAvaiableGen = null;
        }

        /// <summary>
        /// Only flags with no value are filled, so anything set earlier keeps priority: an
        /// IsEditable already true stays true, while an unset CanChangeTeam becomes false. In
        /// EditRequest and Edit this runs after the bound-argument step for that reason.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (! Model.HasAccessToManageTeam.HasValue)
            {
               Model.HasAccessToManageTeam.Value = false;
            }
            if (! Model.IsEditable.HasValue)
            {
               Model.IsEditable.Value = false;
            }
            if (! Model.IsFromConnect.HasValue)
            {
               Model.IsFromConnect.Value = false;
            }
            if (! Model.IsFenlalioConnect.HasValue)
            {
               Model.IsFenlalioConnect.Value = false;
            }
            if (! Model.CanChangeTeam.HasValue)
            {
               Model.CanChangeTeam.Value = false;
            }
        }

        /// <summary>
        /// Replaces OwnerSearchParameters with a new empty query-parameters model; the edit actions
        /// call this right after creating the model and before bound arguments are applied.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.OwnerSearchParameters.Value = new UserRefSearchMembersQueryParametersModel();
        }

        /// <summary>
        /// Leaves the model unchanged; as a virtual method it is the point where a derived
        /// controller can copy posted form values into the model.
        /// </summary>
        public virtual void FillModelWithTeamConfigurationTableFormFormData(FormCollection frmData)
        {
        }

        private void TeamConfigurationTableFormUpdateReferenceDataVersionNorm()
        {
        }

        private void TeamConfigurationTableFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Builds the model from the init action and perspective currently held by the controller,
        /// unlike the edit actions, which pass their own init action.
        /// </summary>
        protected override ProcedureWorkflowViewModel CreateModel()
        {
            var model = new ProcedureWorkflowViewModel(_currentInitAction, _currentPerspective);

            return (model);
        }


        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult EditRequest(string procedureProfileName, int? profileVersion)
        {
            // Kept in fields so the bound-argument step, and any override of it, can read the
            // arguments once the new model exists.
            _editRequestProcedureProfileName = procedureProfileName;

            _editRequestProfileVersion = profileVersion;

            // With model storage enabled the stored model is replaced by a new one for this
            // action; the order matters, because attributes are reset before bound arguments and
            // defaults only fill what those left unset.
            if ((((MVCInstanceControllerBase) (this)).ModelStorageEnabled))
            {
                BeforeModelInstanciation();

                // When no perspective is held, the enum value 0 is used; a held value of 0 and a
                // missing one give the same perspective.
                Model = new ProcedureWorkflowViewModel(ProcedureWorkflowViewInitActionEnum.EditRequest, ((_currentPerspective.HasValue) ? ((ProcedureWorkflowViewPerspectiveEnum) (_currentPerspective.Value)) : ((ProcedureWorkflowViewPerspectiveEnum) (0))));

                AfterModelInstanciation();

                InitializeModelAttributes();

                ProcessEditRequestBoundArguments();

                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // The credit key is the view name plus action name; without credits the Internal
            // method and both hooks are skipped.
            var hasCredits = HasCreditsToPerformAction("ProcedureWorkflowView.EditRequest");

            if (hasCredits)
            {
                var preServiceResult = ExecuteBeforeActionMetaAction("EditRequest");

                if (preServiceResult)
                {
                    result = EditRequestInternal();
                // The after-action hook runs whatever the Internal method returned, but credit is
                // recorded only if IsActionSuccesful reports success.
                ExecuteAfterActionMetaAction("EditRequest");

                if (IsActionSuccesful())
                {
                        // The recorded key is prefixed with ScreenCode, e.g. a screen code S gives
                        // "S.ProcedureWorkflowView.EditRequest".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureWorkflowView.EditRequest", "ProcedureWorkflowView", "BusinessLine");
                    }
                }
                else
                {
                    // An Ajax caller gets an EmptyResult carrying only the message; a full request
                    // re-renders the current model with freshly initialized elements.
                    AddExecuteBeforeActionFailedMessage("EditRequest");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed hook: message always, view only for non-Ajax requests.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();

                    result = View(ViewName, Model);
                }
            }

            return (result);
        }

        /// <summary>
        /// Loads the model first; if that triggered a redirect the view is not built, and
        /// AvoidInitializingElements lets the view render without rebuilding elements or view
        /// actions.
        /// </summary>
        protected virtual ActionResult EditRequestInternal()
        {
            this.InitModel();

            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }

        protected virtual void ProcessEditRequestBoundArguments()
        {
        }

        /// <summary>
        /// Produces a relative link carrying only the perspective, e.g.
        /// "Workflow/ProcedureWorkflowView/EditRequest?Perspective=Default"; the procedure profile
        /// name and version are not put in the link.
        /// </summary>
        protected virtual string GetEditRequestHyperLink()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("Workflow/ProcedureWorkflowView/EditRequest");

            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return (sb.ToString());
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Edit(bool? isBuyerSide)
        {
            // Held so ProcessEditBoundArguments can copy it into the new model, which does not
            // exist yet at this point.
            _editIsBuyerSide = isBuyerSide;

            if ((((MVCInstanceControllerBase) (this)).ModelStorageEnabled))
            {
                BeforeModelInstanciation();

                Model = new ProcedureWorkflowViewModel(ProcedureWorkflowViewInitActionEnum.Edit, ((_currentPerspective.HasValue) ? ((ProcedureWorkflowViewPerspectiveEnum) (_currentPerspective.Value)) : ((ProcedureWorkflowViewPerspectiveEnum) (0))));

                AfterModelInstanciation();

                InitializeModelAttributes();

                ProcessEditBoundArguments();

                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            var hasCredits = HasCreditsToPerformAction("ProcedureWorkflowView.Edit");

            if (hasCredits)
            {
                var preServiceResult = ExecuteBeforeActionMetaAction("Edit");

                if (preServiceResult)
                {
                    // Same gate as EditRequest; only the action name in the hook, credit and
                    // message keys differs.
                    result = EditInternal();
                ExecuteAfterActionMetaAction("Edit");

                if (IsActionSuccesful())
                {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureWorkflowView.Edit", "ProcedureWorkflowView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Edit");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();

                    result = View(ViewName, Model);
                }
            }

            return (result);
        }

        /// <summary>
        /// Matches EditRequestInternal step for step: load, stop on redirect, optionally build
        /// elements, render.
        /// </summary>
        protected virtual ActionResult EditInternal()
        {
            this.InitModel();

            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }

        protected virtual void ProcessEditBoundArguments()
        {
            // A null argument is copied as is; IsBuyerSide is not among the flags
            // SetModelDefaultValues fills, so it stays without a value.
            Model.IsBuyerSide.Value = _editIsBuyerSide;
        }

        protected virtual string GetEditHyperLink()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("Workflow/ProcedureWorkflowView/Edit");

            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            // The flag stays false, so the separator is always '&', which fits because the
            // Perspective pair already opened the query with '?', giving
            // "...Edit?Perspective=Default&IsBuyerSide=" followed by the wrapper's formatted
            // value.
            var lastArgumentWrote = false;

            if (Model.IsBuyerSide.HasValue)
            {
                sb.Append(lastArgumentWrote ? '?' : '&');
                sb.AppendFormat("IsBuyerSide={0}", Model.IsBuyerSide);
                lastArgumentWrote = false;
            }

            return (sb.ToString());
        }

        /// <summary>
        /// Chooses the link builder by init action; with no model, or an init action other than the
        /// two edits, the result is null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string sbResult = null;

            if (!ReferenceEquals(Model, null))
            {
                switch (Model.InitAction)
                {
                    case ProcedureWorkflowViewInitActionEnum.EditRequest:
                        sbResult = GetEditRequestHyperLink();
                        break;
                    case ProcedureWorkflowViewInitActionEnum.Edit:
                        sbResult = GetEditHyperLink();
                        break;
                    default:
                        break;
                }
            }

            return (sbResult);
        }

        /// <summary>
        /// The Default perspective and the no-model case share one fixed page id; any other
        /// perspective yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (!ReferenceEquals(Model, null))
            {
                switch (Model.CurrentPerspective)
                {
                    case ProcedureWorkflowViewPerspectiveEnum.Default:
                        pageId = "10007075";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                pageId = "10007075";
            }

            return (pageId);
        }

        /// <summary>
        /// Unlike the page id, a missing model gives null here; only the Default perspective has a
        /// package id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            if (!ReferenceEquals(Model, null))
            {
                switch (Model.CurrentPerspective)
                {
                    case ProcedureWorkflowViewPerspectiveEnum.Default:
                        packageId = "workflow.10007075";
                        break;
                    default:
                        break;
                }
            }

            return (packageId);
        }


        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RefreshTaskOwner()
        {
            // Takes no arguments and builds no new model, so the view is rendered from whatever
            // model the controller already holds.
            ActionResult result = new EmptyResult();

            var hasCredits = HasCreditsToPerformAction("ProcedureWorkflowView.RefreshTaskOwner");

            if (hasCredits)
            {
                var preServiceResult = ExecuteBeforeActionMetaAction("RefreshTaskOwner");

                if (preServiceResult)
                {
                    result = RefreshTaskOwnerInternal();
                ExecuteAfterActionMetaAction("RefreshTaskOwner");

                if (IsActionSuccesful())
                {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureWorkflowView.RefreshTaskOwner", "ProcedureWorkflowView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshTaskOwner");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();

                    result = View(ViewName, Model);
                }
            }

            return (result);
        }

        /// <summary>
        /// Does not call InitModel, so nothing is reloaded from the service; elements and view
        /// actions are rebuilt on the current model.
        /// </summary>
        protected virtual ActionResult RefreshTaskOwnerInternal()
        {
            InitializeElements();

            InitializeViewActions();

            return (View(ViewName, Model));
        }


        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult UpdateViewStatus(long? teamId)
        {
            // The team id is only stored; the bound-argument step is empty and no new model is
            // created, so the existing model is kept.
            _updateViewStatusTeamId = teamId;

            if ((((MVCInstanceControllerBase) (this)).ModelStorageEnabled))
            {
                ProcessUpdateViewStatusBoundArguments();

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            var hasCredits = HasCreditsToPerformAction("ProcedureWorkflowView.UpdateViewStatus");

            if (hasCredits)
            {
                var preServiceResult = ExecuteBeforeActionMetaAction("UpdateViewStatus");

                if (preServiceResult)
                {
                    result = UpdateViewStatusInternal();
                ExecuteAfterActionMetaAction("UpdateViewStatus");

                if (IsActionSuccesful())
                {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureWorkflowView.UpdateViewStatus", "ProcedureWorkflowView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateViewStatus");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();

                    result = View(ViewName, Model);
                }
            }

            return (result);
        }

        /// <summary>
        /// Same as the task owner refresh: rebuild elements and view actions, render, no service
        /// reload.
        /// </summary>
        protected virtual ActionResult UpdateViewStatusInternal()
        {
            InitializeElements();

            InitializeViewActions();

            return (View(ViewName, Model));
        }

        protected virtual void ProcessUpdateViewStatusBoundArguments()
        {
        }

        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, leaving the model as it is.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {

                InitProcedureWorkflowViewModelResponseMessage response = null;

                // The client is disposed when the using block ends, before the response is
                // applied; a failing service call is not caught here and propagates to the caller.
                using (var client = new WorkflowServiceClient())
                {
                    var request = new InitProcedureWorkflowViewModelRequestMessage(CurrentUserContext);

                    // FillInitModelRequestMessage adds the action-specific data after the request
                    // is created with the user context and before it is sent.
                    FillInitModelRequestMessage(request);

                    response = client.InitProcedureWorkflowViewModel(request);
                }

                FillModel(response);

                // Set after FillModel, so the page name comes from the screen label for
                // ScreenCode, looked up with an empty second argument.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, ""));
            }
        }
    }
}
