/*
 * Builds the view-element tree for the supplier annual purchasing plan edit page: elements for
 * each row of a previous-versions list, and the main form. The row methods use the row index as an
 * Id suffix so repeated rows get distinct ids, and the export cell calls the link and line-break
 * initializers in turn. The main-form methods each build their element only while its backing
 * field is null, then call the child initializer before adding that child's field. Because of
 * that, the form, table, row, cell and toolbar are built once per controller instance. The form
 * ends up in ViewData under "frmMainForm".
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// AnnualPurchasingPlanEditSupplier controller base class
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
    {
        /// <summary>
        /// Initialize previous-versions-version-label field UI element
        /// </summary>
        /// <param name="previousVersionsVersionColumnColumn">previous-versions-version-column-column container UI element</param>
        /// <param name="item">The rendered item</param>
        public virtual MVCViewLabel InitializePreviousVersionsVersionLabelElement(MVCViewElement previousVersionsVersionColumnColumn, GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater)
        {
        // Text is the version number only when both the item and its APPVersionNumber have values,
        // otherwise null; for row 3 the Id is "lblPreviousVersionsVersionLabel_3".
        var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel() {
            Controller = this,
            Id = string.Format("lblPreviousVersionsVersionLabel_{0}", rowIdxPreviousVersionsRepeater),
            ParentElement = previousVersionsVersionColumnColumn,
            Text = item.HasValue && item.Value.APPVersionNumber.HasValue ? item.Value.APPVersionNumber : null};
            // Only formatted text gets this attribute: each sentence becomes an entry with an
            // empty name and its value, and a sentence without a value is written as an empty
            // string. The list is then serialized into data-sentencevalues.
            if (result.Text is StringFormatValueWrapper)
            {
                var attribute = new List<object>();
                var stringFormatValueWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentence in stringFormatValueWrapper.Values)
                {
                    attribute.Add(new { name = "", value = sentence.HasValue ? sentence.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attribute);
            }
        return result;
        }
        /// <summary>
        /// Initialize export-list-bt-links field UI element
        /// </summary>
        /// <param name="downloadAcquistionsListColColumn">download-acquistions-list-col-column container UI element</param>
        /// <param name="item">The rendered item</param>
        public virtual MVCViewDiv InitializeDownloadAcquistionsListColExportListElement(MVCViewElement downloadAcquistionsListColColumn, GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater)
        {
        // The child collection is created empty here because the two initializers below add into
        // it; for row 0 the Id is "tdDownloadAcquistionsListCol_divExportList_0".
        var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() {
            Controller = this,
            Id = string.Format("tdDownloadAcquistionsListCol_divExportList_{0}", rowIdxPreviousVersionsRepeater),
            ParentElement = downloadAcquistionsListColColumn,
            ChildElements = new MVCViewElementCollection()
        };
            // The div is passed as the parent, and children render in the order added: the export
            // link first, then the line break.
            result.ChildElements.Add(InitializeDownloadAcquistionsAndNeedsListElement(result, item, rowIdxPreviousVersionsRepeater));
            result.ChildElements.Add(InitializeDownloadAcquistionsListColExportListBTLinksElement(result, item, rowIdxPreviousVersionsRepeater));
        return result;
        }
        /// <summary>
        /// Initialize download-acquistions-and-needs-list field UI element
        /// </summary>
        /// <param name="parent">export-list-bt-links container UI element</param>
        /// <param name="item">The rendered item</param>
        public virtual MVCViewLink InitializeDownloadAcquistionsAndNeedsListElement(MVCViewElement parent, GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "Export" string.
            var text = new StringValueWrapper("Export");
        // The OpenInNewWindow delegate always returns false, so the link stays in the current
        // window.
        var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.App.AnnualPurchasingPlanEditSupplier.lnkDownloadAcquistionsAndNeedsList@") {
            Controller = this,
            Id = string.Format("lnkDownloadAcquistionsAndNeedsList_{0}", rowIdxPreviousVersionsRepeater),
            ParentElement = parent,
            HelpText = text,
            Title = text,
            Text = text,
            OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
            {
                return false;
            })
            };
            // Same sentence-value serialization as the version label, applied to this link's text.
            if (result.Text is StringFormatValueWrapper)
            {
                var attribute = new List<object>();
                var stringFormatValueWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentence in stringFormatValueWrapper.Values)
                {
                    attribute.Add(new { name = "", value = sentence.HasValue ? sentence.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attribute);
            }
            // Clicking sends an Ajax GET to ExportNeedsAndAcquisitionsList on this controller in
            // AREA_NAME without blocking the form. The row's Id goes as the appId argument, read
            // by casting item.Value to the generated result-set model.
            result.OnClick.Add(new MVCViewElementCallActionTrigger()
                       {
                           AreaName = AREA_NAME,
                           ControllerName = "AnnualPurchasingPlanEditSupplier",
                           ActionName = "ExportNeedsAndAcquisitionsList",
                           UseAjax = true,
                           BlockForm = false,
                           Method = HttpVerbs.Get,
                           Arguments = new  MVCViewArgumentCollection
                               (
                                   new MVCViewArgument()
                                   {
                                       Name = "appId",
                                       Value = ((GetSupplierAPPPreviousVersionListQueryResultSetModelGenerated)item.Value).Id
                                   }
                               )
                       });
        // Runs after the click trigger is attached, passing the finished link together with the
        // key of the export action.
        GetServiceActionConfiguration(new string[]{ "AnnualPurchasingPlanEditSupplier.ExportNeedsAndAcquisitionsList"}, result);
        return result;
        }
        /// <summary>
        /// Initialize export-list-bt-links-brk field UI element
        /// </summary>
        /// <param name="parent">export-list-bt-links container UI element</param>
        /// <param name="item">The rendered item</param>
        public virtual MVCViewBreakline InitializeDownloadAcquistionsListColExportListBTLinksElement(MVCViewElement parent, GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater)
        {
        // The Id extends the parent div's id with "_brkBTLinks"; for row 2 it is
        // "tdDownloadAcquistionsListCol_divExportList_2_brkBTLinks".
        var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline() {
            Controller = this,
            Id = string.Format("tdDownloadAcquistionsListCol_divExportList_{0}_brkBTLinks", rowIdxPreviousVersionsRepeater),
            ParentElement = parent};
        return result;
        }
        public virtual void InitializeMainFormElement()
        {
            // A repeated call does nothing while the form already exists, so the tree is never
            // rebuilt or duplicated within one controller instance.
            if (_frmMainForm == null)
            {
            this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm() {
                Controller = this,
                Id = "frmMainForm",
                ChildElements = new MVCViewElementCollection()
            };
            // This must run before the Add below, since it is what sets _frmMainFormTblMainTable;
            // the table initializer reads _frmMainForm as its parent, which is why the form is
            // created first.
            InitializeMainFormMainTableElement();
            _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
            // The view reads the finished form from ViewData by this key.
            this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
            // ParentElement reads _frmMainForm at this moment. Calling this before
            // InitializeMainFormElement has created the form therefore leaves the table without a
            // parent.
            this._frmMainFormTblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() {
                Controller = this,
                Id = "frmMainForm_tblMainTable",
                CssClass = "FormContainer",
                ParentElement = _frmMainForm,
                ChildElements = new MVCViewElementCollection()
        };
            // Each row initializer sets its field before that field is added, and the rows render
            // in the order 1, 2, 4.
            InitializeMainFormMainTableRow1Element();
            _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
            InitializeMainFormMainTableRow2Element();
            _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
            InitializeMainFormMainTableRow4Element();
            _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow4);
            }
        }

        public virtual void InitializeMainFormMainTableRow1Element()
        {
            if (_frmMainFormTblMainTableTrRow1 == null)
            {
            this._frmMainFormTblMainTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                Controller = this,
                Id = "frmMainForm_tblMainTable_trRow1",
                ParentElement = _frmMainFormTblMainTable
            };
            // The row keeps its cells in Cells rather than ChildElements, so the collection is
            // created before the cell is added.
            _frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
            InitializeMainFormMainTableRow1Cell1Element();
            _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
            }
        }

        public virtual void InitializeMainFormMainTableRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1 == null)
            {
            // The cell's parent is the row field, which the row initializer has already set before
            // calling this.
            this._frmMainFormTblMainTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                Controller = this,
                Id = "frmMainForm_tblMainTable_trRow1_tdCell1",
                ParentElement = _frmMainFormTblMainTableTrRow1,
                ChildElements = new MVCViewElementCollection()
        };
            // The toolbar initializer sets _frmMainFormTblMainTableTrRow1TdCell1TbToolBar, which
            // is added right after.
            InitializeMainFormMainTableRow1Cell1ToolBarElement();
            _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }
        }

        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
            {
            // The toolbar is typed by ToolBarEnum with Back as the default. Selected is a
            // delegate, so GetToolBarSelectedItem runs only when the selection is read.
            // TranslatedTextFunction ignores the folder name and wraps the label unchanged.
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<AnnualPurchasingPlanEditSupplierControllerGenerated.ToolBarEnum>
                ("")
            {
                Controller = this,
                Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar",
                ParentElement = _frmMainFormTblMainTableTrRow1TdCell1,
                DefaultSelected = AnnualPurchasingPlanEditSupplierControllerGenerated.ToolBarEnum.Back,
                Selected = () => GetToolBarSelectedItem(),
                ReleaseName = "BusinessLine",
                TranslatedTextFunction = ((string folderName, string folderLabel) => new StringValueWrapper(folderLabel)),
            LeftElements = new MVCViewElementCollection()
        };
            // The back link goes into LeftElements, the collection created in the initializer
            // above.
            InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
            // The inline script hides the element with the toolbar id plus "_lnkBack" when browser
            // history has only one entry, since there is then no page to go back to.
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement() {
            Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"
            });
            // RightElements is created here, unlike LeftElements, before the two right-hand
            // buttons are added.
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
            // The right-hand side shows the export-all button first, then the close-pop-up button,
            // in the order they are added.
            InitializeExportAllElement();
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnExportAll);
            InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
            // The hook is called last, so it receives the toolbar with both sides and the script
            // instruction already filled.
            OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }
        }
    }
}
