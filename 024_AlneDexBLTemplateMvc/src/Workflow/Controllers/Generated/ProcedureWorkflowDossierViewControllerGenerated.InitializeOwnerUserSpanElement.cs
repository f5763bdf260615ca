using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Linq;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Common;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Extensions;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    /// <summary>
    /// Controller for <see cref="ProcedureWorkflowDossierViewModel"/>.
    /// </summary>
    public abstract partial class ProcedureWorkflowDossierViewControllerGenerated : BusinessLineControllerBase<ProcedureWorkflowDossierViewModel>
    {


        /// <summary>
        /// Initialization for the element controlled by ownerUserSpanCE.
        /// </summary>
        public virtual MVCViewSpan InitializeOwnerUserSpanElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, Int32 rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, Int32 rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, Int32 rowIdxWorkflows)
        {
            MVCViewSpan result = new MVCViewSpan(null);


            result.Controller = this;

            // The id joins workflow, step and task row indexes in that order, so each repeated
            // task row gets a unique id, e.g. workflow 1, step 0, task 2 gives
            // "spnOwnerUserSpan_1_0_2".
            result.Id = "spnOwnerUserSpan_" + rowIdxWorkflows + "_" + rowIdxSteps + "_" + rowIdxTasks;
            result.ValueNode = () => tasksItem.Value.Template.Value.OwnerLabel;

            // Visible only when the user lacks team-management rights: for a "ProposalOpenning"
            // hook, only while the model is also not editable; for any other hook type, regardless
            // of editability. && binds tighter than ||, so the two halves are separate cases.
            result.IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.ProcedureHookType.Value == "ProposalOpenning" && Model.HasAccessToManageTeam.Value == false && Model.IsEditable.HasValue && Model.IsEditable.Value != true || item.Value.ProcedureHookType.Value != "ProposalOpenning" && Model.HasAccessToManageTeam.Value == false);
            result.ParentElement = parent;
            // Text stays null unless the task, its template and the owner label all have values,
            // so the span renders empty instead of failing on a missing template.
            result.Text = tasksItem.HasValue && tasksItem.Value.Template.HasValue && tasksItem.Value.Template.Value.OwnerLabel.HasValue ? tasksItem.Value.Template.Value.OwnerLabel : null;
            // A format wrapper keeps its placeholder values apart from the pattern, so they are
            // sent to the page as a JSON attribute for the client to build the sentence.
            if (result.Text is StringFormatValueWrapper)
            {
                var list = new List<object>();
                var format = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> node in format.Values)
                {
                    // Empty placeholder values become empty strings, so each placeholder still
                    // gets a list entry and the order of the values is kept.
                    list.Add(new { key = "", value = node.HasValue ? node.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }
            // The node id is set only on an enabled owner label and is named like the span id,
            // which ties the value node to this element.
            if (tasksItem.HasValue && tasksItem.Value.Template.HasValue && tasksItem.Value.Template.Value.OwnerLabel != null && tasksItem.Value.Template.Value.OwnerLabel.IsEnabled)
            {
                var nid = new MVCViewElementNodeIdentifier(tasksItem.Value.Template.Value.OwnerLabel);

                nid.Name = "spnOwnerUserSpan_" + rowIdxWorkflows + "_" + rowIdxSteps + "_" + rowIdxTasks;

                tasksItem.Value.Template.Value.OwnerLabel.NodeId = nid;
            }
            /*
             * Customizations: 
             * (result.Text is StringFormatValueWrapper)-node is used to prepare the text in case of type StringFormatValueWrapper
             * "result.Text" has assigned IValueWrapper<String> node to "text"-property, so we can put the attribute.
             */
            return result;
        }

        /// <summary>
        /// Initialization for the element controlled by TasksTasksCETasksRowLookupAndValidationCell3.
        /// </summary>
        public virtual MVCViewTableCell InitializeTasksTasksCETasksRowLookupAndValidationCell3Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, Int32 rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, Int32 rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, Int32 rowIdxWorkflows)
        {
            MVCViewTableCell result = new MVCViewTableCell(null);


            result.Controller = this;

            result.Id = "rptTasks_" + rowIdxWorkflows + "_" + rowIdxSteps + "_rpteTasksCE_trTasksRowLookupAndValidation_" + rowIdxTasks + "_tdCell3";
            // The "Validation" CSS class marks this cell as the one that shows task validation
            // output.
            result.CssClass = "Validation";
            /*
             * Customizations: Validation class
             */
            result.ParentElement = parent;
            return result;
        }

        /// <summary>
        /// Initialization for the element controlled by NoTeamAvaiableGen.
        /// </summary>
        public virtual void InitializeNoTeamAvaiableGenElement()
        {
            // The span is built once per controller instance; CleanElements resets the field, so
            // the span is built again afterwards.
            if (_spnNoTeamAvaiableGen == null)
            {
                var value = new StringValueWrapper("No team avaiable!");
                _spnNoTeamAvaiableGen = new MVCViewSpan("BusinessLine.Workflow.ProcedureWorkflowDossierView.spnNoTeam")
                {

                    Controller = this,

                    Id = "spnNoTeam",

                    IsVisible = new DelegateValueWrapper<Boolean?>(() => !Model.CurrentDossier.Value.Team.HasValue),

                    HelpText = value,

                    Title = value,


                    Text = value
                }
                ;
                if (_spnNoTeamAvaiableGen.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var format = _spnNoTeamAvaiableGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> node in format.Values)
                    {
                        list.Add(new { key = "", value = node.HasValue ? node.Value : string.Empty });
                    }
                    _spnNoTeamAvaiableGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }
                /*
                 * Customizations: node.HasValue from node is used to prepare the text in case of type StringFormatValueWrapper
                 */
                ViewData["spnNoTeam"] = _spnNoTeamAvaiableGen;
            }
        }

        /// <summary>
        /// Initializes the elements controlled by this controller.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            // The team configuration form and the no-team span must run before
            // OnAfterInitializeElements, because that hook may rely on every element already
            // existing.
            InitializeTeamConfigurationTableFormElement();
            /*
             * Customizations: Without Call, but the methods from CE childs must also be executed and this is done here
             */
            InitializeNoTeamAvaiableGenElement();
            OnAfterInitializeElements();
            /*
             * Customizations: OnAfterInitializeElements - e.g. for specific Gateway-Init Code
             */
        }

        /// <summary>
        /// Initialization for ph_dparrErr_strLabel_ value.
        /// </summary>
        /// <param name="key">Prefix for the place holder token.</param>
        /// <param name="element">Element by which this placeholder value is being used.</param>
        /// <returns>The initialized value wrapper</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            // None of the perspectives sets a placeholder value, so this always returns null.
            switch (Model.CurrentPerspective)
            {
                case ProcedureWorkflowDossierViewPerspectiveEnum.Default :
                    break;
                case ProcedureWorkflowDossierViewPerspectiveEnum.Edit :
                    break;
                case ProcedureWorkflowDossierViewPerspectiveEnum.ViewProcedure :
                    break;
            }
            return result;
        }

        /// <summary>
        /// Initialization for ph_dparrErr_strLabel_ help text place holder.
        /// </summary>
        /// <param name="key">Prefix for the place holder token.</param>
        /// <returns>The initialized value wrapper</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            // None of the perspectives sets a help text, so this always returns null.
            switch (Model.CurrentPerspective)
            {
                case ProcedureWorkflowDossierViewPerspectiveEnum.Default :
                    break;
                case ProcedureWorkflowDossierViewPerspectiveEnum.Edit :
                    break;
                case ProcedureWorkflowDossierViewPerspectiveEnum.ViewProcedure :
                    break;
            }
            return result;
        }

        /// <summary>
        /// Initialization for ph_dparrErr_strLabel_ tool tip place holder.
        /// </summary>
        /// <param name="key">Prefix for the place holder token.</param>
        /// <returns>The initialized value wrapper</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            // None of the perspectives sets a tool tip, so this always returns null.
            switch (Model.CurrentPerspective)
            {
                case ProcedureWorkflowDossierViewPerspectiveEnum.Default :
                    break;
                case ProcedureWorkflowDossierViewPerspectiveEnum.Edit :
                    break;
                case ProcedureWorkflowDossierViewPerspectiveEnum.ViewProcedure :
                    break;
            }
            return result;
        }

        /// <summary>
        /// Cleans the controlled elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Every cached element field is reset, so the next initialization builds fresh
            // elements instead of reusing ones from an earlier state.
            _frmTeamConfigurationTableForm = null;
            _tblTeamConfigurationTable = null;
            _tblTeamConfigurationTableTrRow2Edit = null;
            _tblTeamConfigurationTableTrRow2EditTdCell3 = null;
            _lblProcedureTeamSelect = null;
            _tblTeamConfigurationTableTrRow2EditTdCell2edit = null;
            _selTeamSelect = null;
            _lnkTeamDetailP3Gen = null;
            _tblTeamConfigurationTableTrRow2EditTdLinkDetailCell = null;
            _tblTeamConfigurationTableTrRow2Widget = null;
            _tblTeamConfigurationTableTrRow2WidgetTdCell2widget = null;
            _lblbTeamnbspnbsp0bGen = null;
            _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCellDossier = null;
            _lnkTeamDetail1P3Gen = null;
            _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCell = null;
            _lnkTeamDetail2P3Gen = null;
            _trTeamUserAlertRow = null;
            _tdTeamUserAlert = null;
            _tdTeamUserAlertDivTeamAlertDiv = null;
            _imgImageTeamUserAlert = null;
            _tdTeamUserAlertDivTeamAlertDivLitSpacer1 = null;
            _lblImageTeamUserAlertText = null;
            _tblTeamConfigurationTableTrDefinedWorkflowRowLabel = null;
            _tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel = null;
            _spnDefinedWorkflowGen = null;
            _tblTeamConfigurationTableTrDefinedWorkflowRow = null;
            _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell = null;
            _spnNoTeamAvaiableGen = null;
        }

        /// <summary>
        /// Set the current model default values to the value nodes with no initial value.
        /// Can be "redefined" using partial class.
        /// </summary>
        protected override void SetModelDefaultValues()
        {

            // Every unset flag defaults to false. The owner span's visibility reads
            // HasAccessToManageTeam.Value directly, so that flag must have a value.
            if (!Model.HasAccessToManageTeam.HasValue)
            {
                Model.HasAccessToManageTeam.Value = false;
            }
            if (!Model.IsEditable.HasValue)
            {
                Model.IsEditable.Value = false;
            }
            if (!Model.IsFenlalioConnect.HasValue)
            {
                Model.IsFenlalioConnect.Value = false;
            }
            if (!Model.CanChangeTeam.HasValue)
            {
                Model.CanChangeTeam.Value = false;
            }
            if (!Model.DismissWorkflow.HasValue)
            {
                Model.DismissWorkflow.Value = false;
            }
        }

        /// <summary>
        /// Initialize the model attributes that cannot, or are not bound to the model directly.
        /// Can be "redefined" using partial class.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            /*
             * Customizations: Initialize all model attributes, that cannot, or are not bound to the model directly
             */
            Model.OwnerSearchParameters.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefSearchMembersQueryParametersModel();
        }

        /// <summary>
        /// Fill the corresponding model group with teamConfigurationTableFormCE form values.
        /// </summary>
        public virtual void FillModelWithTeamConfigurationTableFormFormData(FormCollection frmData)
        {
        }
        /// <summary>
        /// Updates the model with the ReferenceData version and norm for the teamConfigurationTableForm.
        /// /// </summary>
        private void TeamConfigurationTableFormUpdateReferenceDataVersionNorm()
        {
        }
        /// <summary>
        /// Updates the model with the extension attributes for the teamConfigurationTableForm.
        /// /// </summary>
        private void TeamConfigurationTableFormExtensibleAttributesUpdate()
        {
            /*
             * Customizations: Populate extensible attributes of the model, like version and norm or custom attributes
             */
        }

        protected override ProcedureWorkflowDossierViewModel CreateModel()
        {
            // The model is created with the current init action and perspective fields as they
            // stand when this is called.
            return new ProcedureWorkflowDossierViewModel(_currentInitAction, _currentPerspective);
        }

        /// <summary>
        /// Action for init action EditRequest.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult EditRequest(String procedureProfileName, Int32? profileVersion)
        {
            _editRequestProcedureProfileName = procedureProfileName;
            _editRequestProfileVersion = profileVersion;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The model is rebuilt here, before the credit check, so the failure paths below
                // can still render a view. A missing perspective falls back to the enum's zero
                // value.
                Model = new ProcedureWorkflowDossierViewModel(ProcedureWorkflowDossierViewInitActionEnum.EditRequest, (ProcedureWorkflowDossierViewPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective.Value : 0));
                // The order matters: attributes are initialized first, then bound arguments are
                // processed, and defaults are applied last, so defaults only fill values that are
                // still unset.
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessEditRequestBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            /* Customization: Added ModelStorageEnabled check */
            ActionResult result = new EmptyResult();
            // Credits are checked before the pre-action hook, so an action without credits never
            // runs its hooks.
            if (HasCreditsToPerformAction("ProcedureWorkflowDossierView.EditRequest"))
            {
                if (ExecuteBeforeActionMetaAction("EditRequest"))
                {
                    result = EditRequestInternal();
                    ExecuteAfterActionMetaAction("EditRequest");
                    // Credits are charged only after a successful action, and the charged key is
                    // prefixed with the screen code.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".ProcedureWorkflowDossierView.","EditRequest"), "ProcedureWorkflowDossierView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("EditRequest");
                    // Ajax requests get the empty result plus the queued message; only full
                    // requests rebuild elements and render the view.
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
            return result;
        }
        protected virtual ActionResult EditRequestInternal()
        {
            InitModel();
            // A redirect started while the model was initialized must not be followed by a view,
            // so an empty result is returned.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When element initialization is suppressed, the view is rendered without elements or
            // view actions being set up.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Processes the bound arguments of the EditRequest action.
        /// </summary>
        protected virtual void ProcessEditRequestBoundArguments()
        {
            /*
             * Customizations: Process the value of the parameters using the _actionArguments field.
             * 
             */
        }
    }
}
