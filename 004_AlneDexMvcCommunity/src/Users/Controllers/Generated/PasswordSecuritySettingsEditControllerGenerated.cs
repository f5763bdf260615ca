/*
 * Builds and serves a password security settings screen with three inputs: a numeric password
 * attempts limit, a Yes/No captcha-on-login choice and an add/remove list of password recovery
 * types. Two identical toolbars frame the inputs, one above and one below. The GET actions View
 * and Edit create the model, run a credit check and the before and after meta actions, load data
 * through InitModel, and render after building the element tree. InitModelInternal calls the users
 * service and hands the response to FillModel. The tree is built top-down by a chain of Initialize
 * methods; each creates its element only while its field is null, attaches it to a parent that
 * must already exist, and then builds its children, while CleanElements nulls every field so the
 * next pass rebuilds. Save and SaveAndReturn take the posted form, copy it into the model's value
 * nodes, validate, and then run the same credit and meta-action checks around overridable Internal
 * methods.
 */
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Common.Contracts.MessageData;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Postback;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ContainerElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Plugins;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    
    
    /// <summary>
    /// PasswordSecuritySettingsEditControllerGenerated class that contain all Page events and mechanism managements.
    /// </summary>
    public abstract class PasswordSecuritySettingsEditControllerGenerated : CommunityControllerBase<PasswordSecuritySettingsEditModel> {
        
        /// <summary>
        /// Returned by AreaName and used as the area of both Edit redirect triggers. The Save and
        /// Save and Return postback triggers read the AreaName property instead, which gives the
        /// same value unless a subclass overrides AreaName again.
        /// </summary>
        private const string AREA_NAME = "Users";
        
        /// <summary>
        /// Returned by ControllerName. The two Edit redirect triggers repeat this text as a literal
        /// instead of using the constant, so a rename has to change both places.
        /// </summary>
        private const string CONTROLLER_NAME = "PasswordSecuritySettingsEdit";
        
        /// <summary>
        /// Reaches every View(ViewName, Model) call in this class through the ViewName property, so
        /// all rendering paths, including the failure re-renders, use this one view name.
        /// </summary>
        private const string VIEW_NAME = "PasswordSecuritySettingsEdit";

        /// <summary>
        /// Nullable perspective passed to the model by CreateModel and read by View and Edit. When
        /// it has no value, those actions fall back to a fixed numeric perspective of their own.
        /// </summary>
        private PasswordSecuritySettingsEditPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Nullable init action passed unchanged to the model constructor in CreateModel. View and
        /// Edit do not read it; each passes its own init action explicitly when model storage is
        /// enabled.
        /// </summary>
        private PasswordSecuritySettingsEditInitActionEnum? _currentInitAction;



        /// <summary>
        /// Names the toolbar items. It is the type argument of both toolbar widgets and the type of
        /// GetToolBarSelectedItem's result and of DefaultSelected, which is set to Edit.
        /// </summary>
        protected enum ToolBarEnum {
            
            Back,
            
            Edit,
            
            Save,
            
            SaveAndReturn,
            
            ClosePopUp
        }
        
        /// <summary>
        /// Returns an empty nullable, meaning no item is selected. The top toolbar's Selected
        /// lambda calls this method each time it is invoked, and the bottom toolbar reuses that
        /// same delegate, so a single override changes the selection reported by both toolbars.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem() {
            return new ToolBarEnum?();
        }
        
        /// <summary>
        /// Root of the element tree. On first build it is also stored in ViewData under the key
        /// frmMainForm, and it is stored again whenever it is rebuilt after CleanElements.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _frmMainFormTblMainTable;

        protected MVCViewTableRow _frmMainFormTblMainTableTrRow0;

        protected MVCViewTableCell _frmMainFormTblMainTableTrRow0TdCell1;

        /// <summary>
        /// Top toolbar, with the Back link on the left and Edit, Save, Save and Return and Close on
        /// the right. The bottom toolbar copies its DefaultSelected and Selected values, so this
        /// toolbar has to exist before the bottom one is built.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;

        protected MVCViewButton _btnEdit;

        protected MVCViewButton _btnSave;

        protected MVCViewButton _btnSaveAndReturn;

        protected MVCViewButton _tbToolBarBtnClosePopUp;

        protected MVCViewLink _tbToolBarLnkBack;

        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;

        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;

        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSet;

        protected MVCViewTable _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTable;

        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0;

        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell1;

        protected MVCViewLabel _lblAttemptsLabel;

        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell2;

        /// <summary>
        /// Numeric input bound to AttemptsLimit of the settings value. Its AssociatedLabel is
        /// _lblAttemptsLabel, which is assigned only if the label was built first.
        /// </summary>
        protected MvcViewNumericBox _nbxAttempts;

        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell3;

        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1;

        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell1;

        protected MVCViewLabel _lblCaptchaEnableLabel;

        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell2;

        /// <summary>
        /// Yes/No radio group bound to CaptchaEnable; its items come from a boolean item creator
        /// rather than from a list in the model.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgCaptchaEnable;

        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell3;

        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSet;

        protected MVCViewTable _frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTable;

        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0;

        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell1;

        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell2;

        /// <summary>
        /// Add/remove list whose bound value is RecoveryConfigurationIds and whose options are
        /// built from PasswordRecoveryTypesList in the model.
        /// </summary>
        protected MVCViewAddRemoveList _arlRecoveryConfiguration;

        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell3;

        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;

        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;

        /// <summary>
        /// Bottom toolbar. It carries the same controls as the top one under Ids prefixed with
        /// tbToolBarPlaceHolder_, and it shares the top toolbar's selection delegate.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;

        protected MVCViewButton _tbToolBarPlaceHolderBtnEdit;

        protected MVCViewButton _tbToolBarPlaceHolderBtnSave;

        protected MVCViewButton _tbToolBarPlaceHolderBtnSaveAndReturn;

        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;

        protected MVCViewLink _tbToolBarPlaceHolderLnkBack;

        /// <summary>
        /// Backing list for BreadCrumbAvailabledScreenCodes. It is created on the first call and
        /// then kept for the life of the controller; CleanElements does not reset it.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Fixed release name. The toolbars and the CreditManagementHelper calls repeat the same
        /// literal instead of reading this property.
        /// </summary>
        public override string ReleaseName {
            get {
                return "Community";
            }
        }
        
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
        
        public override string ControllerName {
            get {
                return CONTROLLER_NAME;
            }
        }
        
        public override string ViewName {
            get {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Screen code of the page. It prefixes every credit key passed to CreditManagementHelper:
        /// for Save the key is ScreenCode + ".PasswordSecuritySettingsEdit.Save", which gives
        /// "Community.Users.PasswordSecuritySettingsEdit.PasswordSecuritySettingsEdit.Save". Both
        /// label initializers register this same string in IncludedScreenCodes.
        /// </summary>
        public override string ScreenCode {
            get {
                return "Community.Users.PasswordSecuritySettingsEdit";
            }
        }
        
        /// <summary>
        /// Creates an empty list on the first call and returns that same instance on every later
        /// call, so anything a caller adds to it is still there next time.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            if ((availableScreenCodes == null)) {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        
        /// <summary>
        /// Entry point of the element tree. The form gets an empty child collection before the main
        /// table is built, because the table takes _frmMainForm as its ParentElement. The ViewData
        /// entry is written only inside the null check, so it is replaced only when the form itself
        /// is rebuilt.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            if ((_frmMainForm == null)) {
                _frmMainForm = new MVCViewForm(null) {
                        Controller = this, 
                        Id = "frmMainForm"};
                // The collection must exist before the Add below; the child initializers create
                // their own elements but never the parent's collection.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        /// <summary>
        /// Builds the three rows of the main table: row 0 holds the top toolbar, row 1 the two
        /// settings fieldsets, and row 2 the bottom toolbar. The order matters beyond layout,
        /// because the bottom toolbar in row 2 reads _tbToolBar, which exists only after row 0 has
        /// been built.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement() {
            if ((_frmMainFormTblMainTable == null)) {
                _frmMainFormTblMainTable = new MVCViewTable(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable", 
                        CssClass = "FormContainer", 
                        ParentElement = this._frmMainForm};
                this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow0Element();
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow0);
                InitializeMainFormMainTableRow1Element();
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow1);
                InitializeMainFormMainTableRow2Element();
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2);
            }
        }
        
        /// <summary>
        /// Creates row 0 and its Cells collection before building cell 1, because the cell points
        /// back to this row as its ParentElement.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow0Element() {
            if ((this._frmMainFormTblMainTableTrRow0 == null)) {
                this._frmMainFormTblMainTableTrRow0 = new MVCViewTableRow(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow0", 
                        ParentElement = this._frmMainFormTblMainTable};
                this._frmMainFormTblMainTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow0Cell1Element();
                this._frmMainFormTblMainTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow0TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the cell that hosts the top toolbar. The cell must be assigned before
        /// InitializeToolBarElement runs, because the toolbar reads this field as its
        /// ParentElement; calling that method on its own leaves the toolbar without a parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow0Cell1Element() {
            if ((this._frmMainFormTblMainTableTrRow0TdCell1 == null)) {
                this._frmMainFormTblMainTableTrRow0TdCell1 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow0_tdCell1", 
                        ParentElement = this._frmMainFormTblMainTableTrRow0};
                this._frmMainFormTblMainTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeToolBarElement();
                this._frmMainFormTblMainTableTrRow0TdCell1.ChildElements.Add(this._tbToolBar);
            }
        }
        
        /// <summary>
        /// Builds the top toolbar. DefaultSelected is Edit, and the Selected lambda defers to
        /// GetToolBarSelectedItem each time it is called. TranslatedTextFunction ignores the folder
        /// name and wraps the label text as it stands. OnPageToolBarInitialize is called only after
        /// every left and right item has been attached, so it sees the finished toolbar.
        /// </summary>
        public virtual void InitializeToolBarElement() {
            if ((_tbToolBar == null)) {
                this._tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty) {
                        Controller = this, 
                        Id = "tbToolBar", 
                        ParentElement = this._frmMainFormTblMainTableTrRow0TdCell1, 
                        DefaultSelected = ToolBarEnum.Edit, 
                        Selected = () => GetToolBarSelectedItem(), 
                        ReleaseName = "Community", 
                        TranslatedTextFunction = ((folderName, folderLabel) => new StringValueWrapper(folderLabel))};
                // The left and right collections are created here rather than by the widget,
                // before any item is added to them.
                this._tbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeToolBarBackElement();
                this._tbToolBar.LeftElements.Add(this._tbToolBarLnkBack);
                // Inline script sent with the toolbar. When the browser history holds only one
                // entry there is no page to go back to, so the script hides the Back link. The
                // selector must match the Id tbToolBar_lnkBack given in
                // InitializeToolBarBackElement. Only the top toolbar gets this script, so the
                // bottom Back link is not hidden by it.
                this._tbToolBar.Instructions.Add(new MVCViewLiteralElement(null) {
                            Content = "<script> if(history.length == 1) $(\'#tbToolBar_lnkBack\').hide(); </script>"});
                // The right-hand items are added in this sequence: Edit, Save, Save and Return,
                // then Close.
                this._tbToolBar.RightElements = new MVCViewElementCollection();
                InitializeEditElement();
                this._tbToolBar.RightElements.Add(this._btnEdit);
                InitializeSaveElement();
                this._tbToolBar.RightElements.Add(this._btnSave);
                InitializeSaveAndReturnElement();
                this._tbToolBar.RightElements.Add(this._btnSaveAndReturn);
                InitializeToolBarClosePopUpElement();
                this._tbToolBar.RightElements.Add(this._tbToolBarBtnClosePopUp);
                // Runs once for each toolbar instance; InitializeToolBarPlaceHolderElement makes
                // the same call for the bottom toolbar.
                OnPageToolBarInitialize(this._tbToolBar);
            }
        }
        
        /// <summary>
        /// Builds the top Edit button, shown only while CurrentPerspective equals View. The
        /// visibility lambda reads this.Model each time it is invoked, so it follows the model that
        /// is current then rather than the one present at construction. Clicking redirects to the
        /// Edit action of this area and controller, which is the GET Edit method further down.
        /// </summary>
        public virtual void InitializeEditElement() {
            if ((_btnEdit == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same sentence.
                StringValueWrapper _sentenceValue = new StringValueWrapper("Edit");
                this._btnEdit = new MVCViewButton("Community.Users.PasswordSecuritySettingsEdit.btnEdit") {
                        Controller = this, 
                        Id = "btnEdit", 
                        CssClass = "btn btn-secondary btn-sm", 
                        IsVisible = new DelegateValueWrapper<bool?>(() => (Equals(this.Model.CurrentPerspective, PasswordSecuritySettingsEditPerspectiveEnum.View))), 
                        ParentElement = this._tbToolBar, 
                        HelpText = _sentenceValue, 
                        Title = _sentenceValue, 
                        Text = _sentenceValue};
                // Runs only when the button text is a format wrapper. Each placeholder value
                // becomes a pair with an empty Key, and a value whose HasValue is false becomes an
                // empty string. For the values "3" and a missing one, the attribute holds the
                // serialized form of [{Key:"",Value:"3"},{Key:"",Value:""}].
                if ((this._btnEdit.Text is StringFormatValueWrapper)) {
                    List<object> _stringFormatValues = new List<object>();
                    StringFormatValueWrapper _stringFormatValue = ((StringFormatValueWrapper)(this._btnEdit.Text));
                    foreach (IValueWrapper<string> _value in _stringFormatValue.Values) {
                        _stringFormatValues.Add(new {
                                    Key = string.Empty, 
                                    Value = (_value.HasValue ? _value.Value : string.Empty)});
                    }
                    this._btnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatValues);
                }
                // A redirect rather than a postback: entering edit mode goes through the Edit GET
                // action, which builds a fresh model when model storage is enabled.
                this._btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                            Controller = this, 
                            AreaName = AREA_NAME, 
                            ControllerName = "PasswordSecuritySettingsEdit", 
                            ActionName = "Edit"});
                // Hands the button to GetServiceActionConfiguration with the key
                // PasswordSecuritySettingsEdit.Edit, the same key the Edit action passes to
                // HasCreditsToPerformAction.
                GetServiceActionConfiguration(new string[] {
                            "PasswordSecuritySettingsEdit.Edit"}, this._btnEdit);
            }
        }
        
        /// <summary>
        /// Builds the top Save button, visible in every perspective except View. Because Edit uses
        /// the opposite test, Edit and Save are never both visible for the same perspective value.
        /// The help text, title, text and sentence-values handling match the Edit button.
        /// </summary>
        public virtual void InitializeSaveElement() {
            if ((_btnSave == null)) {
                StringValueWrapper _sentenceValue = new StringValueWrapper("Save");
                this._btnSave = new MVCViewButton("Community.Users.PasswordSecuritySettingsEdit.btnSave") {
                        Controller = this, 
                        Id = "btnSave", 
                        CssClass = "btn btn-secondary btn-sm", 
                        IsVisible = new DelegateValueWrapper<bool?>(() => (!Equals(this.Model.CurrentPerspective, PasswordSecuritySettingsEditPerspectiveEnum.View))), 
                        ParentElement = this._tbToolBar, 
                        HelpText = _sentenceValue, 
                        Title = _sentenceValue, 
                        Text = _sentenceValue};
                if ((this._btnSave.Text is StringFormatValueWrapper)) {
                    List<object> _stringFormatValues = new List<object>();
                    StringFormatValueWrapper _stringFormatValue = ((StringFormatValueWrapper)(this._btnSave.Text));
                    foreach (IValueWrapper<string> _value in _stringFormatValue.Values) {
                        _stringFormatValues.Add(new {
                                    Key = string.Empty, 
                                    Value = (_value.HasValue ? _value.Value : string.Empty)});
                    }
                    this._btnSave.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatValues);
                }
                // Posts back by Ajax to the Save action of this controller with BypassFormSubmit
                // off and BlockForm on. Save reads a FormCollection, so the form's fields have to
                // travel with the request.
                this._btnSave.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "Save", 
                            UseAjax = true, 
                            BlockForm = true});
                // The key matches the one Save passes to HasCreditsToPerformAction.
                GetServiceActionConfiguration(new string[] {
                            "PasswordSecuritySettingsEdit.Save"}, this._btnSave);
            }
        }
        
        /// <summary>
        /// Same as the Save button except for its Id, its sentence code, its text and the action it
        /// posts to, which is SaveAndReturn.
        /// </summary>
        public virtual void InitializeSaveAndReturnElement() {
            if ((_btnSaveAndReturn == null)) {
                StringValueWrapper _sentenceValue = new StringValueWrapper("Save and Return");
                this._btnSaveAndReturn = new MVCViewButton("Community.Users.PasswordSecuritySettingsEdit.btnSaveAndReturn") {
                        Controller = this, 
                        Id = "btnSaveAndReturn", 
                        CssClass = "btn btn-secondary btn-sm", 
                        IsVisible = new DelegateValueWrapper<bool?>(() => (!Equals(this.Model.CurrentPerspective, PasswordSecuritySettingsEditPerspectiveEnum.View))), 
                        ParentElement = this._tbToolBar, 
                        HelpText = _sentenceValue, 
                        Title = _sentenceValue, 
                        Text = _sentenceValue};
                if ((this._btnSaveAndReturn.Text is StringFormatValueWrapper)) {
                    List<object> _stringFormatValues = new List<object>();
                    StringFormatValueWrapper _stringFormatValue = ((StringFormatValueWrapper)(this._btnSaveAndReturn.Text));
                    foreach (IValueWrapper<string> _value in _stringFormatValue.Values) {
                        _stringFormatValues.Add(new {
                                    Key = string.Empty, 
                                    Value = (_value.HasValue ? _value.Value : string.Empty)});
                    }
                    this._btnSaveAndReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatValues);
                }
                // Ajax postback to SaveAndReturn with the same settings as the Save trigger.
                this._btnSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "SaveAndReturn", 
                            UseAjax = true, 
                            BlockForm = true});
                // The key matches the one SaveAndReturn passes to HasCreditsToPerformAction.
                GetServiceActionConfiguration(new string[] {
                            "PasswordSecuritySettingsEdit.SaveAndReturn"}, this._btnSaveAndReturn);
            }
        }
        
        /// <summary>
        /// Builds the top Close button. It is visible when the model's DisplayViewAsPopup holds
        /// true or when IsSupportController is true, and the lambda reads both each time it is
        /// invoked. Unlike the other buttons it gets no CssClass and no
        /// GetServiceActionConfiguration call.
        /// </summary>
        public virtual void InitializeToolBarClosePopUpElement() {
            if ((_tbToolBarBtnClosePopUp == null)) {
                StringValueWrapper _sentenceValue = new StringValueWrapper("Close");
                this._tbToolBarBtnClosePopUp = new MVCViewButton("Community.Users.PasswordSecuritySettingsEdit.tbToolBar_btnClosePopUp") {
                        Controller = this, 
                        Id = "tbToolBar_btnClosePopUp", 
                        IsVisible = new DelegateValueWrapper<bool?>(() => ((this.Model.DisplayViewAsPopup.Value.Value || IsSupportController))), 
                        ParentElement = this._tbToolBar, 
                        HelpText = _sentenceValue, 
                        Title = _sentenceValue, 
                        Text = _sentenceValue};
                if ((this._tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)) {
                    List<object> _stringFormatValues = new List<object>();
                    StringFormatValueWrapper _stringFormatValue = ((StringFormatValueWrapper)(this._tbToolBarBtnClosePopUp.Text));
                    foreach (IValueWrapper<string> _value in _stringFormatValue.Values) {
                        _stringFormatValues.Add(new {
                                    Key = string.Empty, 
                                    Value = (_value.HasValue ? _value.Value : string.Empty)});
                    }
                    this._tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatValues);
                }
                // Clicking calls the client-side function CloseModalSupportView; no server action
                // is involved.
                this._tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "CloseModalSupportView"});
            }
        }
        
        /// <summary>
        /// Builds the top Back link. Its sentence code ends in nullCancel, and OpenInNewWindow
        /// always yields false. The link reuses one wrapper for HelpText, Title and Text, like the
        /// buttons.
        /// </summary>
        public virtual void InitializeToolBarBackElement() {
            if ((_tbToolBarLnkBack == null)) {
                StringValueWrapper _sentenceValue = new StringValueWrapper("Back");
                this._tbToolBarLnkBack = new MVCViewLink("Community.Users.PasswordSecuritySettingsEdit.nullCancel") {
                        Controller = this, 
                        Id = "tbToolBar_lnkBack", 
                        CssClass = "LinkBack", 
                        ParentElement = this._tbToolBar, 
                        HelpText = _sentenceValue, 
                        Title = _sentenceValue, 
                        Text = _sentenceValue, 
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => (false))};
                if ((this._tbToolBarLnkBack.Text is StringFormatValueWrapper)) {
                    List<object> _stringFormatValues = new List<object>();
                    StringFormatValueWrapper _stringFormatValue = ((StringFormatValueWrapper)(this._tbToolBarLnkBack.Text));
                    foreach (IValueWrapper<string> _value in _stringFormatValue.Values) {
                        _stringFormatValues.Add(new {
                                    Key = string.Empty, 
                                    Value = (_value.HasValue ? _value.Value : string.Empty)});
                    }
                    this._tbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatValues);
                }
                // The Referer lambda reads Model.PreviousContextUrl each time it is invoked, so
                // the target comes from the model current at that moment, not at construction.
                this._tbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                            Controller = this, 
                            Referer = (() => (this.Model.PreviousContextUrl))});
            }
        }
        
        /// <summary>
        /// Row 1 has a single cell, which holds both fieldsets stacked inside it.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Element() {
            if ((this._frmMainFormTblMainTableTrRow1 == null)) {
                this._frmMainFormTblMainTableTrRow1 = new MVCViewTableRow(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow1", 
                        ParentElement = this._frmMainFormTblMainTable};
                this._frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow1Cell1Element();
                this._frmMainFormTblMainTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// The attempts and captcha fieldset is attached before the recovery fieldset, which sets
        /// their order in the cell's ChildElements.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1Element() {
            if ((this._frmMainFormTblMainTableTrRow1TdCell1 == null)) {
                this._frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow1_tdCell1", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1};
                this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetElement();
                this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSet);
                InitializeMainFormMainTableRow1Cell1RecoveryConfigurationAreaFieldSetElement();
                this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSet);
            }
        }
        
        /// <summary>
        /// Fieldset for the attempts limit and captcha rows. It has a SentenceCode, and its legend
        /// is fixed text set right after construction.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetElement() {
            if ((_frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSet == null)) {
                _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSet = new MVCViewFieldSet(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow1_tdCell1_fdsSecuritySettingsSectionFieldSet", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1, 
                        SentenceCode = "Community.Users.PasswordSecuritySettingsEdit.frmMainForm_tblMainTable_trRow1_tdCell1_swSecuritySettingsSection"};
                // The legend is set before the child collection and table are built; neither
                // depends on it.
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSet.Legend = new StringValueWrapper("Password Attempts Configuration");
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetSecuritySettingsSectionTableElement();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSet.ChildElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTable);
            }
        }
        
        /// <summary>
        /// Two-row table with CssClass Form. Row 0 is the attempts limit and row 1 the captcha
        /// choice; each row is split into Label, Field and Validation cells.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetSecuritySettingsSectionTableElement() {
            if ((_frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTable == null)) {
                _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTable = new MVCViewTable(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow1_tdCell1_fdsSecuritySettingsSectionFieldSet_tblSecuritySettingsSectionTable", 
                        CssClass = "Form", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSet};
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetSecuritySettingsSectionTableRow0Element();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0);
                InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetSecuritySettingsSectionTableRow1Element();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1);
            }
        }
        
        /// <summary>
        /// Builds the three cells in label, field, validation order. The order also matters for
        /// wiring: the label is created in cell 1 before the numeric box in cell 2 reads
        /// _lblAttemptsLabel as its AssociatedLabel.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetSecuritySettingsSectionTableRow0Element() {
            if ((_frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0 == null)) {
                _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0 = new MVCViewTableRow(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow1_tdCell1_fdsSecuritySettingsSectionFieldSet_tblSecuritySettingsSectionTable_trRow0", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTable};
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetSecuritySettingsSectionTableRow0Cell1Element();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell1);
                InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetSecuritySettingsSectionTableRow0Cell2Element();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell2);
                InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetSecuritySettingsSectionTableRow0Cell3Element();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell, CssClass Label, holding only the attempts label.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetSecuritySettingsSectionTableRow0Cell1Element() {
            if ((this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell1 == null)) {
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell1 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow1_tdCell1_fdsSecuritySettingsSectionFieldSet_tblSecuritySettingsSectionTable_trRow0_tdCell1", 
                        CssClass = "Label", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0};
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAttemptsLabelElement();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell1.ChildElements.Add(this._lblAttemptsLabel);
            }
        }
        
        /// <summary>
        /// Adds this screen code to IncludedScreenCodes and then creates the label.
        /// AssociatedElementId must equal the Id given to the numeric box, nbxAttempts. The label
        /// carries the numeric box's sentence code, not a code of its own.
        /// </summary>
        public virtual void InitializeAttemptsLabelElement() {
            if ((_lblAttemptsLabel == null)) {
                this.IncludedScreenCodes.AddIfNew("Community.Users.PasswordSecuritySettingsEdit");
                this._lblAttemptsLabel = new MVCViewLabel("Community.Users.PasswordSecuritySettingsEdit.nbxAttempts") {
                        Controller = this, 
                        Id = "lblAttemptsLabel", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell1, 
                        AssociatedElementId = "nbxAttempts"};
                // Text is assigned after construction and before the format-wrapper check below
                // reads it.
                this._lblAttemptsLabel.Text = new StringValueWrapper("Password Attempts Limit:");
                if ((this._lblAttemptsLabel.Text is StringFormatValueWrapper)) {
                    List<object> _stringFormatValues = new List<object>();
                    StringFormatValueWrapper _stringFormatValue = ((StringFormatValueWrapper)(this._lblAttemptsLabel.Text));
                    foreach (IValueWrapper<string> _value in _stringFormatValue.Values) {
                        _stringFormatValues.Add(new {
                                    Key = string.Empty, 
                                    Value = (_value.HasValue ? _value.Value : string.Empty)});
                    }
                    this._lblAttemptsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatValues);
                }
            }
        }
        
        /// <summary>
        /// Field cell, CssClass Field, holding the numeric box.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetSecuritySettingsSectionTableRow0Cell2Element() {
            if ((this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell2 == null)) {
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell2 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow1_tdCell1_fdsSecuritySettingsSectionFieldSet_tblSecuritySettingsSectionTable_trRow0_tdCell2", 
                        CssClass = "Field", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0};
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAttemptsElement();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell2.ChildElements.Add(this._nbxAttempts);
            }
        }
        
        /// <summary>
        /// Builds the attempts input. ValueNode is a lambda that reaches AttemptsLimit only when
        /// invoked, while Value, MinValue and MaxValue are read from the model right here. The
        /// settings therefore have to be loaded before the tree is built, which is the order
        /// ViewInternal and EditInternal follow.
        /// </summary>
        public virtual void InitializeAttemptsElement() {
            if ((_nbxAttempts == null)) {
                StringValueWrapper _sentenceValue = new StringValueWrapper("");
                this._nbxAttempts = new MvcViewNumericBox("Community.Users.PasswordSecuritySettingsEdit.nbxAttempts") {
                        Controller = this, 
                        Id = "nbxAttempts", 
                        Name = "nbxAttempts", 
                        ValueNode = (() => (this.Model.PasswordSecuritySettings.Value.AttemptsLimit)), 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell2, 
                        HelpText = _sentenceValue, 
                        Title = _sentenceValue};
                ((MVCViewInputBase)(this._nbxAttempts)).AssociatedLabel = this._lblAttemptsLabel;
                // No number mask is applied to the input.
                this._nbxAttempts.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.NONE;
                ((MVCViewTextBoxBase<INumericValueWrapper>)(this._nbxAttempts)).Value = this.Model.PasswordSecuritySettings.Value.AttemptsLimit;
                // A minimum is copied only when the node exists and its MinValue wrapper is
                // present and has a value. Otherwise MinValue keeps whatever the control had.
                if ((((this.Model.PasswordSecuritySettings.Value.AttemptsLimit != null) 
                            && (this.Model.PasswordSecuritySettings.Value.AttemptsLimit.MinValue != null)) 
                            && this.Model.PasswordSecuritySettings.Value.AttemptsLimit.MinValue.HasValue)) {
                    this._nbxAttempts.MinValue = this.Model.PasswordSecuritySettings.Value.AttemptsLimit.MinValue;
                }
                // The maximum follows the same test, but a missing maximum falls back to 999. A
                // node with MaxValue 50 caps input at 50; a node without a MaxValue caps it at
                // 999.
                if ((((this.Model.PasswordSecuritySettings.Value.AttemptsLimit != null) 
                            && (this.Model.PasswordSecuritySettings.Value.AttemptsLimit.MaxValue != null)) 
                            && this.Model.PasswordSecuritySettings.Value.AttemptsLimit.MaxValue.HasValue)) {
                    this._nbxAttempts.MaxValue = this.Model.PasswordSecuritySettings.Value.AttemptsLimit.MaxValue;
                }
                else {
                    this._nbxAttempts.MaxValue = new DecimalValueWrapper(999);
                }
                // Attaches a NodeId naming this input, its label text and its sentence code. This
                // happens only when the settings have a value, the node is not null and the node
                // IsEnabled; a disabled node keeps whatever NodeId it already had.
                if (((this.Model.PasswordSecuritySettings.HasValue 
                            && !(object.ReferenceEquals(this.Model.PasswordSecuritySettings.Value.AttemptsLimit, null))) 
                            && this.Model.PasswordSecuritySettings.Value.AttemptsLimit.IsEnabled)) {
                    MVCViewElementNodeIdentifier _nodeId = new MVCViewElementNodeIdentifier(this.Model.PasswordSecuritySettings.Value.AttemptsLimit);
                    _nodeId.Name = "nbxAttempts";
                    _nodeId.Label = new StringValueWrapper("Password Attempts Limit:");
                    _nodeId.SentenceCode = new StringValueWrapper("Community.Users.PasswordSecuritySettingsEdit.nbxAttempts");
                    this.Model.PasswordSecuritySettings.Value.AttemptsLimit.NodeId = _nodeId;
                }
            }
        }
        
        /// <summary>
        /// Validation cell for row 0, CssClass Validation, created with no children.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetSecuritySettingsSectionTableRow0Cell3Element() {
            if ((this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell3 == null)) {
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell3 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow1_tdCell1_fdsSecuritySettingsSectionFieldSet_tblSecuritySettingsSectionTable_trRow0_tdCell3", 
                        CssClass = "Validation", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0};
            }
        }
        
        /// <summary>
        /// Same label, field, validation layout as row 0. The captcha label is built before the
        /// radio group, which takes it as its AssociatedLabel.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetSecuritySettingsSectionTableRow1Element() {
            if ((this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1 == null)) {
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1 = new MVCViewTableRow(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow1_tdCell1_fdsSecuritySettingsSectionFieldSet_tblSecuritySettingsSectionTable_trRow1", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTable};
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetSecuritySettingsSectionTableRow1Cell1Element();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell1);
                InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetSecuritySettingsSectionTableRow1Cell2Element();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell2);
                InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetSecuritySettingsSectionTableRow1Cell3Element();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell holding only the captcha label.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetSecuritySettingsSectionTableRow1Cell1Element() {
            if ((this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell1 == null)) {
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell1 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow1_tdCell1_fdsSecuritySettingsSectionFieldSet_tblSecuritySettingsSectionTable_trRow1_tdCell1", 
                        CssClass = "Label", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1};
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCaptchaEnableLabelElement();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell1.ChildElements.Add(this._lblCaptchaEnableLabel);
            }
        }
        
        /// <summary>
        /// Registers the same screen code as the attempts label, then creates a label that points
        /// at rdbgCaptchaEnable and reuses the radio group's sentence code.
        /// </summary>
        public virtual void InitializeCaptchaEnableLabelElement() {
            if ((_lblCaptchaEnableLabel == null)) {
                this.IncludedScreenCodes.AddIfNew("Community.Users.PasswordSecuritySettingsEdit");
                this._lblCaptchaEnableLabel = new MVCViewLabel("Community.Users.PasswordSecuritySettingsEdit.rdbgCaptchaEnable") {
                        Controller = this, 
                        Id = "lblCaptchaEnableLabel", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell1, 
                        AssociatedElementId = "rdbgCaptchaEnable"};
                this._lblCaptchaEnableLabel.Text = new StringValueWrapper("Captcha on login?:");
                if ((this._lblCaptchaEnableLabel.Text is StringFormatValueWrapper)) {
                    List<object> _stringFormatValues = new List<object>();
                    StringFormatValueWrapper _stringFormatValue = ((StringFormatValueWrapper)(this._lblCaptchaEnableLabel.Text));
                    foreach (IValueWrapper<string> _value in _stringFormatValue.Values) {
                        _stringFormatValues.Add(new {
                                    Key = string.Empty, 
                                    Value = (_value.HasValue ? _value.Value : string.Empty)});
                    }
                    this._lblCaptchaEnableLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatValues);
                }
            }
        }
        
        /// <summary>
        /// Field cell holding the captcha radio group.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetSecuritySettingsSectionTableRow1Cell2Element() {
            if ((this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell2 == null)) {
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell2 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow1_tdCell1_fdsSecuritySettingsSectionFieldSet_tblSecuritySettingsSectionTable_trRow1_tdCell2", 
                        CssClass = "Field", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1};
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCaptchaEnableElement();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell2.ChildElements.Add(this._rdbgCaptchaEnable);
            }
        }
        
        /// <summary>
        /// Builds the captcha choice. The group is constructed with the false-text sentence code,
        /// while the item creator gets separate true and false codes with the texts Yes and No.
        /// HelpText and Title are an empty-text wrapper.
        /// </summary>
        public virtual void InitializeCaptchaEnableElement() {
            if ((_rdbgCaptchaEnable == null)) {
                StringValueWrapper _sentenceValue = new StringValueWrapper("");
                this._rdbgCaptchaEnable = new MVCViewRadioButtonGroup("Community.Users.PasswordSecuritySettingsEdit.rdbgCaptchaEnableFalseText") {
                        Controller = this, 
                        Id = "rdbgCaptchaEnable", 
                        Name = "rdbgCaptchaEnable", 
                        ValueNode = (() => (this.Model.PasswordSecuritySettings.Value.CaptchaEnable)), 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell2, 
                        HelpText = _sentenceValue, 
                        Title = _sentenceValue};
                this._rdbgCaptchaEnable.AssociatedLabel = this._lblCaptchaEnableLabel;
                // The item creator is handed the CaptchaEnable node as read now, whereas ValueNode
                // is a lambda resolved later.
                this._rdbgCaptchaEnable.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgCaptchaEnable, this.Model.PasswordSecuritySettings.Value.CaptchaEnable, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Users.PasswordSecuritySettingsEdit.rdbgCaptchaEnableTrueText", "Community.Users.PasswordSecuritySettingsEdit.rdbgCaptchaEnableFalseText");
                // NodeId is attached under the same three conditions used for the attempts limit:
                // settings present, node not null and node enabled.
                if (((this.Model.PasswordSecuritySettings.HasValue 
                            && !(object.ReferenceEquals(this.Model.PasswordSecuritySettings.Value.CaptchaEnable, null))) 
                            && this.Model.PasswordSecuritySettings.Value.CaptchaEnable.IsEnabled)) {
                    MVCViewElementNodeIdentifier _nodeId = new MVCViewElementNodeIdentifier(this.Model.PasswordSecuritySettings.Value.CaptchaEnable);
                    _nodeId.Name = "rdbgCaptchaEnable";
                    _nodeId.Label = new StringValueWrapper("Captcha on login?:");
                    _nodeId.SentenceCode = new StringValueWrapper("Community.Users.PasswordSecuritySettingsEdit.rdbgCaptchaEnable");
                    this.Model.PasswordSecuritySettings.Value.CaptchaEnable.NodeId = _nodeId;
                }
            }
        }
        
        /// <summary>
        /// Validation cell for row 1, created with no children.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1SecuritySettingsSectionFieldSetSecuritySettingsSectionTableRow1Cell3Element() {
            if ((this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell3 == null)) {
                this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell3 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow1_tdCell1_fdsSecuritySettingsSectionFieldSet_tblSecuritySettingsSectionTable_trRow1_tdCell3", 
                        CssClass = "Validation", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1};
            }
        }
        
        /// <summary>
        /// Fieldset with the legend Password Recovery Configuration, holding a one-row table for
        /// the recovery list.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1RecoveryConfigurationAreaFieldSetElement() {
            if ((_frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSet == null)) {
                _frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSet = new MVCViewFieldSet(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow1_tdCell1_fdsRecoveryConfigurationAreaFieldSet", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1, 
                        SentenceCode = "Community.Users.PasswordSecuritySettingsEdit.swRecoveryConfigurationArea"};
                this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSet.Legend = new StringValueWrapper("Password Recovery Configuration");
                this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow1Cell1RecoveryConfigurationAreaFieldSetRecoveryConfigurationAreaTableElement();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSet.ChildElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTable);
            }
        }
        
        /// <summary>
        /// One-row table with CssClass Form. Its single row uses the same three-cell layout as the
        /// security table.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1RecoveryConfigurationAreaFieldSetRecoveryConfigurationAreaTableElement() {
            if ((_frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTable == null)) {
                _frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTable = new MVCViewTable(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow1_tdCell1_fdsRecoveryConfigurationAreaFieldSet_tblRecoveryConfigurationAreaTable", 
                        CssClass = "Form", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSet};
                this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow1Cell1RecoveryConfigurationAreaFieldSetRecoveryConfigurationAreaTableRow0Element();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0);
            }
        }
        
        /// <summary>
        /// Three cells again, but no label element is built for the recovery list, so the label
        /// cell stays empty.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1RecoveryConfigurationAreaFieldSetRecoveryConfigurationAreaTableRow0Element() {
            if ((_frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0 == null)) {
                _frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0 = new MVCViewTableRow(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow1_tdCell1_fdsRecoveryConfigurationAreaFieldSet_tblRecoveryConfigurationAreaTable_trRow0", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTable};
                this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow1Cell1RecoveryConfigurationAreaFieldSetRecoveryConfigurationAreaTableRow0Cell1Element();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell1);
                InitializeMainFormMainTableRow1Cell1RecoveryConfigurationAreaFieldSetRecoveryConfigurationAreaTableRow0Cell2Element();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell2);
                InitializeMainFormMainTableRow1Cell1RecoveryConfigurationAreaFieldSetRecoveryConfigurationAreaTableRow0Cell3Element();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell3);
            }
        }
        
        /// <summary>
        /// This label cell is created without a ChildElements collection, unlike the other label
        /// cells.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1RecoveryConfigurationAreaFieldSetRecoveryConfigurationAreaTableRow0Cell1Element() {
            if ((this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell1 == null)) {
                this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell1 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow1_tdCell1_fdsRecoveryConfigurationAreaFieldSet_tblRecoveryConfigurationAreaTable_trRow0_tdCell1", 
                        CssClass = "Label", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0};
            }
        }
        
        /// <summary>
        /// Field cell holding the add/remove list.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1RecoveryConfigurationAreaFieldSetRecoveryConfigurationAreaTableRow0Cell2Element() {
            if ((this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell2 == null)) {
                this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell2 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow1_tdCell1_fdsRecoveryConfigurationAreaFieldSet_tblRecoveryConfigurationAreaTable_trRow0_tdCell2", 
                        CssClass = "Field", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0};
                this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRecoveryConfigurationElement();
                this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell2.ChildElements.Add(this._arlRecoveryConfiguration);
            }
        }
        
        /// <summary>
        /// Builds the recovery list. Each option takes its text from the item's RecoveryType and
        /// its value from the item's Id. Selected is computed per item: it is true only when
        /// RecoveryConfigurationIds has a value and contains a node equal to that item's Id. With
        /// configured ids 2 and 5, the option with Id 5 is selected and the one with Id 3 is not;
        /// with no configured ids, nothing is selected.
        /// </summary>
        public virtual void InitializeRecoveryConfigurationElement() {
            if ((_arlRecoveryConfiguration == null)) {
                StringValueWrapper _sentenceValue = new StringValueWrapper("");
                this._arlRecoveryConfiguration = new MVCViewAddRemoveList("Community.Users.PasswordSecuritySettingsEdit.arlRecoveryConfiguration") {
                        Controller = this, 
                        Id = "arlRecoveryConfiguration", 
                        Name = "arlRecoveryConfiguration", 
                        ValueNode = (() => (this.Model.PasswordSecuritySettings.Value.RecoveryConfigurationIds)), 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell2, 
                        HelpText = _sentenceValue, 
                        Title = _sentenceValue};
                // The collection creator receives the PasswordRecoveryTypesList node as read now,
                // plus a per-item lambda that reads the settings from the model each time an
                // option is produced.
                this._arlRecoveryConfiguration.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<PasswordRecoveryModelValueNode, PasswordRecoveryModel>(this.Model.PasswordRecoveryTypesList, new MVCViewOptionValueNodeCreator<PasswordRecoveryModelValueNode, PasswordRecoveryModel>(((item) => new MVCViewOption(
                                null) {
                            Text = item.Value.RecoveryType, 
                            Value = item.Value.Id, 
                            Selected = ((this.Model.PasswordSecuritySettings.Value.RecoveryConfigurationIds.HasValue 
                                        && this.Model.PasswordSecuritySettings.Value.RecoveryConfigurationIds.Value.Exists(((inNode) => inNode.Value.Value.Equals(item.Value.Id.Value)))))})));
                // The NodeId here gets only a Name; unlike the other two inputs, no Label or
                // SentenceCode is set.
                if (((this.Model.PasswordSecuritySettings.HasValue 
                            && !(object.ReferenceEquals(this.Model.PasswordSecuritySettings.Value.RecoveryConfigurationIds, null))) 
                            && this.Model.PasswordSecuritySettings.Value.RecoveryConfigurationIds.IsEnabled)) {
                    MVCViewElementNodeIdentifier _nodeId = new MVCViewElementNodeIdentifier(this.Model.PasswordSecuritySettings.Value.RecoveryConfigurationIds);
                    _nodeId.Name = "arlRecoveryConfiguration";
                    this.Model.PasswordSecuritySettings.Value.RecoveryConfigurationIds.NodeId = _nodeId;
                }
            }
        }
        
        /// <summary>
        /// Validation cell for the recovery row, created with no children.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1RecoveryConfigurationAreaFieldSetRecoveryConfigurationAreaTableRow0Cell3Element() {
            if ((this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell3 == null)) {
                this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell3 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow1_tdCell1_fdsRecoveryConfigurationAreaFieldSet_tblRecoveryConfigurationAreaTable_trRow0_tdCell3", 
                        CssClass = "Validation", 
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0};
            }
        }
        
        /// <summary>
        /// Row 2 holds only the bottom toolbar. It is built last because that toolbar copies
        /// settings from the top toolbar built in row 0.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element() {
            if ((this._frmMainFormTblMainTableTrRow2 == null)) {
                this._frmMainFormTblMainTableTrRow2 = new MVCViewTableRow(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow2", 
                        ParentElement = this._frmMainFormTblMainTable};
                this._frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2Cell1Element();
                this._frmMainFormTblMainTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the cell before the toolbar, which takes this cell as its ParentElement.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1Element() {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1 == null)) {
                this._frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1", 
                        ParentElement = this._frmMainFormTblMainTableTrRow2};
                this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeToolBarPlaceHolderElement();
                this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(this._tbToolBarPlaceHolder);
            }
        }
        
        /// <summary>
        /// Builds the bottom toolbar with CssClass ToolBarPlaceHolder. DefaultSelected and Selected
        /// are read from _tbToolBar, so this must run after InitializeToolBarElement or it reads a
        /// null toolbar. Because the Selected delegate is shared, both toolbars report the same
        /// item. The toolbar gets the same items in the same order but no back-link script, and
        /// OnPageToolBarInitialize is called for it too.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement() {
            if ((_tbToolBarPlaceHolder == null)) {
                this._tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty) {
                        Controller = this, 
                        Id = "tbToolBarPlaceHolder", 
                        CssClass = "ToolBarPlaceHolder", 
                        ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1, 
                        DefaultSelected = this._tbToolBar.DefaultSelected, 
                        Selected = this._tbToolBar.Selected, 
                        ReleaseName = "Community", 
                        TranslatedTextFunction = ((folderName, folderLabel) => new StringValueWrapper(folderLabel))};
                this._tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                InitializeToolBarPlaceHolderBackElement();
                this._tbToolBarPlaceHolder.LeftElements.Add(this._tbToolBarPlaceHolderLnkBack);
                this._tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                InitializeToolBarPlaceHolderEditElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnEdit);
                InitializeToolBarPlaceHolderSaveElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnSave);
                InitializeToolBarPlaceHolderSaveAndReturnElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnSaveAndReturn);
                InitializeToolBarPlaceHolderClosePopUpElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnClosePopUp);
                OnPageToolBarInitialize(this._tbToolBarPlaceHolder);
            }
        }
        
        /// <summary>
        /// Bottom copy of the Edit button with its own Id. The sentence code, visibility rule,
        /// redirect target and service action key are the same as the top button's, but no Title is
        /// set.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderEditElement() {
            if ((_tbToolBarPlaceHolderBtnEdit == null)) {
                StringValueWrapper _sentenceValue = new StringValueWrapper("Edit");
                this._tbToolBarPlaceHolderBtnEdit = new MVCViewButton("Community.Users.PasswordSecuritySettingsEdit.btnEdit") {
                        Controller = this, 
                        Id = "tbToolBarPlaceHolder_btnEdit", 
                        CssClass = "btn btn-secondary btn-sm", 
                        IsVisible = new DelegateValueWrapper<bool?>(() => (Equals(this.Model.CurrentPerspective, PasswordSecuritySettingsEditPerspectiveEnum.View))), 
                        ParentElement = this._tbToolBarPlaceHolder, 
                        HelpText = _sentenceValue, 
                        Text = _sentenceValue};
                if ((this._tbToolBarPlaceHolderBtnEdit.Text is StringFormatValueWrapper)) {
                    List<object> _stringFormatValues = new List<object>();
                    StringFormatValueWrapper _stringFormatValue = ((StringFormatValueWrapper)(this._tbToolBarPlaceHolderBtnEdit.Text));
                    foreach (IValueWrapper<string> _value in _stringFormatValue.Values) {
                        _stringFormatValues.Add(new {
                                    Key = string.Empty, 
                                    Value = (_value.HasValue ? _value.Value : string.Empty)});
                    }
                    this._tbToolBarPlaceHolderBtnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatValues);
                }
                this._tbToolBarPlaceHolderBtnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                            Controller = this, 
                            AreaName = AREA_NAME, 
                            ControllerName = "PasswordSecuritySettingsEdit", 
                            ActionName = "Edit"});
                GetServiceActionConfiguration(new string[] {
                            "PasswordSecuritySettingsEdit.Edit"}, this._tbToolBarPlaceHolderBtnEdit);
            }
        }
        
        /// <summary>
        /// Bottom copy of the Save button: same visibility test, Ajax postback to Save and service
        /// action key. No Title is set.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderSaveElement() {
            if ((_tbToolBarPlaceHolderBtnSave == null)) {
                StringValueWrapper _sentenceValue = new StringValueWrapper("Save");
                this._tbToolBarPlaceHolderBtnSave = new MVCViewButton("Community.Users.PasswordSecuritySettingsEdit.btnSave") {
                        Controller = this, 
                        Id = "tbToolBarPlaceHolder_btnSave", 
                        CssClass = "btn btn-secondary btn-sm", 
                        IsVisible = new DelegateValueWrapper<bool?>(() => (!Equals(this.Model.CurrentPerspective, PasswordSecuritySettingsEditPerspectiveEnum.View))), 
                        ParentElement = this._tbToolBarPlaceHolder, 
                        HelpText = _sentenceValue, 
                        Text = _sentenceValue};
                if ((this._tbToolBarPlaceHolderBtnSave.Text is StringFormatValueWrapper)) {
                    List<object> _stringFormatValues = new List<object>();
                    StringFormatValueWrapper _stringFormatValue = ((StringFormatValueWrapper)(this._tbToolBarPlaceHolderBtnSave.Text));
                    foreach (IValueWrapper<string> _value in _stringFormatValue.Values) {
                        _stringFormatValues.Add(new {
                                    Key = string.Empty, 
                                    Value = (_value.HasValue ? _value.Value : string.Empty)});
                    }
                    this._tbToolBarPlaceHolderBtnSave.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatValues);
                }
                this._tbToolBarPlaceHolderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "Save", 
                            UseAjax = true, 
                            BlockForm = true});
                GetServiceActionConfiguration(new string[] {
                            "PasswordSecuritySettingsEdit.Save"}, this._tbToolBarPlaceHolderBtnSave);
            }
        }
        
        /// <summary>
        /// Bottom copy of the Save and Return button, posting to SaveAndReturn with the matching
        /// service action key. No Title is set.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderSaveAndReturnElement() {
            if ((_tbToolBarPlaceHolderBtnSaveAndReturn == null)) {
                StringValueWrapper _sentenceValue = new StringValueWrapper("Save and Return");
                this._tbToolBarPlaceHolderBtnSaveAndReturn = new MVCViewButton("Community.Users.PasswordSecuritySettingsEdit.btnSaveAndReturn") {
                        Controller = this, 
                        Id = "tbToolBarPlaceHolder_btnSaveAndReturn", 
                        CssClass = "btn btn-secondary btn-sm", 
                        IsVisible = new DelegateValueWrapper<bool?>(() => (!Equals(this.Model.CurrentPerspective, PasswordSecuritySettingsEditPerspectiveEnum.View))), 
                        ParentElement = this._tbToolBarPlaceHolder, 
                        HelpText = _sentenceValue, 
                        Text = _sentenceValue};
                if ((this._tbToolBarPlaceHolderBtnSaveAndReturn.Text is StringFormatValueWrapper)) {
                    List<object> _stringFormatValues = new List<object>();
                    StringFormatValueWrapper _stringFormatValue = ((StringFormatValueWrapper)(this._tbToolBarPlaceHolderBtnSaveAndReturn.Text));
                    foreach (IValueWrapper<string> _value in _stringFormatValue.Values) {
                        _stringFormatValues.Add(new {
                                    Key = string.Empty, 
                                    Value = (_value.HasValue ? _value.Value : string.Empty)});
                    }
                    this._tbToolBarPlaceHolderBtnSaveAndReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatValues);
                }
                this._tbToolBarPlaceHolderBtnSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "SaveAndReturn", 
                            UseAjax = true, 
                            BlockForm = true});
                GetServiceActionConfiguration(new string[] {
                            "PasswordSecuritySettingsEdit.SaveAndReturn"}, this._tbToolBarPlaceHolderBtnSaveAndReturn);
            }
        }
        
        /// <summary>
        /// Bottom copy of the Close button: same visibility condition and the same
        /// CloseModalSupportView call. No Title is set.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderClosePopUpElement() {
            if ((_tbToolBarPlaceHolderBtnClosePopUp == null)) {
                StringValueWrapper _sentenceValue = new StringValueWrapper("Close");
                this._tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Users.PasswordSecuritySettingsEdit.tbToolBar_btnClosePopUp") {
                        Controller = this, 
                        Id = "tbToolBarPlaceHolder_btnClosePopUp", 
                        IsVisible = new DelegateValueWrapper<bool?>(() => ((this.Model.DisplayViewAsPopup.Value.Value || IsSupportController))), 
                        ParentElement = this._tbToolBarPlaceHolder, 
                        HelpText = _sentenceValue, 
                        Text = _sentenceValue};
                if ((this._tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)) {
                    List<object> _stringFormatValues = new List<object>();
                    StringFormatValueWrapper _stringFormatValue = ((StringFormatValueWrapper)(this._tbToolBarPlaceHolderBtnClosePopUp.Text));
                    foreach (IValueWrapper<string> _value in _stringFormatValue.Values) {
                        _stringFormatValues.Add(new {
                                    Key = string.Empty, 
                                    Value = (_value.HasValue ? _value.Value : string.Empty)});
                    }
                    this._tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatValues);
                }
                this._tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "CloseModalSupportView"});
            }
        }
        
        /// <summary>
        /// Bottom copy of the Back link. It sets only Text, with no HelpText or Title, and
        /// redirects to the same PreviousContextUrl as the top link.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderBackElement() {
            if ((_tbToolBarPlaceHolderLnkBack == null)) {
                this._tbToolBarPlaceHolderLnkBack = new MVCViewLink("Community.Users.PasswordSecuritySettingsEdit.nullCancel") {
                        Controller = this, 
                        Id = "tbToolBarPlaceHolder_lnkBack", 
                        CssClass = "LinkBack", 
                        ParentElement = this._tbToolBarPlaceHolder, 
                        Text = new StringValueWrapper("Back"), 
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => (false))};
                if ((this._tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)) {
                    List<object> _stringFormatValues = new List<object>();
                    StringFormatValueWrapper _stringFormatValue = ((StringFormatValueWrapper)(this._tbToolBarPlaceHolderLnkBack.Text));
                    foreach (IValueWrapper<string> _value in _stringFormatValue.Values) {
                        _stringFormatValues.Add(new {
                                    Key = string.Empty, 
                                    Value = (_value.HasValue ? _value.Value : string.Empty)});
                    }
                    this._tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatValues);
                }
                this._tbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                            Controller = this, 
                            Referer = (() => (this.Model.PreviousContextUrl))});
            }
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds this page's tree, then calls
        /// OnAfterInitializeElements so that method sees every element. Because each builder checks
        /// for null, calling it again without CleanElements keeps the existing elements, including
        /// values they read from an earlier model.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Every perspective case breaks without assigning anything, so this returns null for every
        /// key, element and perspective. A subclass can override it to return text for each
        /// perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            IValueWrapper<string> _result = null;
            switch (this.Model.CurrentPerspective) {
                case (PasswordSecuritySettingsEditPerspectiveEnum.Default):
                    break;
                    case (PasswordSecuritySettingsEditPerspectiveEnum.View):
                        break;
                    case (PasswordSecuritySettingsEditPerspectiveEnum.Edit):
                        break;
            }
            return _result;
        }
        
        /// <summary>
        /// Same shape as the placeholder-value method: null for every perspective and key unless a
        /// subclass overrides it.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> _result = null;
            switch (this.Model.CurrentPerspective) {
                case (PasswordSecuritySettingsEditPerspectiveEnum.Default):
                    break;
                    case (PasswordSecuritySettingsEditPerspectiveEnum.View):
                        break;
                    case (PasswordSecuritySettingsEditPerspectiveEnum.Edit):
                        break;
            }
            return _result;
        }
        
        /// <summary>
        /// Same shape again: null for every perspective and key as written here.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            IValueWrapper<string> _result = null;
            switch (this.Model.CurrentPerspective) {
                case (PasswordSecuritySettingsEditPerspectiveEnum.Default):
                    break;
                    case (PasswordSecuritySettingsEditPerspectiveEnum.View):
                        break;
                    case (PasswordSecuritySettingsEditPerspectiveEnum.Edit):
                        break;
            }
            return _result;
        }
        
        /// <summary>
        /// Drops the reference to every element, so the next InitializeElements rebuilds the whole
        /// tree from the current Model. It leaves the ViewData frmMainForm entry, the NodeId values
        /// set on model nodes and availableScreenCodes untouched; the ViewData entry is replaced
        /// when the form is rebuilt.
        /// </summary>
        protected virtual void CleanElements() {
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRow0 = null;
            _frmMainFormTblMainTableTrRow0TdCell1 = null;
            _tbToolBar = null;
            _btnEdit = null;
            _btnSave = null;
            _btnSaveAndReturn = null;
            _tbToolBarBtnClosePopUp = null;
            _tbToolBarLnkBack = null;
            _frmMainFormTblMainTableTrRow1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSet = null;
            _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTable = null;
            _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0 = null;
            _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell1 = null;
            _lblAttemptsLabel = null;
            _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell2 = null;
            _nbxAttempts = null;
            _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow0TdCell3 = null;
            _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell1 = null;
            _lblCaptchaEnableLabel = null;
            _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell2 = null;
            _rdbgCaptchaEnable = null;
            _frmMainFormTblMainTableTrRow1TdCell1FdsSecuritySettingsSectionFieldSetTblSecuritySettingsSectionTableTrRow1TdCell3 = null;
            _frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSet = null;
            _frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTable = null;
            _frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0 = null;
            _frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell2 = null;
            _frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell3 = null;
            _frmMainFormTblMainTableTrRow2 = null;
            _frmMainFormTblMainTableTrRow2TdCell1 = null;
            _tbToolBarPlaceHolder = null;
            _tbToolBarPlaceHolderBtnEdit = null;
            _tbToolBarPlaceHolderBtnSave = null;
            _tbToolBarPlaceHolderBtnSaveAndReturn = null;
            _tbToolBarPlaceHolderBtnClosePopUp = null;
            _tbToolBarPlaceHolderLnkBack = null;
        }
        
        /// <summary>
        /// Applies no defaults here. View and Edit call it right after creating a model, so an
        /// override runs at that point.
        /// </summary>
        protected override void SetModelDefaultValues() {
        }
        
        /// <summary>
        /// Empty here. View and Edit call it before SetModelDefaultValues.
        /// </summary>
        protected override void InitializeModelAttributes() {
        }
        
        /// <summary>
        /// Handles the Save postback. If model storage is off and there is no model yet, one is
        /// created first so the form values have somewhere to go. The form data is then copied into
        /// the value nodes and validated. A valid model must pass the credit check for
        /// PasswordSecuritySettingsEdit.Save and then the before meta action; only then does
        /// SaveInternal run, followed by the after meta action.
        /// </summary>
        public ActionResult Save(FormCollection frmData) {
            // With model storage enabled this step is skipped and the Model property is used as it
            // stands.
            if (!ModelStorageEnabled&& (Model == null)) {
                InitializeModel(false);
            }
            UpdateValueNodes(frmData);
            // Runs between copying the form data and validating, so anything it changes is already
            // in place when Validate runs.
            MainFormUpdateReferenceDataVersionNorm();
            // Validate is called only when IsValid is already true, because && stops at the first
            // false.
            if (Model.IsValid&& Model.Validate()) {
                // Starts as an empty result; when a check fails on an Ajax request, the re-render
                // branches below are skipped and this is what gets returned.
                System.Web.Mvc.ActionResult _actionResult = new EmptyResult();
                if (HasCreditsToPerformAction("PasswordSecuritySettingsEdit.Save")) {
                    if (ExecuteBeforeActionMetaAction("Save")) {
                        _actionResult = SaveInternal(frmData);
                        ExecuteAfterActionMetaAction("Save");
                        // Credit is charged only after the after meta action and only when
                        // IsActionSuccesful reports success, so a failed save charges nothing.
                        if (IsActionSuccesful()) {
                            CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".PasswordSecuritySettingsEdit.Save"), "PasswordSecuritySettingsEdit", "Community");
                        }
                    }
                    else {
                        // On a failed before action a message is added. A full-page request then
                        // rebuilds the elements and renders the view again; an Ajax request gets
                        // the empty result.
                        AddExecuteBeforeActionFailedMessage("Save");
                        if (!Request.IsAjaxRequest()) {
                            InitializeElements();
                            _actionResult = View(ViewName, Model);
                        }
                    }
                }
                else {
                    // Same handling when credits are short: a message is added, and the view is
                    // re-rendered only for non-Ajax requests.
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        _actionResult = View(ViewName, Model);
                    }
                }
                // Holds either SaveInternal's result or the fallback chosen by one of the failure
                // branches.
                return _actionResult;
            }
            else {
                // An invalid model returns an empty result to Ajax callers, which is how both Save
                // buttons post. A full post re-renders the view with the model as updated from the
                // form.
                if (Request.IsAjaxRequest()) {
                    return new EmptyResult();
                }
                InitializeElements();
                return View(ViewName, Model);
            }
        }
        
        /// <summary>
        /// As written here it builds the elements and renders the view from the current Model, and
        /// nothing else. A subclass can override it; its result becomes the response of the Save
        /// action.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData) {
            InitializeElements();
            return View(ViewName, Model);
        }
        
        protected virtual void AddValidationNodesForSave() {
        }
        
        /// <summary>
        /// Same flow as Save, but it uses SaveAndReturn as the meta action name and the credit key,
        /// and SaveAndReturnInternal as the middle step. The credit charge goes to ScreenCode +
        /// ".PasswordSecuritySettingsEdit.SaveAndReturn".
        /// </summary>
        public ActionResult SaveAndReturn(FormCollection frmData) {
            if (!ModelStorageEnabled&& (Model == null)) {
                InitializeModel(false);
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // As in Save, Validate runs only when IsValid is already true.
            if (Model.IsValid&& Model.Validate()) {
                System.Web.Mvc.ActionResult _actionResult = new EmptyResult();
                if (HasCreditsToPerformAction("PasswordSecuritySettingsEdit.SaveAndReturn")) {
                    if (ExecuteBeforeActionMetaAction("SaveAndReturn")) {
                        _actionResult = SaveAndReturnInternal(frmData);
                        ExecuteAfterActionMetaAction("SaveAndReturn");
                        // Charged only on success, after the after meta action has run.
                        if (IsActionSuccesful()) {
                            CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".PasswordSecuritySettingsEdit.SaveAndReturn"), "PasswordSecuritySettingsEdit", "Community");
                        }
                    }
                    else {
                        AddExecuteBeforeActionFailedMessage("SaveAndReturn");
                        if (!Request.IsAjaxRequest()) {
                            InitializeElements();
                            _actionResult = View(ViewName, Model);
                        }
                    }
                }
                else {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        _actionResult = View(ViewName, Model);
                    }
                }
                return _actionResult;
            }
            else {
                // An invalid model gives an empty result to Ajax requests and a re-rendered view
                // to full posts.
                if (Request.IsAjaxRequest()) {
                    return new EmptyResult();
                }
                InitializeElements();
                return View(ViewName, Model);
            }
        }
        
        /// <summary>
        /// Same default body as SaveInternal: nothing here navigates anywhere, so any return
        /// behaviour has to come from an override.
        /// </summary>
        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData) {
            InitializeElements();
            return View(ViewName, Model);
        }
        
        protected virtual void AddValidationNodesForSaveAndReturn() {
        }
        
        /// <summary>
        /// Does nothing as written. Save and SaveAndReturn fill the model through UpdateValueNodes
        /// and do not call this method.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }
        
        /// <summary>
        /// Empty here. Save and SaveAndReturn call it between UpdateValueNodes and validation, so
        /// code added here runs on every postback before Validate.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        
        private void MainFormExtensibleAttributesUpdate() {
        }
        
        /// <summary>
        /// Builds the model from the two nullable fields as they stand, passing the init action and
        /// the perspective straight to the constructor. View and Edit do not call it when model
        /// storage is enabled; they construct the model directly.
        /// </summary>
        protected override PasswordSecuritySettingsEditModel CreateModel() {
            return new PasswordSecuritySettingsEditModel(_currentInitAction, _currentPerspective);
        }
        
        /// <summary>
        /// GET handler for the read-only mode. With model storage enabled it creates a new model
        /// with init action View, then calls BeforeModelInstanciation before it and
        /// AfterModelInstanciation, InitializeModelAttributes and SetModelDefaultValues after it,
        /// in that order. It then runs the credit check for PasswordSecuritySettingsEdit.View, the
        /// before meta action, ViewInternal, the after meta action and a credit charge on success.
        /// </summary>
        [HttpGet()]
        public ActionResult View() {
            if (this.ModelStorageEnabled) {
                BeforeModelInstanciation();
                // Both branches of the conditional produce an int before the cast back to the
                // enum: a stored perspective is converted to its number, and otherwise 1 is used.
                base.Model = new PasswordSecuritySettingsEditModel(PasswordSecuritySettingsEditInitActionEnum.View, ((PasswordSecuritySettingsEditPerspectiveEnum)(this._currentPerspective.HasValue ? (int)this._currentPerspective.Value : 1)));
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
            // Stays empty for Ajax requests whose credit check or before-action check fails.
            System.Web.Mvc.ActionResult _actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("PasswordSecuritySettingsEdit.View")) {
                if (ExecuteBeforeActionMetaAction("View")) {
                    _actionResult = ViewInternal();
                    ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".PasswordSecuritySettingsEdit.View"), "PasswordSecuritySettingsEdit", "Community");
                    }
                }
                else {
                    // A failed before action adds a message and, for full-page requests, renders
                    // the view without going through ViewInternal, so InitModel is not called on
                    // this path.
                    AddExecuteBeforeActionFailedMessage("View");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        _actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                // Short credits are handled the same way: message first, then a view render for
                // non-Ajax requests only.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    _actionResult = View(ViewName, Model);
                }
            }
            return _actionResult;
        }
        
        /// <summary>
        /// Loads the model through InitModel, then returns an empty result if a redirect has been
        /// started, so no view is rendered on top of it. Unless AvoidInitializingElements is set,
        /// it then builds the element tree and the view actions. That order matters because the
        /// numeric box and the list read model values while they are being built.
        /// </summary>
        protected virtual ActionResult ViewInternal() {
            InitModel();
            if (IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements) {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Relative link to the View action with the perspective as a query value. The enum is
        /// formatted by its member name, so with perspective Edit the result is
        /// Users/PasswordSecuritySettingsEdit/View?Perspective=Edit.
        /// </summary>
        protected virtual string GetViewHyperLink() {
            StringBuilder _linkBuilder = new StringBuilder();
            _linkBuilder.Append("Users/PasswordSecuritySettingsEdit/View");
            _linkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return _linkBuilder.ToString();
        }
        
        /// <summary>
        /// Same as View, but with init action Edit, a fallback perspective numbered 2, the credit
        /// key PasswordSecuritySettingsEdit.Edit and EditInternal as the middle step. Both Edit
        /// buttons redirect here.
        /// </summary>
        [HttpGet()]
        public ActionResult Edit() {
            if (this.ModelStorageEnabled) {
                BeforeModelInstanciation();
                // The fallback differs from View's: 2 here instead of 1, and the init action is
                // Edit.
                base.Model = new PasswordSecuritySettingsEditModel(PasswordSecuritySettingsEditInitActionEnum.Edit, ((PasswordSecuritySettingsEditPerspectiveEnum)(this._currentPerspective.HasValue ? (int)this._currentPerspective.Value : 2)));
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
            System.Web.Mvc.ActionResult _actionResult = new EmptyResult();
            // The credit key matches the service action key given to both Edit buttons.
            if (HasCreditsToPerformAction("PasswordSecuritySettingsEdit.Edit")) {
                if (ExecuteBeforeActionMetaAction("Edit")) {
                    _actionResult = EditInternal();
                    ExecuteAfterActionMetaAction("Edit");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".PasswordSecuritySettingsEdit.Edit"), "PasswordSecuritySettingsEdit", "Community");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("Edit");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        _actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    _actionResult = View(ViewName, Model);
                }
            }
            return _actionResult;
        }
        
        /// <summary>
        /// Same steps as ViewInternal: load the model, stop if a redirect is under way, otherwise
        /// build the elements and view actions, then render.
        /// </summary>
        protected virtual ActionResult EditInternal() {
            InitModel();
            if (IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements) {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Like GetViewHyperLink, but for the Edit action. With perspective View the result is
        /// Users/PasswordSecuritySettingsEdit/Edit?Perspective=View.
        /// </summary>
        protected virtual string GetEditHyperLink() {
            StringBuilder _linkBuilder = new StringBuilder();
            _linkBuilder.Append("Users/PasswordSecuritySettingsEdit/Edit");
            _linkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return _linkBuilder.ToString();
        }
        
        /// <summary>
        /// Picks the link by the model's init action, not its perspective. View gives the View link
        /// and Edit gives the Edit link; a missing model, or any other init action, gives null.
        /// </summary>
        protected override string GetHyperLink() {
            string _result = null;
            if ((Model != null)) {
                if ((Model.InitAction == PasswordSecuritySettingsEditInitActionEnum.View)) {
                    _result = GetViewHyperLink();
                }
                else {
                    if ((Model.InitAction == PasswordSecuritySettingsEditInitActionEnum.Edit)) {
                        _result = GetEditHyperLink();
                    }
                }
            }
            return _result;
        }
        
        /// <summary>
        /// Maps the current perspective to a fixed page id string. A missing model gets the same id
        /// as Default, and a perspective other than the three listed leaves the result null.
        /// </summary>
        protected override string GetPageId() {
            string _result = null;
            if ((Model != null)) {
                if ((Model.CurrentPerspective == PasswordSecuritySettingsEditPerspectiveEnum.Default)) {
                    _result = "12004708";
                }
                else {
                    if ((Model.CurrentPerspective == PasswordSecuritySettingsEditPerspectiveEnum.View)) {
                        _result = "12004717";
                    }
                    else {
                        if ((Model.CurrentPerspective == PasswordSecuritySettingsEditPerspectiveEnum.Edit)) {
                            _result = "12004726";
                        }
                    }
                }
            }
            else {
                _result = "12004708";
            }
            return _result;
        }
        
        /// <summary>
        /// Same mapping as GetPageId with a users. prefix, except that a missing model yields null
        /// here instead of the Default id.
        /// </summary>
        protected override string GetPackageId() {
            string _result = null;
            if ((Model != null)) {
                if ((Model.CurrentPerspective == PasswordSecuritySettingsEditPerspectiveEnum.Default)) {
                    _result = "users.12004708";
                }
                else {
                    if ((Model.CurrentPerspective == PasswordSecuritySettingsEditPerspectiveEnum.View)) {
                        _result = "users.12004717";
                    }
                    else {
                        if ((Model.CurrentPerspective == PasswordSecuritySettingsEditPerspectiveEnum.Edit)) {
                            _result = "users.12004726";
                        }
                    }
                }
            }
            return _result;
        }
        
        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, which leaves the model as it
        /// was built. Otherwise it builds a request from CurrentUserContext, lets
        /// FillInitModelRequestMessage add to it, and calls InitPasswordSecuritySettingsEditModel
        /// on the users service client.
        /// </summary>
        protected override void InitModelInternal() {
            if (!AvoidCallingInitTransaction) {
                InitPasswordSecuritySettingsEditModelResponseMessage _resp = null;
                // The using block disposes the client as soon as the call returns, before
                // FillModel runs, so FillModel works only from the response object.
                using (UsersServiceClient _client = new UsersServiceClient()) {
                    InitPasswordSecuritySettingsEditModelRequestMessage _req = new InitPasswordSecuritySettingsEditModelRequestMessage(CurrentUserContext);
                    // Runs after the request is constructed and before it is sent, so an override
                    // can still change any request field.
                    FillInitModelRequestMessage(_req);
                    _resp = _client.InitPasswordSecuritySettingsEditModel(_req);
                }
                FillModel(_resp);
                // The page name comes from GetScreenLabelSentenceValue for this ScreenCode, with
                // the literal title also passed in. It is set after FillModel, so
                // OnAfterFillModel, which runs inside FillModel, cannot see this new value yet.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Password Security Settings"));
            }
        }
        
        /// <summary>
        /// Merges the response into the model's value nodes through UsersModelsAdapter.Transform,
        /// which receives the node's current value and the matching part of the response. The
        /// settings are applied whenever the response carries them.
        /// </summary>
        protected virtual void FillModel(InitPasswordSecuritySettingsEditModelResponseMessage resp) {
            if ((resp.PasswordSecuritySettings != null)) {
                Model.PasswordSecuritySettings.Value = UsersModelsAdapter.Transform(Model.PasswordSecuritySettings.Value, resp.PasswordSecuritySettings);
                // OriginalValue is set to the transformed result, so right after loading both
                // properties hold the same value.
                Model.PasswordSecuritySettings.OriginalValue = Model.PasswordSecuritySettings.Value;
            }
            // The recovery types are applied only when the list is present and has at least one
            // entry. An empty list from the service leaves the model's existing list in place, and
            // the recovery add/remove list then offers whatever that node already held.
            if (((resp.PasswordRecoveryTypesList != null) 
                        && (resp.PasswordRecoveryTypesList.Count > 0))) {
                Model.PasswordRecoveryTypesList.Value = UsersModelsAdapter.Transform(Model.PasswordRecoveryTypesList.Value, resp.PasswordRecoveryTypesList);
                Model.PasswordRecoveryTypesList.OriginalValue = Model.PasswordRecoveryTypesList.Value;
            }
            // Runs after both parts of the response have been applied.
            OnAfterFillModel();
        }
        
        /// <summary>
        /// Adds nothing to the request here. An override can set extra request fields before
        /// InitModelInternal sends it.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitPasswordSecuritySettingsEditModelRequestMessage req) {
        }
    }
}
