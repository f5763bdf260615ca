/*
 * Builds, once each, the view elements for the comparative-analysis config edit page: the toolbar
 * in the main form's first-row cell, its buttons and back link, and the table's second row. Every
 * Initialize method checks its backing field for null, creates the element, and stores it in that
 * field, so later calls return without rebuilding. The toolbar initializer calls the back-link,
 * save, save-and-return, cancel and close initializers and then adds the fields they set to its
 * left or right collections. The save buttons post back by Ajax to the Save and SaveAndReturn
 * actions, cancel and close call a client script, and the back link redirects to the model's
 * previous context URL.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Drawing.Imaging;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Dependencies;
using Fenlalio.CommonLibrary.ExceptionsManager;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.OutputFormatters;
using Fenlalio.CommonLibrary.VersionControl;

using Fenlalio.CommonLibrary.MvcLib.Annotations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.DataWidgets;

using Fenlalio.NextGeneration.NGFramework;

using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Mvc.Marketplace;
using AlneDex.BLTemplate.Services.Contracts.MetaModels;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    public abstract partial class ComparativeAnalysisConfigEditControllerGenerated : BusinessLineControllerBase<ComparativeAnalysisConfigEditModel>
    {        
        /// <summary>
        /// Reads _frmMainFormTblMainTableTrRow1TdCell1 as the parent, so the first-row cell field
        /// should already be set when this runs or the toolbar is created with a null parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
        {
            // The null guard makes repeated calls cheap and keeps one toolbar instance, so child
            // elements added below are never added twice.
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
            {
                // The chained assignment sets the field before any child initializer runs; the
                // children read this field for their ParentElement, so they get the toolbar rather
                // than null. Selected is a delegate, so the selected item is read each time it is
                // evaluated, not fixed here. The translation delegate ignores the folder name and
                // wraps the label unchanged.
                var localRef = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1,
                    DefaultSelected = ToolBarEnum.Save,
                    Selected = () => GetToolBarSelectedItem(),
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
                    },
                };
                // The collection must exist before the Add below, which appends to it.
                localRef.LeftElements = new MVCViewElementCollection();
                // The initializer has to run before the Add on the next line, because the Add
                // reads the field that the initializer sets.
                InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
                // The script hides the back link when the browser history holds only the current
                // page, where going back has nowhere to go; the selector must match the Id given
                // to the link in InitializeMainFormMainTableRow1Cell1ToolBarBackElement.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement()
                {
                    Content = @"<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"
                });
                // Right-side elements are appended in call order: Save, Save & Close, Cancel, then
                // Close.
                localRef.RightElements = new MVCViewElementCollection();
                InitializeSaveElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSave);
                InitializeSaveAndReturnElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSaveAndReturn);
                InitializeMainFormMainTableRow1Cell1ToolBarCancelElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnCancel);
                InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
                // The hook runs last, so overrides see the toolbar with all its left and right
                // elements already in place.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }
        }
        /// <summary>
        /// Creates the Save button under the toolbar and wires it to the Save action.
        /// </summary>
        public virtual void InitializeSaveElement()
        {
            if (_btnSave == null)
            {
                // One wrapper serves as help text, title and caption, so the three always show the
                // same string.
                var hintStringDefinition = new StringValueWrapper("Save");
                var localRef = this;
                var localViewElement_1 = new MVCViewButton(@"BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.btnSave")
                {
                    Controller = this,
                    Id = "btnSave",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = hintStringDefinition,
                    Title = hintStringDefinition,
                    Text = hintStringDefinition
                };
                // The button is stored in the field before the checks below, which read it through
                // the field.
                localRef._btnSave = localViewElement_1;
                // Runs only when the caption is a format wrapper. Each format value becomes an
                // entry with an empty description, and an unset value becomes an empty string. For
                // example, values "3" and an unset one give
                // [{description:"",value:"3"},{description:"",value:""}], serialized into the
                // data-sentencevalues attribute.
                if (_btnSave.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var strStringDefinition = _btnSave.Text as StringFormatValueWrapper;
                    foreach (var strValue in strStringDefinition.Values)
                    {
                        sentenceValues.Add(new { description = "", value = strValue.HasValue ? strValue.Value : string.Empty });
                    }
                    _btnSave.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Posts back to this controller's Save action by Ajax, still submitting the form
                // (BypassFormSubmit is false) and blocking it while the request runs.
                _btnSave.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                // Passes the button with the action key ComparativeAnalysisConfigEdit.Save; the
                // key has to match the one for this action, since SaveAndReturn uses its own.
                GetServiceActionConfiguration(new[] { "ComparativeAnalysisConfigEdit.Save" }, _btnSave);
            }
        }
        /// <summary>
        /// Same construction as the Save button, differing only in caption, Id, action name and
        /// service action key.
        /// </summary>
        public virtual void InitializeSaveAndReturnElement()
        {
            if (_btnSaveAndReturn == null)
            {
                var hintStringDefinition = new StringValueWrapper("Save & Close");
                var localRef = this;
                var localViewElement_1 = new MVCViewButton(@"BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.btnSaveAndReturn")
                {
                    Controller = this,
                    Id = "btnSaveAndReturn",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = hintStringDefinition,
                    Title = hintStringDefinition,
                    Text = hintStringDefinition
                };
                localRef._btnSaveAndReturn = localViewElement_1;
                if (_btnSaveAndReturn.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var strStringDefinition = _btnSaveAndReturn.Text as StringFormatValueWrapper;
                    foreach (var strValue in strStringDefinition.Values)
                    {
                        sentenceValues.Add(new { description = "", value = strValue.HasValue ? strValue.Value : string.Empty });
                    }
                    _btnSaveAndReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _btnSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SaveAndReturn",
                    UseAjax = true,
                    BlockForm = true
                });
                GetServiceActionConfiguration(new[] { "ComparativeAnalysisConfigEdit.SaveAndReturn" }, _btnSaveAndReturn);
            }
        }
        /// <summary>
        /// Builds the toolbar's Cancel button, which has no CSS class and no postback; it only runs
        /// a client-side function.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarCancelElement()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnCancel == null)
            {
                var hintStringDefinition = new StringValueWrapper("Cancel");
                var localRef = this;
                var localViewElement_1 = new MVCViewButton(@"BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnCancel")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnCancel",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = hintStringDefinition,
                    Title = hintStringDefinition,
                    Text = hintStringDefinition
                };
                localRef._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnCancel = localViewElement_1;
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnCancel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var strStringDefinition = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnCancel.Text as StringFormatValueWrapper;
                    foreach (var strValue in strStringDefinition.Values)
                    {
                        sentenceValues.Add(new { description = "", value = strValue.HasValue ? strValue.Value : string.Empty });
                    }
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking calls the client function CloseModalSupportView, the same one the Close
                // button uses.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnCancel.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
{
    MethodName = "CloseModalSupportView"
});
            }
        }
        /// <summary>
        /// Builds the Close button, shown only in popup or support contexts.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
            {
                var hintStringDefinition = new StringValueWrapper("Close");
                var localRef = this;
                var localViewElement_1 = new MVCViewButton(@"BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = hintStringDefinition,
                    Title = hintStringDefinition,
                    Text = hintStringDefinition
                };
                localRef._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = localViewElement_1;
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var strStringDefinition = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var strValue in strStringDefinition.Values)
                    {
                        sentenceValues.Add(new { description = "", value = strValue.HasValue ? strValue.Value : string.Empty });
                    }
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking runs the same client function as Cancel.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
{
    MethodName = "CloseModalSupportView"
});
            }
        }
        /// <summary>
        /// Builds the back link placed on the toolbar's left side, captioned Cancel.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
            {
                var hintStringDefinition = new StringValueWrapper("Cancel");
                var localRef = this;
                // The link keeps the LinkBack class, and OpenInNewWindow always yields false, so
                // the redirect stays in the current window.
                var localViewElement_1 = new MVCViewLink(@"BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.nullCancel")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = hintStringDefinition,
                    Title = hintStringDefinition,
                    Text = hintStringDefinition,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                localRef._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = localViewElement_1;
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var strStringDefinition = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (var strValue in strStringDefinition.Values)
                    {
                        sentenceValues.Add(new { description = "", value = strValue.HasValue ? strValue.Value : string.Empty });
                    }
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The referer delegate reads Model.PreviousContextUrl when the trigger is used, so
                // it picks up the URL the model holds at that moment rather than at construction.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
{
    Controller = this,
    Referer = () => Model.PreviousContextUrl
});
            }
        }
        /// <summary>
        /// Creates the main table's second row and fills it with its first cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
            if (_frmMainFormTblMainTableTrRow2 == null)
            {
                var localRef = this;
                // The parent is read from _frmMainFormTblMainTable at this point, so the table
                // field should already be set.
                var localViewElement_1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2",
                    ParentElement = _frmMainFormTblMainTable
                };
                localRef._frmMainFormTblMainTableTrRow2 = localViewElement_1;
                // The cell collection has to exist before the Add below; the cell initializer runs
                // first so the Add reads a set field.
                _frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2Cell1Element();
                _frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
            }
        }
    }
}
