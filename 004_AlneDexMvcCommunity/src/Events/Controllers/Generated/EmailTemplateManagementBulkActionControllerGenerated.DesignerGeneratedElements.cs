/*
 * Builds, on demand, part of the view element tree for a bulk-action screen over email templates.
 * The tree is a middle row of the main table holding a form table, whose rows carry a page title,
 * a search widget, a grid and separators. Each initializer returns at once when its backing field
 * is already set. Otherwise it creates the element with Controller set to this and a path-like Id,
 * calls its children's initializers, and appends the resulting fields to its Cells or
 * ChildElements in a fixed order. The container and widget elements take ParentElement by reading
 * the field built one level up, so the calls must run from the top down, as the chain from the
 * middle row does. The search widget initializer first builds its fields and then wires them into
 * the widget's simple, top and bottom sections, and the all-words text box also links the model's
 * search node back to itself.
 */
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HTTP;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;


using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.CommonBusiness.Mvc.Helpers;

using AlneDex.CommonBusiness.Services.Contracts;


using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc;

using Fenlalio.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc;




namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionModel>
    {
        #region Designer/generated elements
        /// <summary>
        /// Reads _tblMainTable at this point to set the row's parent, so the main table field
        /// should be assigned before this runs; otherwise the row gets a null ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // The null guard makes repeated calls harmless: once the field is set, nothing in this
            // row's subtree is rebuilt or added to its collections a second time.
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow() { Controller = this, Id="tblMainTable_trRowMiddle", ParentElement = _tblMainTable};
                // The cell collection must exist before the child cell is appended below, or the
                // Add call would have nothing to add to.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                // Inner elements
                InitializeMainTableRowMiddleCell1Element();
                // The child initializer runs first so its field is non-null when added, and the
                // cell it creates has already read this row's field as its parent.
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
        /// <summary>
        /// Creates the single cell of the middle row and hangs the form table inside it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell() { Controller = this, Id="tblMainTable_trRowMiddle_tdCell1", ParentElement = _tblMainTableTrRowMiddle};
                // Cells hold arbitrary view elements through ChildElements, unlike rows, which
                // hold only cells in a Cells collection.
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Inner elements
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // The form table uses ChildElements for its rows rather than a Cells collection,
                // and carries the Form CSS class.
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable() { Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass="Form", ParentElement = _tblMainTableTrRowMiddleTdCell1};
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Inner elements
                InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                // The Add order below fixes the rendered row order: page title, search widget row,
                // first separator, title row, search-friendly text, grid row, second separator,
                // seven rows in all.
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
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
            {
                // Same row pattern as the middle row, parented to the form table, holding one
                // cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow() { Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                // Inner elements
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell() { Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow};
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Inner elements
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
            {
                // Help text and tooltip for the span are both resolved from the perspective
                // placeholder keyed Title through the base-class helpers.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan() { Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle", CssClass="PageTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1, HelpText = InitializePerspectivePlaceholderHelpText("Title"), Title = InitializePerspectivePlaceholderToolTip("Title")};
                // The span's visible text is the placeholder value for the same Title key, given
                // the span itself as context.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                // The widget row holds one cell with the SingleTD class that hosts the search
                // widget.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow() { Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                // Inner elements
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell() { Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass="SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow};
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Inner elements
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One wrapper instance, starting as an empty string, serves as both help text and
                // tooltip of the widget.
                StringValueWrapper helpTextAndToolTip;
                helpTextAndToolTip = new StringValueWrapper(""); 
                // IsVisible is a delegate read when visibility is evaluated, not now. The widget
                // shows only while CustomSearchMode is false. Both Value steps must resolve, so
                // CustomSearchMode needs a non-null value by then, since reading Value of an empty
                // nullable bool throws.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") { Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, HelpText = helpTextAndToolTip, Title=helpTextAndToolTip};
                // All field initializers run before the assignments below, because those
                // assignments read the fields they set; a field left null here would be handed to
                // the widget as null.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeNameElement();
                InitializeDescriptionElement();
                InitializeHTMLCodeElement();
                InitializeLanguageElement();
                InitializeCreateDateElement();
                InitializeVersionDateElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // The title, bottom-section title and top-section sentence codes all share the
                // screen's prefix and the widget's Id, differing only in suffix.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Only Title is replaced here, so HelpText keeps the shared empty wrapper while
                // the tooltip becomes "Search for Templates".
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Templates");
                // Simple mode pairs the all-words box with the Go button, while advanced mode has
                // its own Search button below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                // The advanced-search toggle link and the collapse-fields link are both handed to
                // the widget, which decides how they switch between modes.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Bottom-section fields render in Add order: name, description, HTML code,
                // language, creation date, version date.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtHTMLCode);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtLanguage);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDate);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbVersionDate);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds only the advanced all-words box, separate from the
                // simple-mode box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        /// <summary>
        /// Builds the simple-mode all-words text box, its label and its link to the search criteria
        /// model node.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            if (_txtAllWords2Search == null)
            {
                StringValueWrapper helpTextAndToolTip;
                helpTextAndToolTip = new StringValueWrapper(""); 
                // ValueNode is a lambda that re-reads the model on each call, while Value captures
                // the node now. Model and SearchCriteria.Value must be non-null when this runs.
                // Input is capped at 80 characters.
                _txtAllWords2Search = new MVCViewTextBox("Community.Events.EmailTemplateManagementBulkAction.txtAllWords2Search") { Controller = this, Id = "txtAllWords2Search", Name="txtAllWords2Search", ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, HelpText = helpTextAndToolTip, Title=helpTextAndToolTip, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80};
                MVCViewElementNodeIdentifier allWords2SearchModelNodeIdentifier;
                // The identifier wraps the model node and is then stored back on that node as
                // NodeId, so node and identifier refer to each other.
                allWords2SearchModelNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                // The identifier carries the control's name, matching the text box Id and Name.
                allWords2SearchModelNodeIdentifier.Name = "txtAllWords2Search";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchModelNodeIdentifier;
                // The label text lives on the identifier, and the label element below is given
                // that same wrapper instance rather than a copy of its text.
                allWords2SearchModelNodeIdentifier.Label = new StringValueWrapper("...all these words");
                // The label takes the same sentence code as the text box, but has its own Id.
                MVCViewLabel AllWords2SearchLabel = new MVCViewLabel("Community.Events.EmailTemplateManagementBulkAction.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = allWords2SearchModelNodeIdentifier.Label};
                _txtAllWords2Search.AssociatedLabel = AllWords2SearchLabel;
                // Stored in ViewData under the control's name so the view can fetch this element
                // directly.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;   
                // Pressing Enter in the box fires the element whose Id GetId returns for
                // btnGoButton. Because the trigger holds only an Id, the Go button field need not
                // exist yet when this runs.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }
        #endregion // designer elements
    }
}
