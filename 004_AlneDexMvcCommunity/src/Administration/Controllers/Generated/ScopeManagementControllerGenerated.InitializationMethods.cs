/*
 * Builds, on first use, a branch of a view element tree: a table cell holding a form table, whose
 * first row holds a search widget with its text boxes, buttons and links. Each Initialize method
 * creates its element only while its field is null, sets Controller, Id and ParentElement, then
 * calls its children's Initialize methods and adds the resulting fields to its own collection, so
 * one call on the top method builds the subtree depth first. Children read their parent's field
 * for ParentElement, so a parent is always assigned before its children are built. The text boxes
 * bind to nodes of Model.SearchCriteria and register themselves in ViewData.
 */
using System;
using System.Xml.Schema;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class ScopeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.ScopeManagementModel>
    {
        #region Initialization methods

        /// <summary>
        /// Initializes tblMainTable_trRowMiddle_tdCell1 element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // The null guard makes repeated calls do nothing, so this cell's children are never
            // added twice.
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                // ParentElement copies whatever _tblMainTableTrRowMiddle holds now, so that row
                // must be built first for the link to be set.
                _tblMainTableTrRowMiddleTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell ()
            	{
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle
            	};

                // The collection must exist before the child is added below.
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // Initialize child elements
                
                InitializeMainTableRowMiddleCell1FormElement();
                // The child initializer has just assigned this field, so the cell gets a built
                // element here.
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        /// <summary>
        /// Initializes tblMainTable_trRowMiddle_tdCell1_tblForm element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            // A repeated call leaves the existing table and its six rows as they are.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // The table field is assigned before any row is built, because each row
                // initializer reads it for its own ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable ()
            	{
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1
            	};

                // Rows are added in call order, which gives the form's row order: widget,
                // separator, title, search text, grid, separator.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // Initialize child elements
                
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                // Each row field is read right after its own initializer has assigned it.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                
                // The separator and the rest of the rows are built by methods not defined here;
                // each is expected to assign the field added on the next line.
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
        /// Initializes tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            // The guard keeps the row from being rebuilt or given a second cell.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow ()
            	{
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
            	};

                // Table rows keep their children in Cells, a cell collection, not in ChildElements
                // as cells and tables do.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                
                // Initialize child elements
                
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1 element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            // Same guard pattern: the cell and its widget are built once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                // The CSS class is the only styling set on this cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell ()
            	{
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
            	};

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // Initialize child elements
                
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        /// <summary>
        /// Initializes tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srch (SearchWidget) element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // The whole widget, its eight child controls and their wiring are built only while
            // this field is null.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One wrapper is shared by HelpText and Title; Title is replaced further down
                // while HelpText keeps this wrapper.
                var sentenceCode = new StringValueWrapper(""/*NotTranslated*/);
                // IsVisible is a delegate, so CustomSearchMode is read each time visibility is
                // asked for, not once here; the widget shows when that value is false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget("Community.Administration.ScopeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
            	{
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<System.Boolean?>(() => !Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = sentenceCode,
		    Title = sentenceCode
            	};
                
                
                
                // Initialize child elements
                
                InitializeAllWords2SearchElement();                
                // The advanced box is built after the simple one, so its NodeId assignment on the
                // shared AllWords2Search node is the later one.
                InitializeAllWords2SearchAdvancedElement();                
                InitializeNameElement();                
                InitializeCodeElement();                
                // Both buttons and both links must exist before the wiring below reads their
                // fields.
                InitializeGoButtonElement();                
                InitializeSearchButtonElement();                
                InitializeCollapseFieldsElement();                
                InitializeAdvancedSearchElement();


                // The three sentence codes differ only in suffix: none, BottomSection and
                // TopSection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Administration.ScopeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Administration.ScopeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Administration.ScopeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Replaces the Title set in the initializer; HelpText still holds the shared
                // wrapper.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Scopes");
                // The simple mode uses the one-line box and the Go button; the advanced mode below
                // uses the Search button and the section fields.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                // The toggle link and the collapse link both come from initializers called above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                // The bottom section lists the name and code boxes in that order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCode);
                // The top section holds only the advanced all-words box, which edits the same
                // model node as the simple box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }

        /// <summary>
        /// Initializes txtAllWords2Search element
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // The guard means the label, the ViewData entry and the key trigger are each set up
            // only once.
            if (_txtAllWords2Search == null)
            {
                // Both HelpText and Title of the box share this wrapper.
                var sentenceCode = new StringValueWrapper(""/*NotTranslated*/);
                // ValueNode is a lambda that reads the model on each call, while Value takes the
                // node held at this moment; MaxLength caps input at 80 characters.
                _txtAllWords2Search = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox ("Community.Administration.ScopeManagement.txtAllWords2Search")
            	{
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = sentenceCode,
		    Title = sentenceCode,
		    Value = Model.SearchCriteria.Value.AllWords2Search,
		    MaxLength= 80
            	};
                
                // Register input for principal
                MVCViewElementNodeIdentifier nodeIdentifier = null;

                // The identifier is built around the model node the box edits.
                nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                // Giving the identifier the box's Name ties the model node to the form field name
                // "txtAllWords2Search".
                nodeIdentifier.Name = _txtAllWords2Search.Name;
                // The advanced box's initializer assigns NodeId on this same node again when it
                // runs after this one.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdentifier;
                // The label text is stored on the identifier and reused as the visible label text
                // below.
                nodeIdentifier.Label = new StringValueWrapper("...all these words");
                
                
                // The label takes its Text from nodeIdentifier.Label, the same wrapper instance,
                // not a copy of its string.
                MVCViewLabel associatedLabel = new MVCViewLabel("Community.Administration.ScopeManagement.txtAllWords2Search") 
            	{ 
                    Id = "AllWords2SearchLabel", 
                    Controller = this, 
                    Text = nodeIdentifier.Label
            	};
                
                // Links the label to the box so both are available through the box.
                _txtAllWords2Search.AssociatedLabel = associatedLabel;
                // ViewData is keyed by the box's Name, so a second element with the same Name
                // would overwrite this entry.
                ViewData[_txtAllWords2Search.Name] = _txtAllWords2Search;
                // Enter pressed in this box is tied to the element with the Go button's id; the
                // advanced box gets no such trigger.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }

        /// <summary>
        /// Initializes txtAllWords2SearchAdvanced element
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // Built once, like the simple box.
            if (_txtAllWords2SearchAdvanced == null)
            {
                var sentenceCode = new StringValueWrapper(""/*NotTranslated*/);
                // This box binds to the same AllWords2Search node as the simple box, so both edit
                // one search value under different names.
                _txtAllWords2SearchAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox ("Community.Administration.ScopeManagement.txtAllWords2SearchAdvanced")
            	{
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = sentenceCode,
		    Title = sentenceCode,
		    Value = Model.SearchCriteria.Value.AllWords2Search,
		    MaxLength= 80
            	};
                
                // Register input for principal
                MVCViewElementNodeIdentifier nodeIdentifier = null;

                // A second identifier is created for the same model node, now carrying this box's
                // Name.
                nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                nodeIdentifier.Name = _txtAllWords2SearchAdvanced.Name;
                // This assignment replaces the NodeId set by the simple box when it ran first,
                // which is the order the search widget uses.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdentifier;
                // The label text matches the simple box's, so both fields show the same label.
                nodeIdentifier.Label = new StringValueWrapper("...all these words");
                
                
                // The label Id differs from the simple box's label Id so both can coexist in one
                // view.
                MVCViewLabel associatedLabel = new MVCViewLabel("Community.Administration.ScopeManagement.txtAllWords2SearchAdvanced") 
            	{ 
                    Id = "AllWords2SearchAdvancedLabel", 
                    Controller = this, 
                    Text = nodeIdentifier.Label
            	};
                
                _txtAllWords2SearchAdvanced.AssociatedLabel = associatedLabel;
                // Registered under its own Name, distinct from the simple box's ViewData key.
                ViewData[_txtAllWords2SearchAdvanced.Name] = _txtAllWords2SearchAdvanced;
            }
        }

        #endregion
    }
}
