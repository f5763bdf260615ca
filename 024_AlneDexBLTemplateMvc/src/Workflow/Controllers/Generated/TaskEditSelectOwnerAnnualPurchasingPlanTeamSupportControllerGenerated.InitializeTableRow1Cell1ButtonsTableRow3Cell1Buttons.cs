/*
 * Builds the button row at the bottom of a task form, with a Cancel and a Confirm button, and
 * handles the form's server actions for changing the recipient type, opening the form, searching
 * users and selecting a user. Each element is created lazily into a field and linked to its
 * parent. CleanElements resets those fields so the next initialization builds them again. Every
 * action follows the same pipeline: a model guard, a credit check, a before-action meta action,
 * the overridable Internal method, an after-action meta action, and then a credit charge only when
 * the action succeeded.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.ViewModels;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.BI.MvcLib;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using Microsoft.Ajax.Utilities;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated : BusinessLineSupportControllerBase<AnnualPurchasingPlanWorkflowViewModel>
    {


        #region Generation methods


        /// <summary>
        /// Builds the div that holds the two buttons and adds Cancel and then Confirm to its
        /// children, so they render in that order. The div's ParentElement is the cell field, which
        /// must already be built by the caller. If the div already exists, nothing is rebuilt and
        /// no button is added twice.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableRow3Cell1ButtonsElement()
        {
            if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons == null)
            {
                // The div is assigned to its field before the buttons are created, because each
                // button reads this field as its ParentElement; building the buttons first would
                // leave their parent null.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons = new MVCViewDiv
                {
                    Controller = this,
                    Id = @"frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblButtonsTable_trRow3_tdCell1_divButtons",
                    CssClass = @"FenlalioButtonLine",
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>() { }
                };
                // If the Cancel button already exists, its initializer does nothing, so adding the
                // existing instance here still places exactly one Cancel button in the new div.
                InitializeCancelGenElement();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnCancelGen);
                InitializeConfirmElement();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnConfirm);

            }
        }
        /// <summary>
        /// Creates the Cancel button once and reuses it until CleanElements clears the field. Its
        /// help text, title and visible text all share one wrapper holding "Cancel". Clicking it
        /// runs a client-side JavaScript method and makes no server call.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so the three
                // values stay identical.
                var cancelGenStringValueWrapper = new StringValueWrapper("Cancel");
                _btnCancelGen = new MVCViewButton("BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam.btnCancelGen")
                {
                    Controller = this,
                    Id = @"btnCancelGen",
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons,
                    HelpText = cancelGenStringValueWrapper,
                    Title = cancelGenStringValueWrapper,
                    Text = cancelGenStringValueWrapper,
                };
                // Only a format wrapper has placeholder values to pass to the client. For any
                // other wrapper type no data-sentencevalues attribute is written.
                if (_btnCancelGen.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes an object with an empty key and the value, and a
                    // value that is not set becomes an empty string. For example, values "A" and
                    // an unset one give [{key:"",value:"A"},{key:"",value:""}].
                    var sentenceValues = new List<object>();
                    var format = _btnCancelGen.Text as StringFormatValueWrapper;
                    foreach (var value in format.Values)
                    {
                        sentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty,
                        });
                    }
                    // The list is serialized to JSON through the helper meant for HTML attributes,
                    // so the client can read it back from the button's markup.
                    _btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Closing the modal happens entirely in the browser. No action, model update or
                // credit check runs when Cancel is clicked.
                _btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Creates the Confirm button once, shows it only for the company recipient type, and wires
        /// its click to the SelectCompany action of this controller.
        /// </summary>
        public virtual void InitializeConfirmElement()
        {
            if (_btnConfirm == null)
            {
                var confirmStringValueWrapper = new StringValueWrapper("Confirm");

                _btnConfirm = new MVCViewButton("BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam.btnConfirm")
                {
                    Controller = this,
                    Id = @"btnConfirm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.SelectedRecipientType.HasValue ? Model.SelectedRecipientType.Value == "COMPANY" : default(bool?))),
                    ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons,
                    HelpText = confirmStringValueWrapper,
                    Title = confirmStringValueWrapper,
                    Text = confirmStringValueWrapper,
                };
                // This is the same placeholder serialization as for Cancel, producing a
                // data-sentencevalues attribute only when the text is a format wrapper.
                if (_btnConfirm.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var format = _btnConfirm.Text as StringFormatValueWrapper;
                    foreach (var value in format.Values)
                    {
                        sentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty,
                        });
                    }
                    _btnConfirm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The click sends an AJAX GET to SelectCompany in this controller's area and
                // blocks the form while the request runs, which prevents a second submit
                // meanwhile.
                _btnConfirm.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "SelectCompany",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get

                });

                // The service action key passed here matches the action the button calls, so that
                // action's configuration is applied to this button.
                GetServiceActionConfiguration(new List<string> { @"TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.SelectCompany" }, _btnConfirm);

            }

        }
        #endregion




        #region Initializers
        /// <summary>
        /// The method is used for initialization of all elements that are visualized on the form.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are initialized first, then the main form tree. The
            // after-initialize hook runs last, so an override sees every element already built.
            base.InitializeElements();
            InitializeMainTaskFormElement();

            OnAfterInitializeElements();

        }

        /// <summary>
        /// Empty extension point taking the users group flat tree, for derived controllers to
        /// adjust that tree.
        /// </summary>
        protected virtual void OnAfterUsersGroupTreeElementHasInitialized(MVCViewFlatTree element)
        {

        }
        #endregion




        #region Utility methods




        /// <summary>
        /// The method cleans the elements of the concrete controller.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Every element field is set to null, so the null guards in the Initialize methods
            // rebuild the whole tree, with fresh parent links, on the next InitializeElements
            // call.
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
            // The buttons are cleared together with their container div; otherwise a rebuilt div
            // would reuse buttons whose ParentElement still points to the old div.
            _btnCancelGen = null;
            _btnConfirm = null;
        }


        #endregion



        /// <summary>
        /// The method sets default values of the Model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each flag is set to false only when it has no value, so a value already set to true
            // or false is kept. After this method all four flags hold a value.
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
        }

        /// <summary>
        /// The method is used for initialization of model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // The attribute which is used to store the values of the UI elements used to select the users which will performs the tasks.
            Model.OwnerSearchParameters.Value = new UserRefSearchMembersQueryParametersModel();
        }

        /// <summary>
        /// The action responds to the change of the property RecipientType.
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        public ActionResult RecipientTypeChanged(FormCollection frmData)
        {
            // Without model storage, the model is rebuilt on each request, so one is created here
            // before the form data is applied.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            // With model storage on and no stored model, the modal closes, as in the other actions.
            if (Model == null)
            {
                return CloseModal();
            }
            // The posted form data is written into the model before the credit and meta-action
            // checks, so even a rejected request re-renders with what the user entered.
            UpdateValueNodes(frmData);
            MainTaskFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            // When credits are missing, an AJAX request gets an empty result carrying only the
            // added message. A normal request re-renders the full view.
            if (!HasCreditsToPerformAction("TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.RecipientTypeChanged"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
                return actionResult;
            }
            // A failing before-action meta action stops the action in the same way: a message is
            // added, then an empty result is returned for AJAX or the full view otherwise.
            if (!ExecuteBeforeActionMetaAction("RecipientTypeChanged"))
            {
                AddExecuteBeforeActionFailedMessage("RecipientTypeChanged");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
                return actionResult;
            }
            actionResult = RecipientTypeChangedInternal(frmData);
            // The after-action meta action runs whether or not the action succeeded, but only when
            // the checks above passed.
            ExecuteAfterActionMetaAction("RecipientTypeChanged");
            // The charge below is made only for a successful action, so a failed action costs no
            // credits.
            if (!IsActionSuccesful())
            {
                return actionResult;
            }

            // The credit key is the screen code followed by this controller's action key, for
            // example ScreenCode
            // ".TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.RecipientTypeChanged".
            CreditManagementHelper
                .CreditViewAction(this, ScreenCode + ".TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.RecipientTypeChanged", CONTROLLER_NAME, "BusinessLine");
            return actionResult;
        }

        /// <summary>
        /// The method which performs the RecipientTypeChanged action.
        /// </summary>
        /// <returns>Returns the action result based on the outcome od the action execution.</returns>
        protected virtual ActionResult RecipientTypeChangedInternal(FormCollection frmData)
        {
            // The element tree is rebuilt after the change so that model-driven properties, such
            // as the Confirm button's visibility, reflect the new recipient type.
            InitializeElements();
            return View(ViewName, Model);
        }



        /// <summary>
        /// The method is used to fill the Model with data from the form.
        /// </summary>
        /// <param name="frmData">Form data.</param>
        public virtual void FillModelWithMainTaskFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Update the element attributes.
        /// </summary>
        private void MainTaskFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Update the element attributes.
        /// </summary>
        private void MainTaskFormExtensibleAttributesUpdate()
        {
        }

        #region SelectTargetTeamForDelegation

        /// <summary>
        /// Opens the form for a given task and workflow hook type. The arguments are kept in fields
        /// and copied into the model only when a stored model exists.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Select(long? taskId, string workflowHookType)
        {
            // The arguments are stored before any check, so ProcessSelectBoundArguments and
            // overrides can read them from the fields.
            _selectTaskId = taskId;
            _selectWorkflowHookType = workflowHookType;
            // Model must not be null here because ProcessSelectBoundArguments writes the task id
            // and hook type into it.
            if (ModelStorageEnabled && Model != null)
            {
                ProcessSelectBoundArguments();
                UpdateCurrentContextUrl();
            }
            // With no model, the modal is closed instead of rendering a form without data.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (!HasCreditsToPerformAction("TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.Select"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
                return actionResult;
            }
            if (!ExecuteBeforeActionMetaAction("Select"))
            {
                AddExecuteBeforeActionFailedMessage("Select");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
                return actionResult;
            }
            // The after-action and credit steps here mirror RecipientTypeChanged: a message plus
            // an empty result for AJAX, or a full view otherwise, when a check fails.
            actionResult = SelectInternal();
            ExecuteAfterActionMetaAction("Select");
            if (!IsActionSuccesful())
            {
                return actionResult;
            }

            CreditManagementHelper
                .CreditViewAction(this, ScreenCode + ".TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.Select", CONTROLLER_NAME, "BusinessLine");
            return actionResult;
        }

        /// <summary>
        /// In addition to the elements, this also initializes the view actions before rendering,
        /// unlike RecipientTypeChangedInternal.
        /// </summary>
        protected virtual ActionResult SelectInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessSelectBoundArguments()
        {
            // Copies the bound query arguments into the model, where they remain available to
            // later requests that use the stored model.
            Model.CurrentTaskId.Value = _selectTaskId;
            Model.CurrentWorkflowHookType.Value = _selectWorkflowHookType;
        }

        #endregion
        #region SearchUsers

        /// <summary>
        /// Takes the user search text as a GET argument and keeps it in a field before the usual
        /// action pipeline runs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SearchUsers(string inputText)
        {
            _searchUsersInputText = inputText;
            // Unlike Select, this runs whenever model storage is on, even with no model. The null
            // check that follows then closes the modal.
            if (ModelStorageEnabled)
            {
                ProcessSearchUsersBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (!HasCreditsToPerformAction("TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.SearchUsers"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
                return actionResult;
            }
            if (!ExecuteBeforeActionMetaAction("SearchUsers"))
            {
                AddExecuteBeforeActionFailedMessage("SearchUsers");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
                return actionResult;
            }
            // The search runs only after the credit and before-action checks pass. Credits are
            // charged only if IsActionSuccesful reports success afterwards.
            actionResult = SearchUsersInternal();
            ExecuteAfterActionMetaAction("SearchUsers");
            if (!IsActionSuccesful())
            {
                return actionResult;
            }

            CreditManagementHelper
                .CreditViewAction(this, ScreenCode + ".TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.SearchUsers", CONTROLLER_NAME, "BusinessLine");
            return actionResult;
        }

        /// <summary>
        /// Rebuilds the elements and view actions so the rendered form reflects the current model.
        /// </summary>
        protected virtual ActionResult SearchUsersInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessSearchUsersBoundArguments()
        {
        }

        #endregion
        #region SelectUser

        /// <summary>
        /// Receives the chosen user's id, code and display name as GET arguments and stores them in
        /// fields for the bound-argument step and for overrides.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectUser(long? userId, string userCode, string displayName)
        {
            _selectUserUserId = userId;
            _selectUserUserCode = userCode;
            _selectUserDisplayName = displayName;
            // As in SearchUsers, the bound-argument step and the context URL update depend only on
            // model storage being enabled.
            if (ModelStorageEnabled)
            {
                ProcessSelectUserBoundArguments();
                UpdateCurrentContextUrl();
            }
            // A missing model closes the modal before any credit check or meta action runs, so
            // nothing is charged.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (!HasCreditsToPerformAction("TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.SelectUser"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
                return actionResult;
            }
            if (!ExecuteBeforeActionMetaAction("SelectUser"))
            {
                AddExecuteBeforeActionFailedMessage("SelectUser");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
                return actionResult;
            }
            // The selection itself is done by SelectUserInternal, which overrides can replace. The
            // after-action meta action and the credit charge follow the same rules as the other
            // actions.
            actionResult = SelectUserInternal();
            ExecuteAfterActionMetaAction("SelectUser");
            if (!IsActionSuccesful())
            {
                return actionResult;
            }

            CreditManagementHelper
                .CreditViewAction(this, ScreenCode + ".TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.SelectUser", CONTROLLER_NAME, "BusinessLine");
            return actionResult;
        }

        /// <summary>
        /// Renders the form again with rebuilt elements and view actions after the user is
        /// selected.
        /// </summary>
        protected virtual ActionResult SelectUserInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessSelectUserBoundArguments()
        {
        }

        #endregion
    }
}
