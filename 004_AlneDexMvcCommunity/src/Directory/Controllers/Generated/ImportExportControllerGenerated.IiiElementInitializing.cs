/*
 * Builds, on first use, the element tree for the import/export page: a top table row whose single
 * cell holds a toolbar, and a form row whose single cell holds a series of field sets. The toolbar
 * has a Cancel link on its left and Save and Close buttons on its right. Each Initialize method
 * creates its element only while its backing field is still null, sets ParentElement from the
 * parent's field, then initializes its children and adds them to its collections. Parents must be
 * created before children, because ParentElement is read from the parent field when the child is
 * built; calling a child initializer first leaves its ParentElement null, and later calls will not
 * fix it. Once a field is set, further calls do nothing, so the tree is built once per controller
 * instance.
 */
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Types;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Directory.Controllers;
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    public abstract partial class ImportExportControllerGenerated : CommunityControllerBase<ImportExportModel>
    {
        #region III) Element Initializing
        #region 1) Public
        #region 1.1) main table / rows1
        #region I) Cells
        #region a) Elements
        #region ToolBar
        #region ToolBar
        /// <summary>
        /// Creates the toolbar inside the top row's first cell, so that cell's field must already
        /// be assigned. Selected is a delegate, so GetToolBarSelectedItem runs only when the value
        /// is read; Save is the fallback in DefaultSelected. TranslatedTextFunction ignores the
        /// folder name and wraps the folder label unchanged. Each side's collection is created
        /// before its children are initialized and added, and _tbToolBar is assigned before any
        /// child initializer runs, because the children use it as their parent.
        /// </summary>
        public virtual void InitializeToolBarElement()
        {
            if (_tbToolBar == null)
            {
                _tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty) { Controller = this, Id = "tbToolBar", ParentElement = _frmMainFormTblMainTableTrRowTopTdCell1, DefaultSelected = ToolBarEnum.Save, Selected = () => GetToolBarSelectedItem(), ReleaseName = "Community", TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); } };
                _tbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeToolBarBackElement();
                _tbToolBar.LeftElements.Add(_tbToolBarLnkBack);
                // Hides the Cancel link on the client when the browser history has only one entry,
                // so there is no page to go back to. The selector relies on the link Id set in
                // InitializeToolBarBackElement; renaming one means renaming the other.
                _tbToolBar.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#tbToolBar_lnkBack').hide(); </script>" });
                _tbToolBar.RightElements = new MVCViewElementCollection();
                InitializeSaveElement();
                _tbToolBar.RightElements.Add(_btnSave);
                InitializeToolBarClosePopUpElement();
                _tbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);
                // Runs the hook only after all three children are in place, so an override sees
                // the finished toolbar and can change or remove its items.
                this.OnPageToolBarInitialize(_tbToolBar);
            }
        }
        #endregion
        #region Save
        /// <summary>
        /// Creates the Save button under the toolbar. Its text, title and help text all share one
        /// wrapper instance.
        /// </summary>
        public virtual void InitializeSaveElement()
        {
            if (_btnSave == null)
            {
                var btnSaveText = new StringValueWrapper("Save");
                _btnSave = new MVCViewButton("Community.Directory.ImportExport.btnSave") { Controller = this, Id = "btnSave", CssClass = "btn btn-secondary btn-sm", ParentElement = _tbToolBar, HelpText = btnSaveText, Title = btnSaveText, Text = btnSaveText };
                // Only a format wrapper carries values for the client. Each value becomes a pair
                // with an empty key, and a value whose HasValue is false becomes an empty string.
                // For example, values "A" and an unset one serialize as
                // [{key:"",value:"A"},{key:"",value:""}] in data-sentencevalues.
                if (_btnSave.Text is StringFormatValueWrapper)
                {
                    var btnSaveTextData = new List<object>();
                    var btnSaveTextWrapper = _btnSave.Text as StringFormatValueWrapper;
                    foreach (var btnSaveTextWrapperValue in btnSaveTextWrapper.Values)
                    {
                        btnSaveTextData.Add(new { key = string.Empty, value = (btnSaveTextWrapperValue.HasValue ? btnSaveTextWrapperValue.Value : string.Empty) });
                    }
                    _btnSave.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnSaveTextData);
                }
                // Posts to this controller's Save action in the same area over Ajax. The form is
                // submitted with the request, since BypassFormSubmit is false, and it stays
                // blocked while the call runs.
                _btnSave.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
                GetServiceActionConfiguration(new string[] { "ImportExport.Save" }, _btnSave);
            }
        }
        #endregion
        #region ToolBarClosePopUp
        /// <summary>
        /// Creates the Close button. It uses the same text handling as Save but has a client-side
        /// action instead of a postback.
        /// </summary>
        public virtual void InitializeToolBarClosePopUpElement()
        {
            if (_tbToolBarBtnClosePopUp == null)
            {
                var tbToolBarTbToolBarBtnClosePopUpText = new StringValueWrapper("Close");
                // IsVisible is a delegate, so the model is read only when visibility is evaluated,
                // not while the tree is built. The button shows when the view is displayed as a
                // popup or the controller is a support controller; the ternary just yields that
                // same bool.
                _tbToolBarBtnClosePopUp = new MVCViewButton("Community.Directory.ImportExport.tbToolBar_btnClosePopUp") { Controller = this, Id = "tbToolBar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => ((Model.DisplayViewAsPopup.Value.Value || this.IsSupportController) ? true : false)), ParentElement = _tbToolBar, HelpText = tbToolBarTbToolBarBtnClosePopUpText, Title = tbToolBarTbToolBarBtnClosePopUpText, Text = tbToolBarTbToolBarBtnClosePopUpText };
                if (_tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var tbToolBarTbToolBarBtnClosePopUpTextData = new List<object>();
                    var tbToolBarTbToolBarBtnClosePopUpTextWrapper = _tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var tbToolBarTbToolBarBtnClosePopUpTextWrapperValue in tbToolBarTbToolBarBtnClosePopUpTextWrapper.Values)
                    {
                        tbToolBarTbToolBarBtnClosePopUpTextData.Add(new { key = string.Empty, value = (tbToolBarTbToolBarBtnClosePopUpTextWrapperValue.HasValue ? tbToolBarTbToolBarBtnClosePopUpTextWrapperValue.Value : string.Empty) });
                    }
                    _tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tbToolBarTbToolBarBtnClosePopUpTextData);
                }
                // Calls the client function CloseModalSupportView when clicked; there is no server
                // round trip.
                _tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }
        }
        #endregion
        #region ToolBarBack
        /// <summary>
        /// Creates the Cancel link, always opened in the same window because the OpenInNewWindow
        /// delegate returns false.
        /// </summary>
        public virtual void InitializeToolBarBackElement()
        {
            if (_tbToolBarLnkBack == null)
            {
                var tbToolBarLnkBackText = new StringValueWrapper("Cancel");
                _tbToolBarLnkBack = new MVCViewLink("Community.Directory.ImportExport.nullCancel") { Controller = this, Id = "tbToolBar_lnkBack", CssClass = "LinkBack", ParentElement = _tbToolBar, HelpText = tbToolBarLnkBackText, Title = tbToolBarLnkBackText, Text = tbToolBarLnkBackText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
                if (_tbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    var tbToolBarLnkBackTextData = new List<object>();
                    var tbToolBarLnkBackTextWrapper = _tbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (var tbToolBarLnkBackTextWrapperValue in tbToolBarLnkBackTextWrapper.Values)
                    {
                        tbToolBarLnkBackTextData.Add(new { key = string.Empty, value = (tbToolBarLnkBackTextWrapperValue.HasValue ? tbToolBarLnkBackTextWrapperValue.Value : string.Empty) });
                    }
                    _tbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tbToolBarLnkBackTextData);
                }
                // Sends the user back to Model.PreviousContextUrl. The delegate reads the URL when
                // the trigger fires, so it uses the model value at that moment, not at
                // initialization.
                _tbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => { return Model.PreviousContextUrl; } });
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #region II) Row elements
        /// <summary>
        /// Creates the top row under the main table. The caller must have assigned
        /// _frmMainFormTblMainTable first, since that field becomes the row's parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowTopElement()
        {
            if (_frmMainFormTblMainTableTrRowTop == null)
            {
                _frmMainFormTblMainTableTrRowTop = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblMainTable_trRowTop", ParentElement = _frmMainFormTblMainTable, Cells = new MVCViewTableCellCollection() };
                // The cell reads this row's field as its parent, so the row must be assigned
                // before this call.
                InitializeMainFormMainTableRowTopCell1Element();
                _frmMainFormTblMainTableTrRowTop.Cells.Add(_frmMainFormTblMainTableTrRowTopTdCell1);
            }
        }
        #endregion
        #region III) Cell elements
        /// <summary>
        /// Creates the single top cell and places the toolbar in it. The cell field is assigned
        /// before InitializeToolBarElement runs because the toolbar uses it as its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowTopCell1Element()
        {
            if (_frmMainFormTblMainTableTrRowTopTdCell1 == null)
            {
                _frmMainFormTblMainTableTrRowTopTdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblMainTable_trRowTop_tdCell1", ParentElement = _frmMainFormTblMainTableTrRowTop, ChildElements = new MVCViewElementCollection() };
                InitializeToolBarElement();
                _frmMainFormTblMainTableTrRowTopTdCell1.ChildElements.Add(_tbToolBar);
            }
        }
        #endregion
        #endregion
        #region 1.1.2) main table / rows2
        #region II) Row elements
        /// <summary>
        /// Creates the form row, the second row of the main table. Like the top row, its only cell
        /// is built after the row field is set.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowElement()
        {
            if (_frmMainFormTblMainTableTrFormRow == null)
            {
                _frmMainFormTblMainTableTrFormRow = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblMainTable_trFormRow", ParentElement = _frmMainFormTblMainTable, Cells = new MVCViewTableCellCollection() };
                InitializeMainFormMainTableFormRowCell1Element();
                _frmMainFormTblMainTableTrFormRow.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1);
            }
        }
        #endregion
        #region III) Cell elements
        /// <summary>
        /// Fills the form cell with its field sets in a fixed order, which is the order of the
        /// ChildElements collection. Each initializer runs just before its Add, so the field it
        /// sets is non-null when added. Adding a section means pairing a new initializer call with
        /// its Add, both after the cell field is assigned.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1Element()
        {
            if (_frmMainFormTblMainTableTrFormRowTdCell1 == null)
            {
                _frmMainFormTblMainTableTrFormRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblMainTable_trFormRow_tdCell1", ParentElement = _frmMainFormTblMainTableTrFormRow, ChildElements = new MVCViewElementCollection() };
                InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetElement();
                _frmMainFormTblMainTableTrFormRowTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSet);
                InitializeMainFormMainTableFormRowCell1EvaluationsManagementFieldSetElement();
                _frmMainFormTblMainTableTrFormRowTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSet);
                InitializeMainFormMainTableFormRowCell1NonCompliancesWidgetFieldSetElement();
                _frmMainFormTblMainTableTrFormRowTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSet);
                InitializeMainFormMainTableFormRowCell1BPINControlFieldSetElement();
                _frmMainFormTblMainTableTrFormRowTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSet);
                InitializeMainFormMainTableFormRowCell1CUFEControlFieldSetElement();
                _frmMainFormTblMainTableTrFormRowTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSet);
                InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetElement();
                _frmMainFormTblMainTableTrFormRowTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSet);
                InitializeMainFormMainTableFormRowCell1SWidgetIPNotificationsEmailFieldSetElement();
                _frmMainFormTblMainTableTrFormRowTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSet);
                InitializeMainFormMainTableFormRowCell1SPGRInteroperabilityFieldSetElement();
                _frmMainFormTblMainTableTrFormRowTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSet);
                InitializeMainFormMainTableFormRowCell1YoungGroupFieldSetElement();
                _frmMainFormTblMainTableTrFormRowTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSet);
            }
        }
        #region ImportSection
        /// <summary>
        /// Creates the import field set with a fixed legend and a sentence code for its text.
        /// ChildElements is created before the nested table's initializer runs, so the table can be
        /// added right after it is built with this field set as its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetElement()
        {
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSet == null)
            {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSet = new MVCViewFieldSet() { SentenceCode = "Community.Directory.ImportExport.frmMainForm_tblMainTable_trFormRow_tdCell1_swImportSection", Controller = this, Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsImportSectionFieldSet", ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1 };
                _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSet.Legend = new StringValueWrapper("Import Directory Company Data");
                _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSet.ChildElements = new MVCViewElementCollection();
                InitializeMainFormMainTableFormRowCell1ImportSectionFieldSetImportSectionTableElement();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTable);
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
