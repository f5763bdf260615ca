/*
 * Builds the TSA provider edit screen as a tree of view elements: a form holding a table whose
 * rows carry a top toolbar, a page-title cell and further rows. Each Initialize method creates its
 * element only when its field is still null, links it to its parent field, then calls each child's
 * initializer and adds the child it produced. One call to InitializeMainFormElement therefore
 * builds the whole chain from the top down, and later calls reuse the cached fields. The screen
 * identity properties supply the area and controller that the Save postback targets, while the
 * parameter properties only hold values in their backing fields.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Common.Validation;
using AlneDex.CommonBusiness.Mvc.Controllers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
    public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<TSAProviderEditModel> {
        /// <summary>
        /// Returns null, so no selection is supplied. The toolbar's Selected delegate calls this
        /// method each time it is invoked, so an override can choose the highlighted item per
        /// request. The toolbar separately carries DefaultSelected = Save.
        /// </summary>
        protected virtual ToolbarEnum? GetToolbarSelectedItem() {
            return default(ToolbarEnum?);
        }
        #region MVC Information

        /// <summary>
        /// The release name "Community" also appears on the toolbar and in the dotted prefix of
        /// ScreenCode and the element keys below. It should be changed in all of these places
        /// together.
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
                return "TSAProviderEdit";
            }
        }
        public override string ViewName {
            get {
                return "TSAProviderEdit";
            }
        }
        /// <summary>
        /// The dotted key "Community.Tsaproxy.TSAProviderEdit" is the same prefix used in the keys
        /// passed to the close button and the back link constructors.
        /// </summary>
        public override string ScreenCode {
            get {
                return "Community.Tsaproxy.TSAProviderEdit";
            }
        }

        #endregion

        #region PARAMETERS

        /// <summary>
        /// This and the two flags below are nullable pass-throughs with no validation or defaults.
        /// A getter returns whatever was last set, and null before any set.
        /// </summary>
        public long? UpdateId {
            get {
                return this._updateId;
            }
            set {
                this._updateId = value;
            }
        }
        public bool? CheckHasUserAuthenticationIsChecked {
            get {
                return this._checkHasUserAuthenticationIsChecked;
            }
            set {
                this._checkHasUserAuthenticationIsChecked = value;
            }
        }
        public bool? CheckHasCertAuthenticationIsChecked {
            get {
                return this._checkHasCertAuthenticationIsChecked;
            }
            set {
                this._checkHasCertAuthenticationIsChecked = value;
            }
        }

        #endregion

        #region BREADCRUMB

        /// <summary>
        /// Creates the list on first call and caches it in availableScreenCodes, so every caller
        /// gets the same non-null list and anything added to it persists. An empty list is what is
        /// returned until something is added.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            if((availableScreenCodes == null)) {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        #endregion

        #region FormMainForm


        /// <summary>
        /// FormMainForm
        /// </summary>
        public virtual void InitializeMainFormElement() {
            // The null guard makes the method idempotent, so the tree is built once and the
            // ViewData entry is written only on that first call. _frmMainForm is assigned before
            // the table initializer runs because the table reads it as its ParentElement.
            if((_frmMainForm == null)) {
                _frmMainForm = new MVCViewForm() {
                        Controller = this, Id = "frmMainForm"};
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // The view reads the form from ViewData under the same key as its Id,
                // "frmMainForm".
                this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        #endregion

        #region FormMainFormTblMainTable


        /// <summary>
        /// frmMainFormTblMainTable
        /// </summary>
        public virtual void InitializeMainFormMainTableElement() {
            // ParentElement reads _frmMainForm at this moment. Called on its own before the form
            // exists, the table would be created with a null parent and then cached that way.
            if((_frmMainFormTblMainTable == null)) {
                _frmMainFormTblMainTable = new MVCViewTable() {
                        Controller = this, Id = "frmMainForm_tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm};
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The four rows are added in this order: top button line, page title, main
                // content, bottom button line. Each initializer fills its field before the Add
                // that uses it.
                InitializeMainFormMainTablePTTopButtonLineRElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineR);
                InitializeMainFormMainTablePTRElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTR);
                InitializeMainFormMainTableMainRElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMainR);
                InitializeMainFormMainTablePTButtonLineElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTButtonLine);
            }
        }

        #endregion

        #region PTTopButtonLineR


        /// <summary>
        /// frmMainFormTblMainTableTrPTTopButtonLineR
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRElement() {
            // A single cell row holding only the top toolbar. The row field is assigned before the
            // cell initializer runs so the cell can take it as its parent.
            if((_frmMainFormTblMainTableTrPTTopButtonLineR == null)) {
                _frmMainFormTblMainTableTrPTTopButtonLineR = new MVCViewTableRow() {
                        Controller = this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR", ParentElement = _frmMainFormTblMainTable};
                _frmMainFormTblMainTableTrPTTopButtonLineR.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1Element();
                _frmMainFormTblMainTableTrPTTopButtonLineR.Cells.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1);
            }
        }

        #endregion

        #region PTTopButtonLineC1


        /// <summary>
        /// frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1Element() {
            if((_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 == null)) {
                // The span of 3 lets the toolbar cell cover the full table width. ColumnSpan is
                // given in the initializer and assigned again after the toolbar is added, with the
                // same value both times.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 = new MVCViewTableCell() {
                        Controller = this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1", ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineR, ColumnSpan = new IntValueWrapper(3)};
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement();
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ChildElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar);
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        #endregion

        #region PTTopButtonLineC1Toolbar


        /// <summary>
        /// frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement() {
            if((_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar == null)) {
                // Selected wraps GetToolbarSelectedItem in a lambda, so an override is called when
                // the toolbar asks for its selection and not at construction.
                // TranslatedTextFunction ignores folderName and wraps folderLabel unchanged. For
                // example, ("x", "Edit") yields "Edit" with no lookup.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar = new MVCViewToolBarWidget<ToolbarEnum>("") {
                        Controller = this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar", ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1, DefaultSelected = ToolbarEnum.Save, Selected = new Func<ToolbarEnum?>(() => { return this.GetToolbarSelectedItem(); }), ReleaseName = "Community", TranslatedTextFunction = new Func<string, string, IValueWrapper<string>>(delegate(string folderName, string folderLabel) {
                                    return new StringValueWrapper(folderLabel);
                                })};
                // The toolbar holds the back link on its left side, and the save and close buttons
                // on its right.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.LeftElements = new MVCViewElementCollection();
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement();
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.LeftElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack);
                // This inline script hides the back link when the browser history holds one entry,
                // meaning no earlier page in that tab. The selector must match the back link Id
                // set in its initializer, so renaming either breaks the hiding.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.Instructions.Add(new MVCViewLiteralElement() {
                        Content = "<script> if(history.length == 1) $(\'#frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_lnkBack\').hide(); </script>"});
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements = new MVCViewElementCollection();
                // Save is added before Close, so it comes first in RightElements.
                InitializeSaveElement();
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements.Add(_btnSave);
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUpElement();
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp);
                // The hook runs after both sides and the script are in place, so an override sees
                // the complete toolbar and can add to it or alter it.
                this.OnPageToolBarInitialize(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar);
            }
        }

        #endregion

        #region SaveLink


        /// <summary>
        /// _btnSave
        /// </summary>
        public virtual void InitializeSaveElement() {
            if((_btnSave == null)) {
                // The button takes the toolbar field as its parent. This only holds when the
                // method is reached from the toolbar initializer after that field is set. Help
                // text and tooltip come from the "SaveButton" placeholder, like the button text.
                _btnSave = new MVCViewButton() {
                        Controller = this, Id = "btnSave", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar, HelpText = this.InitializePerspectivePlaceholderHelpText("SaveButton"),
                    Title = this.InitializePerspectivePlaceholderToolTip("SaveButton")};
                _btnSave.Text = this.InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
                this.InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
                // Clicking posts back to the Save action of this controller's area and controller,
                // with UseAjax and BlockForm set.
                _btnSave.OnClick.Add(new MVCViewElementPostBackTrigger() {
                        AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true});
                // Applies the service action configuration registered under "TSAProviderEdit.Save"
                // to the button.
                this.GetServiceActionConfiguration(new string[] {
                            "TSAProviderEdit.Save"}, _btnSave);
            }
        }

        #endregion

        #region ToolbarClosePopUp


        /// <summary>
        /// frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUpElement() {
            if((_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp == null)) {
                // IsVisible is a delegate evaluated when visibility is read. The button shows when
                // Model.DisplayViewAsPopup holds true or when IsSupportController is true, and ||
                // skips IsSupportController once the first is true. The cast and .Value.Value
                // require DisplayViewAsPopup to be a ValueWrapper<bool?> holding a non-null value,
                // otherwise the read throws.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp = new MVCViewButton("Community.Tsaproxy.TSAProviderEdit.frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp") {
                        Controller = this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => { return new bool?((((ValueWrapper<bool?>)(this.Model.DisplayViewAsPopup)).Value.Value) || (this.IsSupportController)); }), ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar};
                // One "Close" wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same literal label.
                StringValueWrapper __tmp1_closeLabel = new StringValueWrapper("Close");
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.HelpText = __tmp1_closeLabel;
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Title = __tmp1_closeLabel;
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text = __tmp1_closeLabel;
                // This branch runs only when Text is a StringFormatValueWrapper. Each format
                // argument becomes an entry with an empty Key and either the argument's value or
                // an empty string when it has none. For example, arguments "a" and an unset one
                // give [{Key:"",Value:"a"},{Key:"",Value:""}], which is serialized into
                // data-sentencevalues.
                if((_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text is StringFormatValueWrapper)) {
                    List<object> __tmp1_closeLabelSentenceValues = new List<object>();
                    StringFormatValueWrapper __tmp2_closeLabelStringFormatValueWrapper = ((StringFormatValueWrapper)(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text));
                    foreach (IValueWrapper<string> argParam in __tmp2_closeLabelStringFormatValueWrapper.Values) {
                        string __tmp3_splittedArgParamValue = string.Empty;
                        __tmp1_closeLabelSentenceValues.Add(new {
                                    Key = __tmp3_splittedArgParamValue, Value = ((argParam.HasValue) ? argParam.Value : string.Empty)});
                    }
                    ((MVCViewElement)(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp)).Attributes["data-sentencevalues"] = (JsonHelper.SerializeToHtmlAttribute(__tmp1_closeLabelSentenceValues));
                }
                // The click calls the client-side CloseModalSupportView function instead of
                // posting back.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                        MethodName = "CloseModalSupportView"});
            }
        }

        #endregion

        #region ToolbarBack


        /// <summary>
        /// frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement() {
            if((_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack == null)) {
                // The back link never opens a new window, because its delegate always returns
                // false. Its Id is the one the toolbar script uses to hide it.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack = new MVCViewLink("Community.Tsaproxy.TSAProviderEdit.nullCancel") {
                        Controller = this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_lnkBack", CssClass = "LinkBack", ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })};
                // Cancel text is built the same way as the close button's: one shared wrapper for
                // HelpText, Title and Text, plus the same data-sentencevalues step for format
                // wrappers.
                StringValueWrapper __tmp4_cancelLabel = new StringValueWrapper("Cancel");
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.HelpText = __tmp4_cancelLabel;
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Title = __tmp4_cancelLabel;
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Text = __tmp4_cancelLabel;
                if((_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Text is StringFormatValueWrapper)) {
                    List<object> __tmp4_cancelLabelSentenceValues = new List<object>();
                    StringFormatValueWrapper __tmp5_cancelLabelStringFormatValueWrapper = ((StringFormatValueWrapper)(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Text));
                    foreach (IValueWrapper<string> argParam in __tmp5_cancelLabelStringFormatValueWrapper.Values) {
                        string __tmp6_splittedArgParamValue = string.Empty;
                        __tmp4_cancelLabelSentenceValues.Add(new {
                                    Key = __tmp6_splittedArgParamValue, Value = ((argParam.HasValue) ? argParam.Value : string.Empty)});
                    }
                    ((MVCViewElement)(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack)).Attributes["data-sentencevalues"] = (JsonHelper.SerializeToHtmlAttribute(__tmp4_cancelLabelSentenceValues));
                }
                // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger
                // evaluates it rather than during this setup. The model must therefore be
                // available by then.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                        Controller = this, Referer = new Func<UrlValueWrapper>(() => { return this.Model.PreviousContextUrl; })});
            }
        }

        #endregion

        #region PTR


        /// <summary>
        /// frmMainFormTblMainTableTrPTR
        /// </summary>
        public virtual void InitializeMainFormMainTablePTRElement() {
            // The second row of the table holds only the page-title cell, with the row field
            // assigned before that cell initializer runs so the cell can take it as its parent.
            if((_frmMainFormTblMainTableTrPTR == null)) {
                _frmMainFormTblMainTableTrPTR = new MVCViewTableRow() {
                        Controller = this, Id = "frmMainForm_tblMainTable_trPTR", ParentElement = _frmMainFormTblMainTable};
                _frmMainFormTblMainTableTrPTR.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTablePTRPTCElement();
                _frmMainFormTblMainTableTrPTR.Cells.Add(_frmMainFormTblMainTableTrPTRTdPTC);
            }
        }

        #endregion

        #region PTC


        /// <summary>
        /// frmMainFormTblMainTableTrPTRTdPTC
        /// </summary>
        public virtual void InitializeMainFormMainTablePTRPTCElement() {
            if((_frmMainFormTblMainTableTrPTRTdPTC == null)) {
                // The title cell uses CssClass "PageTitle" and spans 3 columns, matching the
                // toolbar cell above. Its content is _spnPageTitle, filled by
                // InitializePageTitleElement just before the Add.
                _frmMainFormTblMainTableTrPTRTdPTC = new MVCViewTableCell() {
                        Controller = this, Id = "frmMainForm_tblMainTable_trPTR_tdPTC", CssClass = "PageTitle", ParentElement = _frmMainFormTblMainTableTrPTR, ColumnSpan = new IntValueWrapper(3)};
                _frmMainFormTblMainTableTrPTRTdPTC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePageTitleElement();
                _frmMainFormTblMainTableTrPTRTdPTC.ChildElements.Add(_spnPageTitle);
                _frmMainFormTblMainTableTrPTRTdPTC.ColumnSpan = new IntValueWrapper(3);
            }
        }

        #endregion
    }
}
