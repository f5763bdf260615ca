/*
 * Builds and runs a modal form for choosing who owns a task, covering the form's button row,
 * element setup and teardown, model defaults and four request actions. Each element initializer
 * creates its element only while its field is null, links it to a parent field, and the button-row
 * initializer calls the two button initializers and adds their results as children.
 * InitializeElements runs base setup, then the main form initializer, then an after-hook, and
 * CleanElements nulls the listed element fields so the next initialization rebuilds them. The
 * actions share one flow: keep arguments in fields, bind them to a stored model where allowed,
 * close the modal when there is no model, then gate on credits and a before-action hook before
 * calling an overridable Internal method.
 */
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Select;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Model;
using Fenlalio.CommonLibrary.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    /// <summary>Defines generated CLR constructs for TaskEditSelectOwnerProcedureTeamSupport.</summary>
    public abstract partial class TaskEditSelectOwnerProcedureTeamSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureWorkflowDossierViewModel>
    {
        #region Element constructors

        /// <summary>
        /// Builds the div that holds the Cancel and Confirm buttons, once per element lifetime; a
        /// second call finds the field set and adds nothing, so the buttons are never added twice.
        /// The div is assigned to its field before the button initializers run because both buttons
        /// read that field as their ParentElement. Its own parent is read from the cell field at
        /// creation time, so that cell should already be initialized.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableRow3Cell1ButtonsElement()
        {
            if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons == null)
            {
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblButtonsTable_trRow3_tdCell1_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1,
                };

                // A fresh collection is created before the adds, and the children end up in the
                // order Cancel, then Confirm.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancelGenElement();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnCancelGen);
                InitializeConfirmElement();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnConfirm);
            }
        }

        /// <summary>
        /// Creates the Cancel button once; the string passed to the constructor is its resource
        /// key. Clicking it only calls the client-side method CloseModalSupportView and does not
        /// post to a server action.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Cancel" value.
                StringValueWrapper helpText1 = new StringValueWrapper("Cancel");
                _btnCancelGen = new MVCViewButton("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.btnCancelGen")
                {
                    Controller = this,
                    Id = "btnCancelGen",
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons,
                    HelpText = helpText1,
                    Title = helpText1,
                    Text =  helpText1,
                };

                // Only a format wrapper carries sentence values. For each value it adds an entry
                // with an empty ResourceName and the value, or an empty string when the wrapper
                // has none, and stores the serialized list in data-sentencevalues. Example: values
                // "A" and one unset wrapper give two entries, with ResourceValue "A" and "".
                if (_btnCancelGen.Text is StringFormatValueWrapper)
                {
                    List<object> x = new List<object>();
                    var suffix = _btnCancelGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in suffix.Values)
                    {
                        x.Add(new { ResourceName = String.Empty, ResourceValue = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }

                    _btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(x);
                }
                // The trigger is added inside the null check, so OnClick holds one entry per
                // button instance.
                _btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }
        }

        /// <summary>
        /// Creates the Confirm button once, using the same text, resource key and sentence-value
        /// handling as Cancel, and adds a visibility rule and a server call.
        /// </summary>
        public virtual void InitializeConfirmElement()
        {
            if (_btnConfirm == null)
            {
                StringValueWrapper helpText1 = new StringValueWrapper("Confirm");
                _btnConfirm = new MVCViewButton("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.btnConfirm")
                {
                    Controller = this,
                    Id = "btnConfirm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.SelectedRecipientType.HasValue && Equals(Model.SelectedRecipientType.Value, "COMPANY"); }),
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons,
                    HelpText = helpText1,
                    Title = helpText1,
                    Text =  helpText1,
                };

                if (_btnConfirm.Text is StringFormatValueWrapper)
                {
                    List<object> x = new List<object>();
                    var suffix = _btnConfirm.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in suffix.Values)
                    {
                        x.Add(new { ResourceName = String.Empty, ResourceValue = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }

                    _btnConfirm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(x);
                }
                // Clicking runs the SelectCompany action of this controller's own area and
                // controller as an AJAX GET, with BlockForm set so the form is blocked while the
                // request runs.
                _btnConfirm.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "SelectCompany",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                });
                // The service action name passed here matches the SelectCompany action the trigger
                // calls, and the call is made after the trigger is attached to the button.
                GetServiceActionConfiguration(new [] { 
                 "TaskEditSelectOwnerProcedureTeamSupport.SelectCompany",
                }, _btnConfirm);

            }
        }
        #endregion

        #region Overriden methods
        /// <summary>Base method for initiation of visual components.</summary>
        public override void InitializeElements()
        {
            // Base setup runs first and the after-hook last, so an override of
            // OnAfterInitializeElements sees the main form tree already built.
            base.InitializeElements();
            InitializeMainTaskFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Empty extension point that receives the users group tree element; an override can adjust
        /// that element here.
        /// </summary>
        protected virtual void OnAfterUsersGroupTreeElementHasInitialized(MVCViewFlatTree element)
        {
        }

        /// <summary>Cleans references to all view elements. After this method call all underlying local references have to be recreated.</summary>
        protected virtual void CleanElements()
        {
            // Every element in the tree is cleared together because each initializer rebuilds only
            // when its own field is null. Clearing a parent but not its children would leave old
            // children still pointing at the discarded parent.
            _frmMainTaskForm = null;
            _frmMainTaskFormTblContainerTable = null;
            _frmMainTaskFormTblContainerTableTrRow1 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell1 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell2 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell3 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2 = null;
            _spnRecipientsSelectionGen = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell1 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell3 = null;
            _tblUsersTable = null;
            _tblUsersTableTrRowTitle = null;
            _tblUsersTableTrRowTitleTdCell1 = null;
            _spnSelectUserYouWantToAssignTheTaGen = null;
            _tblUsersTableTrRowSeparator = null;
            _tblUsersTableTrRowSeparatorTdCell1 = null;
            _tblUsersTableTrRow1 = null;
            _tblUsersTableTrRow1TdCell1 = null;
            _tblUsersTableTrRow1TdCell1TblSearchWidget = null;
            _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1 = null;
            _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = null;
            _spnUserNameGen = null;
            _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = null;
            _txtUserCodeGen = null;
            _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = null;
            _btnGoGen = null;
            _tblUsersTableTrRowSeparator2 = null;
            _tblUsersTableTrRowSeparator2TdCell1 = null;
            _tblUsersTableTrRow2 = null;
            _tblUsersTableTrRow2TdCell1 = null;
            _tblUsersTableTrRowSeparator3 = null;
            _tblUsersTableTrRowSeparator3TdCell1 = null;
            _tblBUTable = null;
            _tblBUTableTrRowTitle = null;
            _tblBUTableTrRowTitleTdCell1 = null;
            _spnSelectTheBusinessUnitYouWantToGen = null;
            _tblBUTableTrRowSeparator = null;
            _tblBUTableTrRowSeparatorTdCell1 = null;
            _tblBUTableTrRow2 = null;
            _tblBUTableTrRow2TdCell1 = null;
            _tblBUTableTrRowSeparator3 = null;
            _tblBUTableTrRowSeparator3TdCell1 = null;
            _tblUSERSGROUPTable = null;
            _tblUSERSGROUPTableTrRowTitle = null;
            _tblUSERSGROUPTableTrRowTitleTdCell1 = null;
            _spnSelectTheUsersGroupOrRoleYouWaGen = null;
            _tblUSERSGROUPTableTrRowSeparator = null;
            _tblUSERSGROUPTableTrRowSeparatorTdCell1 = null;
            _tblUSERSGROUPTableTrRow2 = null;
            _tblUSERSGROUPTableTrRow2TdCell1 = null;
            _fltUsersGroupTree = null;
            _tblUSERSGROUPTableTrRowSeparator3 = null;
            _tblUSERSGROUPTableTrRowSeparator3TdCell1 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1 = null;
            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons = null;
            _btnCancelGen = null;
            _btnConfirm = null;
        }
        #endregion
        #region Set Default Values
        /// <summary>
        /// Each flag is set to false only when it has no value, so a true or false already on the
        /// model is kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.HasAccessToManageTeam.HasValue) { Model.HasAccessToManageTeam.Value = false; };
            if (!Model.IsEditable.HasValue) { Model.IsEditable.Value = false; };
            if (!Model.IsFenlalioConnect.HasValue) { Model.IsFenlalioConnect.Value = false; };
            if (!Model.CanChangeTeam.HasValue) { Model.CanChangeTeam.Value = false; };
            if (!Model.DismissWorkflow.HasValue) { Model.DismissWorkflow.Value = false; };
        }
        #endregion

        #region Initializing Model Attributes
        protected override void InitializeModelAttributes()
        {
            // Assigns a new, empty parameters object on every call, replacing any search
            // parameters the model held.
            Model.OwnerSearchParameters.Value = new UserRefSearchMembersQueryParametersModel();
        }
        #endregion
        #region Optional changed events
        /// <summary>
        /// Handles a change of recipient type posted with the form. It applies the posted values,
        /// then runs the same credit and before-action gates as the other actions, and on success
        /// re-renders the whole view.
        /// </summary>
        public ActionResult RecipientTypeChanged(FormCollection frmData)
        {
            // The model is rebuilt only when model storage is off and there is no model. With
            // storage on, a null model here closes the modal, as the other actions do.
            if (!ModelStorageEnabled && Model == null) InitializeModel();
            if (Model == null) return CloseModal();
            // Posted values are applied before the credit check, so the model reflects the form
            // even when the action is later refused.
            UpdateValueNodes(frmData);
            // Called after the form values are applied; its body is empty, so the call has no
            // effect unless the body is filled in.
            MainTaskFormUpdateReferenceDataVersionNorm();
            // Stays the result for AJAX requests refused by the credit or before-action gate, so
            // those requests get an empty response with the added message.
            ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("TaskEditSelectOwnerProcedureTeamSupport.RecipientTypeChanged"))
            {
                if (ExecuteBeforeActionMetaAction("RecipientTypeChanged"))
                {
                    result = RecipientTypeChangedInternal(frmData);
                    // The after-action hook runs whatever the Internal result was; only the credit
                    // step below depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("RecipientTypeChanged");
                    if (IsActionSuccesful())
                    {
                        // The credited key is ScreenCode followed by the action path; with
                        // ScreenCode "S1" it is
                        // "S1.TaskEditSelectOwnerProcedureTeamSupport.RecipientTypeChanged".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".TaskEditSelectOwnerProcedureTeamSupport.RecipientTypeChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RecipientTypeChanged");
                    // Non-AJAX requests need a full page, so elements are rebuilt and the view is
                    // rendered with the failure message.
                    if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
            }
            return result;
        }
        /// <summary>
        /// Default handling rebuilds the elements and renders the view. Unlike the other Internal
        /// methods it does not call InitializeViewActions.
        /// </summary>
        protected virtual ActionResult RecipientTypeChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>is used to fill Model properties with Data in form MainTaskForm on CurrentElement control change</summary>
        public virtual void FillModelWithMainTaskFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        /// <summary>
        /// Body is empty; RecipientTypeChanged calls it on every request after the form values are
        /// applied.
        /// </summary>
        private void MainTaskFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainTaskFormExtensibleAttributesUpdate()
        {
        }
        #endregion

        #region Select actions
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Select(
            System.Nullable< System.Int64 > taskId,
            System.String workflowHookType
        )
        {
            // Arguments are held in fields so that ProcessSelectBoundArguments, which takes no
            // parameters, can read them.
            _selectTaskId = taskId;
            _selectWorkflowHookType = workflowHookType;

            // Binding needs both model storage and an existing model. SearchUsers and SelectUser
            // check storage only, so their bind methods can run with a null model.
            if (ModelStorageEnabled && Model != null)
            {
                ProcessSelectBoundArguments();
                UpdateCurrentContextUrl();
            }

            // A missing model closes the modal instead of rendering; the arguments above are bound
            // only when a model is stored.
            if (Model == null) return CloseModal();
            ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("TaskEditSelectOwnerProcedureTeamSupport.Select"))
            {
                if (ExecuteBeforeActionMetaAction("Select"))
                {
                    result = SelectInternal();
                    ExecuteAfterActionMetaAction("Select");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".TaskEditSelectOwnerProcedureTeamSupport.Select", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Select");
                    if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
            }
            return result;
        }
        protected virtual ActionResult SelectInternal()
        {
            // Select, SearchUsers and SelectUser each build the elements and then the view actions
            // before rendering.
            InitializeElements();
			InitializeViewActions();
            return View(ViewName, Model);
        }
        protected virtual void ProcessSelectBoundArguments()
        {
            // Copies the request values into the stored model as they are, so a missing taskId is
            // stored as null and replaces any earlier task id.
            Model.CurrentTaskId.Value = _selectTaskId;
            Model.CurrentWorkflowHookType.Value = _selectWorkflowHookType;
        }
        #endregion
        #region SearchUsers actions
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult SearchUsers(
            System.String inputText
        )
        {
            // The search text is kept in a field. ProcessSearchUsersBoundArguments is empty, so by
            // default the text does not reach the model.
            _searchUsersInputText = inputText;

            if (ModelStorageEnabled)
            {
                ProcessSearchUsersBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (Model == null) return CloseModal();
            ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("TaskEditSelectOwnerProcedureTeamSupport.SearchUsers"))
            {
                if (ExecuteBeforeActionMetaAction("SearchUsers"))
                {
                    // Same gate flow as Select: the Internal result is returned only when both the
                    // credit check and the before-action hook pass.
                    result = SearchUsersInternal();
                    ExecuteAfterActionMetaAction("SearchUsers");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".TaskEditSelectOwnerProcedureTeamSupport.SearchUsers", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SearchUsers");
                    if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
            }
            return result;
        }
        protected virtual ActionResult SearchUsersInternal()
        {
            InitializeElements();
			InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Override point for moving _searchUsersInputText into the model; it runs only when model
        /// storage is enabled.
        /// </summary>
        protected virtual void ProcessSearchUsersBoundArguments()
        {
        }
        #endregion
        #region SelectUser actions
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult SelectUser(
            System.Nullable< System.Int64 > userId,
            System.String userCode,
            System.String displayName
        )
        {
            // All three values are stored in fields. The default bind method is empty, so they
            // reach the model only if an override copies them.
            _selectUserUserId = userId;
            _selectUserUserCode = userCode;
            _selectUserDisplayName = displayName;

            if (ModelStorageEnabled)
            {
                ProcessSelectUserBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Checked after binding, so with storage enabled an override of
            // ProcessSelectUserBoundArguments can run before a null model closes the modal.
            if (Model == null) return CloseModal();
            ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("TaskEditSelectOwnerProcedureTeamSupport.SelectUser"))
            {
                if (ExecuteBeforeActionMetaAction("SelectUser"))
                {
                    result = SelectUserInternal();
                    ExecuteAfterActionMetaAction("SelectUser");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".TaskEditSelectOwnerProcedureTeamSupport.SelectUser", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectUser");
                    if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
            }
            return result;
        }
        /// <summary>
        /// Renders the view again without changing the model; a selected user changes what is shown
        /// only if an override binds the stored fields.
        /// </summary>
        protected virtual ActionResult SelectUserInternal()
        {
            InitializeElements();
			InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Override point for copying _selectUserUserId, _selectUserUserCode and
        /// _selectUserDisplayName into the model. It is called before UpdateCurrentContextUrl and
        /// only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessSelectUserBoundArguments()
        {
        }
        #endregion
    }
}
