/*
 * Builds, on demand, part of a nested view-element tree for a bulk-action page: a back link inside
 * the top row's folders container, and the middle row with its cell, form table, page-title row
 * and widget row. Each Initialize method returns at once if its backing field is already set.
 * Otherwise it creates one element, sets its controller, id, CSS class and parent, and stores it
 * in the field. It then calls the initializers of its children and adds the resulting child fields
 * to its own collection. Because each field is stored before its children are built, a child that
 * reads that field as its ParentElement gets the new element, and repeated calls leave the tree
 * unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Services.Contracts.Search;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the back link once, with translated text, and attaches a click trigger whose
        /// target comes from the model, with a fixed catalog-management Index action as the
        /// fallback.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // The null check makes the method idempotent, so a second call keeps the existing link
            // and its OnClick list instead of adding a second trigger.
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null))
            {
                // The translated text is wrapped once, and that single wrapper is shared by
                // HelpText, Title and Text below. The constructor receives a separate translation
                // of the same key.
                StringValueWrapper localBackText = new StringValueWrapper(Translate("nullCancel", "BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction"));
                MVCViewLink rltMVCViewLink = new MVCViewLink(Translate("nullCancel", "BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction"));
                rltMVCViewLink.Controller = this;
                rltMVCViewLink.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
                rltMVCViewLink.CssClass = "LinkBack";
                // The parent is read from the field at this moment, so the folders container has
                // to be initialized before this method for the link to get a non-null parent.
                rltMVCViewLink.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                rltMVCViewLink.HelpText = localBackText;
                rltMVCViewLink.Title = localBackText;
                rltMVCViewLink.Text = localBackText;
                // The delegate is evaluated whenever the flag is read, and here it returns false
                // in every case.
                rltMVCViewLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                });
                // The link is stored before the type check below, because that check and the
                // following attribute and OnClick steps all reach the link through this field.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = rltMVCViewLink;
                // The block runs only when the link's Text is a StringFormatValueWrapper; any
                // other wrapper type skips the data-sentencevalues attribute entirely.
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper))
                {
                    List<dynamic> sentencePlaceholderJsonConfigList = new List<dynamic>();
                    StringFormatValueWrapper localStringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text
                             as StringFormatValueWrapper;
                    // Each format value adds one entry, so the list keeps the same count and order
                    // as Values.
                    foreach (var valueItem in localStringFormatValueWrapper.Values)
                    {
                        // Each entry has an empty AnchorValue and an IsVisible holding the value's
                        // text, or an empty string when the value has none. For example, values
                        // "A" and an unset value give [{AnchorValue:"", IsVisible:"A"},
                        // {AnchorValue:"", IsVisible:""}].
                        sentencePlaceholderJsonConfigList.Add(new
                        {
                            AnchorValue = string.Empty,
                            IsVisible = valueItem.HasValue ? valueItem.Value : string.Empty
                        });
                    }
                    // The list is serialized into an HTML attribute on the link, so the values
                    // reach the client as markup.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] =
						sentencePlaceholderJsonConfigList.SerializeToHtmlAttribute();
                }
				// A new trigger is created on every first initialization and bound to this
				// controller before it is configured.
				MVCViewElementRedirectToRefererTrigger rltMVCViewElementRedirectToRefererTrigger = new MVCViewElementRedirectToRefererTrigger();
				rltMVCViewElementRedirectToRefererTrigger.Controller = this;
				MVCViewElementRedirectToRefererTrigger localMVCViewElementRedirectToRefererTrigger = rltMVCViewElementRedirectToRefererTrigger;
                //Referer
                localMVCViewElementRedirectToRefererTrigger.Referer = (
                    () => Model.PreviousContextUrl
                );
                // The fallback is a separate redirect trigger aimed at the Index action of
                // ProcedureProfileCatalogManagement in this controller's area.
                localMVCViewElementRedirectToRefererTrigger.FallBackAction = new MVCViewElementRedirectToActionTrigger()
                { 
                     Controller = this,
                     AreaName = AREA_NAME,
                     ControllerName = "ProcedureProfileCatalogManagement",
                     ActionName = "Index"
                };
                // The trigger is appended to the link's OnClick collection, so any triggers
                // already in that list stay ahead of it.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(localMVCViewElementRedirectToRefererTrigger);
				// The service action key passed here names the same controller and action as the
				// fallback, and the link itself is passed along with it.
				GetServiceActionConfiguration(new List<string> { "ProcedureProfileCatalogManagement.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
			}
        }

        /// <summary>
        /// Builds the middle table row under the main table and fills it with its one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if ((_tblMainTableTrRowMiddle == null))
            {
                MVCViewTableRow rltMVCViewTableRow = new MVCViewTableRow(null);
                rltMVCViewTableRow.Controller = this;
                rltMVCViewTableRow.Id = "tblMainTable_trRowMiddle";
                rltMVCViewTableRow.ParentElement = _tblMainTable;
                // The row is stored before the cell initializer runs, because that initializer
                // reads this field as its ParentElement.
                this._tblMainTableTrRowMiddle = rltMVCViewTableRow;
                // The cell collection must exist before the Add call below, or that call would hit
                // a null collection.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                // The initializer only fills the cell field; the Add on the next line is what
                // links the cell into this row.
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Creates the middle row's cell and places the form table inside it, following the same
        /// store-then-build-children order.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1 == null))
            {
                MVCViewTableCell rltMVCViewTableCell = new MVCViewTableCell(null);
                rltMVCViewTableCell.Controller = this;
                rltMVCViewTableCell.Id = "tblMainTable_trRowMiddle_tdCell1";
                rltMVCViewTableCell.ParentElement = _tblMainTableTrRowMiddle;
                this._tblMainTableTrRowMiddleTdCell1 = rltMVCViewTableCell;
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        /// <summary>
        /// Builds the form table and appends its seven rows in a fixed order: page title, widget,
        /// first separator, title, search-friendly text, grid and second separator. The order of
        /// these calls sets the order of ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblForm == null))
            {
                MVCViewTable rltMVCViewTable = new MVCViewTable(null);
                rltMVCViewTable.Controller = this;
                rltMVCViewTable.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
                rltMVCViewTable.CssClass = "Form";
                rltMVCViewTable.ParentElement = _tblMainTableTrRowMiddleTdCell1;
                // Storing the table first lets each row initializer below use it as that row's
                // parent.
                this._tblMainTableTrRowMiddleTdCell1TblForm = rltMVCViewTable;
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }

        /// <summary>
        /// Creates the page-title row under the form table, holding one cell that will contain the
        /// title span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null))
            {
                MVCViewTableRow rltMVCViewTableRow = new MVCViewTableRow(null);
                rltMVCViewTableRow.Controller = this;
                rltMVCViewTableRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow";
                rltMVCViewTableRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = rltMVCViewTableRow;
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Creates the page-title row's cell and adds the title span as its only child.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null))
            {
                MVCViewTableCell rltMVCViewTableCell = new MVCViewTableCell(null);
                rltMVCViewTableCell.Controller = this;
                rltMVCViewTableCell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1";
                rltMVCViewTableCell.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = rltMVCViewTableCell;
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        /// <summary>
        /// Creates the title span, whose help text, tooltip and text all come from the perspective
        /// placeholder helpers under the key "Title".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null))
            {
                MVCViewSpan rltMVCViewSpan = new MVCViewSpan(null);
                rltMVCViewSpan.Controller = this;
                rltMVCViewSpan.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle";
                rltMVCViewSpan.CssClass = "PageTitle";
                rltMVCViewSpan.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
                // The help text and tooltip are set before the span is stored; they depend only on
                // the key, not on the span.
                rltMVCViewSpan.HelpText = InitializePerspectivePlaceholderHelpText("Title");
                rltMVCViewSpan.Title = InitializePerspectivePlaceholderToolTip("Title");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = rltMVCViewSpan;
                // The text is computed after the field is set, from the same "Title" key, with the
                // span itself passed to the helper.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        /// <summary>
        /// Creates the widget row under the form table, holding one cell for the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null))
            {
                MVCViewTableRow rltMVCViewTableRow = new MVCViewTableRow(null);
                rltMVCViewTableRow.Controller = this;
                rltMVCViewTableRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
                rltMVCViewTableRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = rltMVCViewTableRow;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// Creates the widget row's single cell, marked with the SingleTD class, and places the
        /// search widget in it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null))
            {
                MVCViewTableCell rltMVCViewTableCell = new MVCViewTableCell(null);
                rltMVCViewTableCell.Controller = this;
                rltMVCViewTableCell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
                rltMVCViewTableCell.CssClass = "SingleTD";
                rltMVCViewTableCell.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = rltMVCViewTableCell;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The widget initializer runs after the cell is stored, so the widget can use this
                // cell as its parent, and the Add after it attaches the widget.
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
    }
}
