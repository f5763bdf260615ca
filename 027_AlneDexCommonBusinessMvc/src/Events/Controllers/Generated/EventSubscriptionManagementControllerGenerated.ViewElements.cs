/*
 * Builds, on first use, the tree of view elements for the form held in the main table's middle
 * cell: a table with seven rows, an admin-mode row holding an included selector, and a search
 * widget wired to its fields and buttons. Each Initialize…Element method checks its backing field
 * for null, creates one element with Controller, Id and ParentElement set, then calls the
 * initializers of its children and adds them in a fixed order. A parent's field is assigned before
 * its children are initialized, because each child reads that field for its ParentElement.
 * Visibility is given as delegates over the current user context and the model, read when the
 * delegates run rather than when the tree is built.
 */
using System.Collections.Concurrent;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Administration;
using Fenlalio.CommonLibrary.MvcBase.Languages;
using Fenlalio.CommonLibrary.MvcBase.Pagination;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Localization;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.MvcClient.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.Events;
using AlneDex.CommonBusiness.Mvc.Events.CustomMVC;
using Fenlalio.CommonLibrary.MvcBase.Administration.Security.Login;
using Fenlalio.CommonLibrary.MvcBase.Security.Permission;
using Fenlalio.CommonLibrary.MvcBase.MobileApps;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.CommonLibrary.MvcBase.Navigation.Crumbs;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// Generated version of the controller used in management part
    /// <para>Any subsequent regeneration of the source code will overwrite this file</para>
    /// </summary>
    public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementModel>
    {

        #region ViewElements
        /// <summary>
        /// Creates the form table once and fills its child collection with seven rows. The rows go
        /// in this order: the admin-mode row, the search widget row, separator 1, the title row,
        /// the friendly-text row, the grid row and separator 2. ParentElement comes from
        /// _tblMainTableTrRowMiddleTdCell1, which must be set before this runs or the table gets
        /// whatever that field holds, possibly null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            // The null guard makes repeat calls do nothing, so rows are never added to the
            // collection twice.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // The Id joins the parent's Id and this element's own name with an underscore. For
                // example, "tblMainTable_trRowMiddle_tdCell1" plus "tblForm" gives this value.
                // Every element below follows the same scheme.
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1,
                    CssClass = "Form"
                };

                // A fresh collection is created only here, so children added by the calls below
                // form the whole list.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer runs before its Add so the field passed to Add is non-null.
                // Because the form field is already assigned, each row picks it up as its
                // ParentElement.
                InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowElement();
                // If a row field were already set before this method ran, its initializer would
                // skip it and the existing row would be added with whatever ParentElement it
                // already had.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow);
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
        /// Creates the row that sits between the title and the search widget, with a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // Rows keep their cells in Cells rather than ChildElements, unlike tables, cells
                // and divs here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell);
            }
        }

        /// <summary>
        /// Creates the single cell of the between-title-and-search row, whose only child is the
        /// admin-mode div.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow
                };

                // The cell's child list gets exactly one entry, the div created by the next call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv);
            }
        }

        /// <summary>
        /// Creates a div that wraps the admin-mode selector include, so the include is shown or
        /// hidden together with the div.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv == null)
            {
                // The lambda captures this, so CurrentUserContext is read each time visibility is
                // evaluated. The div is visible only while AdministratorMode equals InAdminMode;
                // any other mode value hides it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell_divAdminModeDiv",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell,
                    IsVisible = new DelegateValueWrapper<bool?>(()=>{ return this.CurrentUserContext.AdministratorMode==AdministrativeModesDataContract.InAdminMode;})
                };

                // The div's only child is the include created next.
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivInAdminModeSelectorElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector);
            }
        }

        /// <summary>
        /// Creates the element that embeds the InAdminModeSelector controller and model inside this
        /// page. It adds no children of its own.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivInAdminModeSelectorElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector == null)
            {
                // The third type argument ties the include to this controller's model type. The
                // model creator receives this.Model as it is at initialization time, so Model
                // should already be available when this runs. Name repeats the Id value, and
                // RenderElementId points at "MainForm".
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector = new MVCViewInclude<InAdminModeSelectorController,InAdminModeSelectorModel,EventSubscriptionManagementModel>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell_divAdminModeDiv_incInAdminModeSelector",
                    ModelCreator = new EventSubscriptionManagementInAdminModeSelectorModelCreator(this.Model),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv,
                    Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell_divAdminModeDiv_incInAdminModeSelector",
                    RenderElementId = "MainForm"
                };

            }
        }

        /// <summary>
        /// Creates the row that holds the search widget, with one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // As with the other row, a single cell is added, so the widget row has exactly one
                // cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// Creates the single "SingleTD" cell that contains only the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
                    CssClass = "SingleTD"
                };

                // The cell's child list holds just the widget.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        /// <summary>
        /// Creates the search widget and attaches its simple-search field, one top-section field
        /// and seven bottom-section fields. It also attaches the simple and advanced search buttons
        /// and the collapse and advanced-search toggle links. Every field or button initializer is
        /// called right before its field is stored on the widget, so none of these assignments sees
        /// a field that has not been initialized yet.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One wrapper instance is given to both HelpText and Title in the initializer
                // below.
                StringValueWrapper tempTitle = new StringValueWrapper("");
                // The constructor argument is the same sentence code later set as
                // BottomSectionTitleSentenceCode. TitleSentenceCode and TopSectionSentenceCode use
                // the widget's Id and its top-section suffix under the same prefix.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    IsVisible = new DelegateValueWrapper<bool?>(()=>{ return !this.Model.CustomSearchMode.Value.Value;}),
                    HelpText = tempTitle,
                    TitleSentenceCode = "CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    BottomSectionTitleSentenceCode= "CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection",
                    Title = tempTitle,
                    TopSectionSentenceCode = "CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection",
                    TopSectionTitle = new StringValueWrapper("Find items that have...")
                };

                // Replacing Title after construction leaves HelpText still pointing at the first
                // wrapper, so the two no longer share an instance.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Event Subscription");
                // The simple-search text box gets a single slot, SimpleSearchField, while the
                // advanced all-words box goes into TopSectionFields as that section's one entry.
                InitializeAllWords2SearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                InitializeAllWords2SearchAdvancedElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
                // The name field is initialized before BottomSectionTitle is set. The two steps do
                // not depend on each other; only the field initializer must come before its Add.
                InitializeNameElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom-section fields are appended in this order: name, event name, description,
                // job type, begin date, end date and state. The list order is the order of these
                // Add calls.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                InitializeEventNameElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtEventName);
                InitializeDescriptionElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
                InitializeJobTypeElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selJobType);
                InitializeBeginDateElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbBeginDate);
                InitializeEndDateElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbEndDate);
                InitializeStateElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
                // The go button is bound to the simple search, and the search button that follows
                // is bound to the advanced search.
                InitializeGoButtonElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                InitializeSearchButtonElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                // The collapse link and the advanced-search toggle link are the last items wired.
                // After this the widget holds every field, button and link it refers to.
                InitializeCollapseFieldsElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                InitializeAdvancedSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink=_lnkAdvancedSearch;
            }
        }

        #endregion

    }

}
