/*
 * Builds part of the recipient-choosing screen's element tree and handles three of its actions.
 * Each Initialize method creates its element only while the backing field is null. It sets the
 * parent from a field that must already be built, then adds its children in order. The result is a
 * button container holding Cancel and Confirm buttons, plus a trailing empty cell. CleanElements
 * nulls every cached field so the next InitializeElements call rebuilds the tree.
 * RecipientTypeChanged, FilterBUs and FilterUsers share one flow: prepare the model, apply form
 * data, check credits and the before-hook, run the overridable Internal step, run the after-hook,
 * and charge credits only on success.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    
    
    /// <summary>
    ///  This controller is used to let user choose the recipient of a notification.
    /// </summary>
    public abstract partial class ChooseOwnersControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.ChooseOwnersModel> {
        
        #region InitializeMainFormMainContentRow1Cell1MainRowButtonsUserCell2ButtonsElement
        
        /// <summary>
        /// Builds the div that holds the buttons row's two buttons. Its ParentElement is read from
        /// the cell-2 field at this moment, so that cell must be initialized first or the div's
        /// parent stays null. The null guard makes later calls return without rebuilding or
        /// re-adding children.
        /// </summary>
        public virtual void InitializeMainFormMainContentRow1Cell1MainRowButtonsUserCell2ButtonsElement() {
            if ((this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell2DivButtons == null)) {
                // The Id spells out the nesting path of form, table, row and cell, which keeps it
                // distinct from the ids of sibling elements built the same way.
                this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell2DivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRowButtonsUser_tdCell2_" +
                            "divButtons",
                        CssClass = "FenlalioButtonLine",
                        ParentElement = this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell2,
                        ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
                // The div field is assigned before the buttons are initialized because each button
                // reads it for its own ParentElement. Adding Cancel first and Confirm second fixes
                // their order in ChildElements. If a button was already built, its initializer
                // skips creation and the existing instance is added here.
                this.InitializeCancel1GenElement();
                this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell2DivButtons.ChildElements.Add(this._btnCancel1Gen);
                this.InitializeButtonConfirmUserElement();
                this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell2DivButtons.ChildElements.Add(this._btnButtonConfirmUser);
            }
        }
        #endregion
        
        #region InitializeCancel1GenElement
        
        /// <summary>
        /// Creates the Cancel button once; repeat calls leave the existing instance untouched. If
        /// the button is first built before the container div exists, its ParentElement is null and
        /// is not corrected later.
        /// </summary>
        public virtual void InitializeCancel1GenElement() {
            if ((this._btnCancel1Gen == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same value and change together if the wrapper is altered.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper cancel1Gen_TooltipId = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
                this._btnCancel1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Users.ChooseOwners.btnCancel1Gen") {
                        Controller = this,
                        Id = "btnCancel1Gen",
                        ParentElement = this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell2DivButtons,
                        HelpText = cancel1Gen_TooltipId,
                        Title = cancel1Gen_TooltipId,
                        Text = cancel1Gen_TooltipId};
                // This branch runs only when Text is a StringFormatValueWrapper. For each format
                // value it stores an object with an empty Key and either the value or an empty
                // string when HasValue is false. For example, values "a" and an unset one yield
                // two entries with Value "a" and Value "". These are serialized into the
                // data-sentencevalues attribute.
                if ((this._btnCancel1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> attributeValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValueWrapper = (this._btnCancel1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatValueWrapper.Values) {
                        attributeValues.Add(new {
                                    Key = string.Empty,
                                    Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    this._btnCancel1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }
                // A click sends an Ajax POST to the Cancel action of ChooseOwners in this
                // controller's area, with BlockForm set. No arguments are attached, so the action
                // gets only what the request itself carries.
                this._btnCancel1Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME,
                        ControllerName = "ChooseOwners",
                        ActionName = "Cancel",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Post});
                // Passes the action key in Controller.Action form, the same shape used in the
                // credit checks below, together with the button to GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new string[] {
                            "ChooseOwners.Cancel"}, this._btnCancel1Gen);
            }
        }
        #endregion
        
        #region InitializeButtonConfirmUserElement
        
        /// <summary>
        /// Creates the Confirm button once, following the same pattern as Cancel, including the
        /// shared wrapper for text, title and help text. Its trigger differs: it uses GET and
        /// carries the users grid selection.
        /// </summary>
        public virtual void InitializeButtonConfirmUserElement() {
            if ((this._btnButtonConfirmUser == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper buttonConfirmUser_TooltipId = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm");
                this._btnButtonConfirmUser = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Users.ChooseOwners.btnButtonConfirmUser") {
                        Controller = this,
                        Id = "btnButtonConfirmUser",
                        ParentElement = this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell2DivButtons,
                        HelpText = buttonConfirmUser_TooltipId,
                        Title = buttonConfirmUser_TooltipId,
                        Text = buttonConfirmUser_TooltipId};
                // Same format-value handling as for Cancel: each unset value is written as an
                // empty string, so the serialized list has one entry per format value.
                if ((this._btnButtonConfirmUser.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> attributeValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValueWrapper = (this._btnButtonConfirmUser.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatValueWrapper.Values) {
                        attributeValues.Add(new {
                                    Key = string.Empty,
                                    Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    this._btnButtonConfirmUser.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }
                // The GET trigger sends one argument, grdUsersListSelection. Its value is the
                // selection of the grid whose id comes from GetId("grdUsersList"). MultiSelection
                // is true, so several selected rows can be sent in one click.
                this._btnButtonConfirmUser.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME,
                            ControllerName = "ChooseOwners",
                            ActionName = "ConfirmUser",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Get,
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "grdUsersListSelection",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() {
                                                    GridId = this.GetId("grdUsersList"),
                                                    MultiSelection = true}}})});
                this.GetServiceActionConfiguration(new string[] {
                            "ChooseOwners.ConfirmUser"}, this._btnButtonConfirmUser);
            }
        }
        #endregion
        
        #region InitializeMainFormMainContentRow1Cell1MainRowButtonsUserCell3Element
        
        /// <summary>
        /// Builds the third cell of the buttons row with only a parent set. It has no children and
        /// no CSS class, so it renders as an empty cell unless something adds to it later.
        /// </summary>
        public virtual void InitializeMainFormMainContentRow1Cell1MainRowButtonsUserCell3Element() {
            if ((this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell3 == null)) {
                this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRowButtonsUser_tdCell3",
                        ParentElement = this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUser};
            }
        }
        #endregion
        
        #region InitializeElements
        
        /// <summary>
        /// Order matters here. The base elements come first, then the main form tree, and only then
        /// the OnAfterInitializeElements hook, so the hook sees fully built elements. Calling this
        /// again after CleanElements rebuilds everything through the null guards.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        #endregion
        
        #region InitializePerspectivePlaceholderValue
        
        /// <summary>
        /// Every listed perspective breaks without assigning anything, and any other value skips
        /// the switch. So this returns null for any key, element and perspective until a subclass
        /// overrides it.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper = null;
            switch (this.Model.CurrentPerspective) {
                case AlneDex.Mvc.Community.Users.Models.ChooseOwnersPerspectiveEnum.Default:
                    break;
                case AlneDex.Mvc.Community.Users.Models.ChooseOwnersPerspectiveEnum.Mail:
                    break;
                case AlneDex.Mvc.Community.Users.Models.ChooseOwnersPerspectiveEnum.Sms:
                    break;
                case AlneDex.Mvc.Community.Users.Models.ChooseOwnersPerspectiveEnum.Internal:
                    break;
            }
            return valueWrapper;
        }
        #endregion
        
        #region InitializePerspectivePlaceholderHelpText
        
        /// <summary>
        /// As with the value version, every perspective path leaves valueWrapper null, so the help
        /// text placeholder is always null here.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper = null;
            switch (this.Model.CurrentPerspective) {
                case AlneDex.Mvc.Community.Users.Models.ChooseOwnersPerspectiveEnum.Default:
                    break;
                case AlneDex.Mvc.Community.Users.Models.ChooseOwnersPerspectiveEnum.Mail:
                    break;
                case AlneDex.Mvc.Community.Users.Models.ChooseOwnersPerspectiveEnum.Sms:
                    break;
                case AlneDex.Mvc.Community.Users.Models.ChooseOwnersPerspectiveEnum.Internal:
                    break;
            }
            return valueWrapper;
        }
        #endregion
        
        #region InitializePerspectivePlaceholderToolTip
        
        /// <summary>
        /// Every perspective path leaves valueWrapper null, so no tooltip placeholder is supplied
        /// unless a subclass overrides this.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper = null;
            switch (this.Model.CurrentPerspective) {
                case AlneDex.Mvc.Community.Users.Models.ChooseOwnersPerspectiveEnum.Default:
                    break;
                case AlneDex.Mvc.Community.Users.Models.ChooseOwnersPerspectiveEnum.Mail:
                    break;
                case AlneDex.Mvc.Community.Users.Models.ChooseOwnersPerspectiveEnum.Sms:
                    break;
                case AlneDex.Mvc.Community.Users.Models.ChooseOwnersPerspectiveEnum.Internal:
                    break;
            }
            return valueWrapper;
        }
        #endregion
        
        #region CleanElements
        
        /// <summary>
        /// Nulls every cached element field so the next Initialize calls build fresh elements
        /// through their null guards. A field left out here would keep its old instance, with its
        /// old parent and triggers, after a rebuild.
        /// </summary>
        protected virtual void CleanElements() {
            this._frmMainForm = null;
            this._frmMainFormTblMainContent = null;
            this._frmMainFormTblMainContentTrRow1 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMain = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1TdCell1 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1TdCell2 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1TdCell3 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow1 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow1TdCell2 = null;
            this._spnRecipientsSelectionGen = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell1 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr5 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio6 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell3 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator2 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator2TdCell1 = null;
            this._trRowSelectUser = null;
            this._trRowSelectUserTdCell1 = null;
            this._trRowSelectUserTdCell2 = null;
            this._fdsSelectRecipient1P2Gen = null;
            this._fdsSelectRecipient1P2GenTblSelectRecipient = null;
            this._fdsSelectRecipient1P2GenTblSelectRecipientTrRow1 = null;
            this._fdsSelectRecipient1P2GenTblSelectRecipientTrRow1TdCell1 = null;
            this._txtFilterText1Gen = null;
            this._fdsSelectRecipient1P2GenTblSelectRecipientTrRow1TdCell2 = null;
            this._btnFilterUsersGen = null;
            this._fdsSelectRecipient1P2GenTblSelectRecipientTrRow2 = null;
            this._fdsSelectRecipient1P2GenTblSelectRecipientTrRow2TdCell1 = null;
            this._trRowSelectUserTdCell3 = null;
            this._trRowAdhocContact = null;
            this._trRowAdhocContactTdCell1 = null;
            this._trRowAdhocContactTdCell2 = null;
            this._trRowAdhocContactTdCell2TblTableContact = null;
            this._trRowAdhocContactTdCell2TblTableContactTrRow1 = null;
            this._trRowAdhocContactTdCell2TblTableContactTrRow1TdCell1 = null;
            this._lblNameGen = null;
            this._trRowAdhocContactTdCell2TblTableContactTrRow1TdCell2 = null;
            this._txtName1Gen = null;
            this._trRowAdhocContactTdCell2TblTableContactTrRow1TdCell3 = null;
            this._trRowAdhocContactTdCell2TblTableContactTrRow2 = null;
            this._trRowAdhocContactTdCell2TblTableContactTrRow2TdCell1 = null;
            this._lblEmailAddressGen = null;
            this._trRowAdhocContactTdCell2TblTableContactTrRow2TdCell2 = null;
            this._txtMailGen = null;
            this._trRowAdhocContactTdCell2TblTableContactTrRow2TdCell3 = null;
            this._trRowAdhocContactTdCell2TblTableContactTrRow3 = null;
            this._trRowAdhocContactTdCell2TblTableContactTrRow3TdCell1 = null;
            this._lblPhoneGen = null;
            this._trRowAdhocContactTdCell2TblTableContactTrRow3TdCell2 = null;
            this._txtPhone1Gen = null;
            this._trRowAdhocContactTdCell2TblTableContactTrRow3TdCell3 = null;
            this._trRowAdhocContactTdCell3 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUser = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell1 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell2 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell2DivButtons = null;
            this._btnCancel1Gen = null;
            this._btnButtonConfirmUser = null;
            this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell3 = null;
        }
        #endregion
        
        #region SetModelDefaultValues
        
        /// <summary>
        /// Empty override: the model gets no default values from this class.
        /// </summary>
        protected override void SetModelDefaultValues() {
        }
        #endregion
        
        #region InitializeModelAttributes
        
        /// <summary>
        /// Empty override: no model attributes are set up by this class.
        /// </summary>
        protected override void InitializeModelAttributes() {
        }
        #endregion
        
        #region RecipientTypeChanged
        
        /// <summary>
        /// Handles the recipient type change and always returns a result. It returns the Internal
        /// result on success, a full view for non-Ajax requests that fail a check, and an
        /// EmptyResult for Ajax requests that fail a check.
        /// </summary>
        public System.Web.Mvc.ActionResult RecipientTypeChanged(System.Web.Mvc.FormCollection frmData) {
            // A new model is created only when model storage is off and none exists yet. Otherwise
            // the current Model is reused as is.
            if (((this.ModelStorageEnabled == false) && (this.Model == null))) {
                this.InitializeModel(false, null, null, null);
            }
            // Form values are applied before the credit and hook checks. So even a refused action
            // updates the model, and the re-rendered view shows what the user submitted.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the fallback. It is what an Ajax caller receives when the credit or
            // before-hook check fails, along with the message added in that branch.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("ChooseOwners.RecipientTypeChanged")) {
                // The before-hook runs only after credits are confirmed. If it returns false,
                // neither the Internal method nor the after-hook runs.
                if (this.ExecuteBeforeActionMetaAction("RecipientTypeChanged")) {
                    result = this.RecipientTypeChangedInternal(frmData);
                    // The after-hook runs whether or not the action succeeded. Only the credit
                    // charge below depends on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("RecipientTypeChanged");
                    if (this.IsActionSuccesful()) {
                        // The charge key joins ScreenCode with the action path. For example, a
                        // ScreenCode of "S1" gives "S1.ChooseOwners.RecipientTypeChanged", along
                        // with the controller and area names.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".ChooseOwners.RecipientTypeChanged", "ChooseOwners", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("RecipientTypeChanged");
                    // Non-Ajax requests need a whole page, so the elements are built and the full
                    // view is returned with the failure message. Ajax requests keep the
                    // EmptyResult.
                    if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request) == false)) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Credits are insufficient: a message is added and nothing else runs, so neither
                // hook is called and no credit is charged.
                this.AddCreditsInsufficientMessage();
                if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request) == false)) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        #endregion
        
        #region RecipientTypeChangedInternal
        
        /// <summary>
        /// Default behaviour rebuilds the element tree and returns the full view for the current
        /// model. Subclasses can override it to act on frmData.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult RecipientTypeChangedInternal(System.Web.Mvc.FormCollection frmData) {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        #endregion
        
        #region FilterBUs
        
        /// <summary>
        /// Same flow as RecipientTypeChanged; only the action name and credit keys differ, for
        /// example "ChooseOwners.FilterBUs".
        /// </summary>
        public System.Web.Mvc.ActionResult FilterBUs(System.Web.Mvc.FormCollection frmData) {
            if (((this.ModelStorageEnabled == false) && (this.Model == null))) {
                this.InitializeModel(false, null, null, null);
            }
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Uses the "ChooseOwners.FilterBUs" key for the credit check. A failed check leads to
            // the same message and view handling as the other actions.
            if (this.HasCreditsToPerformAction("ChooseOwners.FilterBUs")) {
                if (this.ExecuteBeforeActionMetaAction("FilterBUs")) {
                    result = this.FilterBUsInternal(frmData);
                    this.ExecuteAfterActionMetaAction("FilterBUs");
                    if (this.IsActionSuccesful()) {
                        // Charges credits under ScreenCode plus ".ChooseOwners.FilterBUs", and
                        // only when the action reports success.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".ChooseOwners.FilterBUs", "ChooseOwners", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("FilterBUs");
                    if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request) == false)) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request) == false)) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        #endregion
        
        #region FilterBUsInternal
        
        /// <summary>
        /// Default behaviour re-renders the full view. Nothing here reads frmData, so any filtering
        /// must come from an override or from model state.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult FilterBUsInternal(System.Web.Mvc.FormCollection frmData) {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        #endregion
        
        #region FilterUsers
        
        /// <summary>
        /// Same flow as the other two actions, keyed on "ChooseOwners.FilterUsers". It is the
        /// action behind filtering the users list.
        /// </summary>
        public System.Web.Mvc.ActionResult FilterUsers(System.Web.Mvc.FormCollection frmData) {
            if (((this.ModelStorageEnabled == false) && (this.Model == null))) {
                this.InitializeModel(false, null, null, null);
            }
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("ChooseOwners.FilterUsers")) {
                if (this.ExecuteBeforeActionMetaAction("FilterUsers")) {
                    result = this.FilterUsersInternal(frmData);
                    this.ExecuteAfterActionMetaAction("FilterUsers");
                    if (this.IsActionSuccesful()) {
                        // Charges credits under ScreenCode plus ".ChooseOwners.FilterUsers" after
                        // a successful run.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".ChooseOwners.FilterUsers", "ChooseOwners", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("FilterUsers");
                    if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request) == false)) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request) == false)) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        #endregion
        
        #region FilterUsersInternal
        
        /// <summary>
        /// Default behaviour rebuilds the elements and returns the full view. Overriding this
        /// changes what FilterUsers does once the checks pass.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult FilterUsersInternal(System.Web.Mvc.FormCollection frmData) {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        #endregion
        
        #region FillModelWithMainFormFormData
        
        /// <summary>
        /// Empty in this class, so no form fields are copied into the model by this method.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData) {
        }
        #endregion
        
        #region MainFormUpdateReferenceDataVersionNorm
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        #endregion
        
        #region MainFormExtensibleAttributesUpdate
        private void MainFormExtensibleAttributesUpdate() {
        }
        #endregion
        
        /// <summary>
        /// Supplies this controller's model instance, built from the current init action and
        /// perspective fields.
        /// </summary>
        protected override AlneDex.Mvc.Community.Users.Models.ChooseOwnersModel CreateModel() {
            return new AlneDex.Mvc.Community.Users.Models.ChooseOwnersModel(this._currentInitAction, this.@_currentPerspective);
        }
    }
}
