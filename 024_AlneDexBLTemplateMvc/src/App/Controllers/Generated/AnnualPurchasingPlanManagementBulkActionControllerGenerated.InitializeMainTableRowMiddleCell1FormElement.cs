/*
 * Lazily builds the form table inside the main table's middle cell, along with its page title row,
 * its search widget row and the widget's search fields. Each initializer does nothing while its
 * backing field is non-null. Otherwise it creates one element, sets Controller to this, a
 * path-style Id and ParentElement, and stores it in the field. Only then does it call its
 * children's initializers, so each child can read that field as its parent. It adds each child's
 * field to its own collection in call order, and that order is the on-screen order of rows, cells
 * and fields.
 */
using System;
using System.Web.Mvc;
using System.Web.Routing;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Collections;
using Fenlalio.CommonLibrary.MetaModels.Utils;
using Fenlalio.CommonLibrary.MvcLib.ClientSecurity;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Enum;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewCompiler.Sharp.ControlStructures;
using Fenlalio.CommonLibrary.MvcLib.ViewCompiler.Sharp.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomDocuments;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Datasources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SubComponents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.App.Bindings;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Global;
using AlneDex.BusinessItemLibrary.MVC.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the form table and its seven rows: page title, search widget, first separator,
        /// title, search-friendly text, grid and second separator. Each row is produced by calling
        /// that row's initializer and then appending the field the initializer filled.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            // The null guard makes repeated calls harmless. Once the table exists, a second call
            // returns at once and does not create, re-add or reorder any rows.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                AnnualPurchasingPlanManagementBulkActionControllerGenerated that = this;
                MVCViewTable result = new MVCViewTable();
                result.Controller = this;
                result.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
                result.CssClass = "Form";
                // Reads the enclosing cell's field as it stands. If that cell's initializer has
                // not run yet, this parent is left null and is not fixed later by this method.
                result.ParentElement = _tblMainTableTrRowMiddleTdCell1;
                // The table must be stored before any row initializer runs below, because each row
                // assigns this field to its ParentElement.
                that._tblMainTableTrRowMiddleTdCell1TblForm = result;
                // A new, empty child collection is created on every build, so the rows added below
                // are the only children the table starts with.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer-then-Add pair depends on its order. If a row field is already
                // non-null, its initializer skips and that existing row is appended as it is.
                // Swapping pairs swaps rows on the page.
                InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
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

        /// <summary>
        /// Builds the page title row, which holds a single cell. Rows keep children in Cells, not
        /// ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
            {
                AnnualPurchasingPlanManagementBulkActionControllerGenerated that = this;
                MVCViewTableRow result = new MVCViewTableRow();
                result.Controller = this;
                result.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow";
                // The parent is the form table, which InitializeMainTableRowMiddleCell1FormElement
                // has already stored by the time it calls this method.
                result.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                that._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = result;
                // A new Cells collection replaces any earlier one, so the title cell is added to
                // an empty row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the lone cell of the page title row and gives it the page title span as its only
        /// child element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
            {
                AnnualPurchasingPlanManagementBulkActionControllerGenerated that = this;
                MVCViewTableCell result = new MVCViewTableCell();
                result.Controller = this;
                result.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1";
                // Depends on the page title row field having been assigned before this cell
                // initializer is called.
                result.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
                that._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = result;
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        /// <summary>
        /// Builds the page title span. Its help text, tooltip and text all come from the
        /// perspective placeholder helpers, each given the key "Title".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
            {
                AnnualPurchasingPlanManagementBulkActionControllerGenerated that = this;
                MVCViewSpan result = new MVCViewSpan();
                result.Controller = this;
                result.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle";
                result.CssClass = "PageTitle";
                result.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
                // Help text and tooltip are set before the span is stored in its field, so both
                // are in place by the time any later code reads the field.
                result.HelpText = InitializePerspectivePlaceholderHelpText("Title");
                result.Title = InitializePerspectivePlaceholderToolTip("Title");
                // The span is stored before its Text is computed, because the span object itself
                // is passed to the placeholder value helper on the next line.
                that._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = result;
                // Text is whatever the placeholder value helper returns for the key "Title" and
                // this span.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        /// <summary>
        /// Builds the row that hosts the search widget. It holds one cell, built and appended the
        /// same way as the page title row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                AnnualPurchasingPlanManagementBulkActionControllerGenerated that = this;
                MVCViewTableRow result = new MVCViewTableRow();
                result.Controller = this;
                result.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
                result.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                that._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = result;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                AnnualPurchasingPlanManagementBulkActionControllerGenerated that = this;
                MVCViewTableCell result = new MVCViewTableCell();
                result.Controller = this;
                result.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
                // This cell gets the CSS class "SingleTD". The page title cell sets no CssClass.
                result.CssClass = "SingleTD";
                result.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
                that._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = result;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell's only child is the search widget. The widget builds every search field
                // that it places in its sections.
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        /// <summary>
        /// Builds the search widget and connects it to the controls and fields it displays. Every
        /// field initializer is called before any widget property that refers to that field is
        /// assigned.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One wrapper instance is shared by HelpText and Title. Title is later given its
                // own wrapper, while HelpText keeps this one.
                StringValueWrapper emptyString = new StringValueWrapper("");
                AnnualPurchasingPlanManagementBulkActionControllerGenerated that = this;
                // The constructor argument is the same sentence code that is later assigned to
                // BottomSectionTitleSentenceCode.
                MVCViewSearchWidget result = new MVCViewSearchWidget("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
                result.Controller = this;
                result.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                // The delegate reads Model each time visibility is evaluated, not once at build
                // time. The widget is hidden whenever CustomSearchMode holds true.
                result.IsVisible = new DelegateValueWrapper<Boolean?>(() => { return !Model.CustomSearchMode.Value.Value; });
                result.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
                result.HelpText = emptyString;
                result.Title = emptyString;
                that._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = result;
                // These initializers fill the _txt, _sel, _dtmb, _lkp, _nbx, _btn and _lnk fields
                // that the assignments below read. If one of these calls is moved after its use, a
                // null is stored in the widget instead.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeYearElement();
                InitializePublishingDateFromElement();
                InitializePublishingDateToElement();
                InitializeVersionDateFromElement();
                InitializeVersionDateToElement();
                InitializeLocationCodeElement();
                InitializeBusinessOperationIdElement();
                InitializeBudgetGlobalValueFromElement();
                InitializeBudgetGlobalValueToElement();
                InitializeBaseStateElement();
                InitializeCreateAuthorElement();
                InitializeVersionAuthorElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // All three sentence codes share the same path prefix and differ only in the
                // suffix for the title, the bottom section and the top section.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Replaces the empty wrapper assigned to Title above with the widget's fixed
                // heading text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Annual Purchasing Plan");
                // The simple search uses the plain all-words box and the Go button. Advanced
                // search uses its own toggle link, collapse link and Search button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // The order of these Add calls sets the order of the bottom section fields. Each
                // From and To range pair (publishing date, version date, budget value) is added
                // side by side.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selYear);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbPublishingDateFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbPublishingDateTo);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbVersionDateFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbVersionDateTo);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpLocationCode);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpBusinessOperationId);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_nbxBudgetGlobalValueFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_nbxBudgetGlobalValueTo);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selBaseState);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCreateAuthor);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtVersionAuthor);
                // The top section holds just one field: the advanced all-words box. This is a
                // separate control from the simple search field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
    }
}
