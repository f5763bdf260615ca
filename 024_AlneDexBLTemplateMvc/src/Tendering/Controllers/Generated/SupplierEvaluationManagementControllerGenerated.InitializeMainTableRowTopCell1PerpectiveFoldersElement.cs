/*
 * Lazily builds part of a view element tree: a folder toolbar with a back link and a close button,
 * then the main table's middle row down to its form and the form's widget row. Each Initialize
 * method creates, configures and stores its element only while its backing field is null, so
 * repeated calls reuse the same instance. A parent stores itself in its field first, calls each
 * child initializer, and then adds the child's field to its own collection. Because of this order,
 * a child's ParentElement always points at an already assigned parent.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ListFilters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using _Model = AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<_Model>
    {
        #region PerpectiveFolders

        /// <summary>
        /// Builds the folder toolbar once. It assigns the field before creating the back link and
        /// close button, because both read it as their ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                MVCViewToolBarWidget<PerpectiveFoldersEnum> widget = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(String.Empty);
                widget.Controller = this;
                widget.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
                widget.ParentElement = this._tblMainTableTrRowTopTdCell1;
                widget.DefaultSelected = PerpectiveFoldersEnum.Back;
                // Selected is a delegate, so the selected item is read when the widget evaluates
                // it. SelectedFolderName below, by contrast, is computed once from
                // Model.SelectedFolder at initialization.
                widget.Selected = () => GetPerpectiveFoldersSelectedItem();
                // Equals the Name of the first folder added below; keep the two in step if either
                // changes.
                widget.DefaultSelectedFolderName = "LastModifiedSupplierEvaluations";
                // Null when Model.SelectedFolder has no value; otherwise the selected folder's
                // name string.
                widget.SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null;
                widget.ReleaseName = "BusinessLine";
                // Ignores the folder name and wraps the label unchanged, so a folder's text is its
                // Label, e.g. "All Supplier Evaluations".
                widget.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = widget;
                
                // Folders are added in this order. Each SentenceCode ends with "_fldr" plus the
                // folder's Name.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = "LastModifiedSupplierEvaluations",
                    Label = "Last Modified Supplier Evaluations",
                    SentenceCode = "BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedSupplierEvaluations",
                });
                
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                {
                    FolderCode = "Folder",
                    Name = "AllSupplierEvaluations",
                    Label = "All Supplier Evaluations",
                    SentenceCode = "BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllSupplierEvaluations",
                });
                // The collection must exist before the back link is added. The link is added only
                // after its initializer has filled the field, so a non-null element goes in.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // Client-side script that hides the back link when the browser history has a
                // single entry. The selector must match the Id set in
                // InitializeMainTableRowTopCell1PerpectiveFoldersBackElement.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) { Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // Runs last, after the folders and both side collections are in place, so the hook
                // sees the finished toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Builds the close button once and attaches it to the toolbar field, which must already be
        /// assigned for ParentElement to be non-null.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                var defaultText = new StringValueWrapper("Close");
                var _this = this;
                MVCViewButton button = new MVCViewButton("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                button.Controller = this;
                button.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                // Evaluated through a delegate, so visibility follows the model at evaluation
                // time. IsSupportController is consulted only when the popup flag is false.
                button.IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
                button.ParentElement = _this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                // One wrapper instance is shared by help text, title and text.
                button.HelpText = defaultText;
                button.Title = defaultText;
                button.Text = defaultText;
                // Stored in the field before the checks below, which reach the button through that
                // field.
                _this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = button;
                // When the text is a format wrapper, each of its values becomes an object with an
                // empty sentenceValue and formatSentenceValue set to the value, or to an empty
                // string when it has none. The list is written as a JSON HTML attribute. For
                // example, values "A" and a missing one give two entries, with "A" and "".
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesList = new List<object>();
                    var stringFormatValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var stringValue in stringFormatValue.Values)
                    {
                        string value = stringValue.HasValue ? stringValue.Value : String.Empty;
                        var dto = new { sentenceValue = String.Empty, formatSentenceValue = value };
                        sentenceValuesList.Add(dto);
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValuesList);
                }
                
                // Clicking calls the client-side method CloseModalSupportView.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger 
                    {
                        MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Builds the back link once. Its Id is the one the toolbar's hide script selects.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                var defaultText = new StringValueWrapper("Back");
                var _this = this;
                MVCViewLink link = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationManagement.nullBrowser");
                link.Controller = this;
                link.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
                link.CssClass = "LinkBack";
                link.ParentElement = _this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                link.HelpText = defaultText;
                link.Title = defaultText;
                // Text is a builder wrapper holding the single value "Back", while HelpText and
                // Title share the plain wrapper above.
                link.Text = new StringBuilderValueWrapper 
                { 
                    Values = new CustomList<IValueWrapper<string>> 
                    { 
                        new StringValueWrapper("Back") 
                    }
                };
                // The delegate always returns false.
                link.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                
                _this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = link;
                // Same sentence-values serialization as for the close button, applied only if Text
                // is a format wrapper.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesList = new List<object>();
                    var stringFormatValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (var stringValue in stringFormatValue.Values)
                    {
                        string value = stringValue.HasValue ? stringValue.Value : String.Empty;
                        var dto = new { sentenceValue = String.Empty, formatSentenceValue = value };
                        sentenceValuesList.Add(dto);
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValuesList);
                }
                
                // The trigger is chosen once, at initialization. If PreviousContextUrl is null
                // here, the all-options trigger is kept even if a URL is set later. When it is not
                // null, the referer delegate reads the URL again each time it is evaluated.
                if(Model.PreviousContextUrl != null)
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = () => Model.PreviousContextUrl });
                else
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
            }
        }

        #endregion    
    

        #region Main Table RowMiddle Table

        /// <summary>
        /// Builds the middle row of the main table with a single cell. The row is assigned before
        /// the cell initializer so the cell's ParentElement is set.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddle.Controller = this;
                _tblMainTableTrRowMiddle.Id = "tblMainTable_trRowMiddle";
                _tblMainTableTrRowMiddle.ParentElement = this._tblMainTable;
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Builds the middle row's only cell, whose sole child is the form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1";
                _tblMainTableTrRowMiddleTdCell1.ParentElement = this._tblMainTableTrRowMiddle;
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection();

                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        #region Form

        /// <summary>
        /// Builds the form table. Its rows are added in this fixed order: widget row, first
        /// separator, title row, search text row, grid row, second separator. Child order in
        /// ChildElements follows the order of these Add calls.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null);
                _tblMainTableTrRowMiddleTdCell1TblForm.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblForm.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
                _tblMainTableTrRowMiddleTdCell1TblForm.CssClass = "Form";
                _tblMainTableTrRowMiddleTdCell1TblForm.ParentElement = this._tblMainTableTrRowMiddleTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection();

                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }

        #region RowWidget

        /// <summary>
        /// Builds the form's widget row with one cell. The cell's initializer runs before the Add,
        /// so the cell field is filled when it is added.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        #endregion
        #endregion
        #endregion // RowMiddle Table
    }
}
