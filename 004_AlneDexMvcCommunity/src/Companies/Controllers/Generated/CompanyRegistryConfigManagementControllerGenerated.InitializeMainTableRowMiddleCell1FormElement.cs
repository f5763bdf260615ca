/*
 * Builds, on first use, the part of a management page's view tree that sits inside the main
 * table's middle cell: a form table, its widget row and cell, a search widget, and the simple and
 * advanced keyword text boxes. Each Initialize method checks its backing field for null, creates
 * the element with its parent already set, then runs the initializers of its children and appends
 * each resulting field to its own child collection, so the tree is built top-down and depth-first.
 * The element fields are controller state shared between these methods; once a field is set, later
 * calls to its method change nothing. The search widget reads fields filled by its child
 * initializers, so those calls must run before its property assignments. Both keyword boxes bind
 * to the same AllWords2Search node of the model's search criteria.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	using System.Linq.Expressions;
	using AlneDex.Mvc.Community.Companies.Models;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.Contracts.QueryParameters;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Descriptors;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Contracts.QueryParameters;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Actions;
	using Fenlalio.CommonLibrary.MvcLib.Communication;
	using Fenlalio.CommonLibrary.MvcLib.Communication.Routing;
	using Fenlalio.CommonLibrary.MvcLib.Configs;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Data;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions.Binding;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Identity;
	using Fenlalio.CommonLibrary.MvcLib.Logging;
	using Fenlalio.CommonLibrary.MvcLib.Operations;
	using Fenlalio.CommonLibrary.MvcLib.Threading;
	using Fenlalio.CommonLibrary.MvcLib.State;
	using Fenlalio.CommonLibrary.MvcLib.State.Messages;
	using Fenlalio.CommonLibrary.MvcLib.Tester;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.Aggregates;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.Data;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Descriptors;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Pipeline;

	/// <summary>
	/// Defines all the elements and triggers of the Config Management page of Company Registry Config.
	/// </summary>

	public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementModel>
	{
        /// <summary>
        /// Defines all the elements and triggers of Form.
        /// </summary>

        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            
            // This guard lets the method run any number of times: the table and its rows are built
            // and added only on the first call, so repeated calls never duplicate rows.
            if(this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // ParentElement is read from the middle-cell field at this moment, so it stays
                // null unless that field was set before this call; the child collection starts
                // empty and is filled by the pairs below.
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null) {
                Controller = (MVCControllerBase) this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                CssClass = "Form",
                ParentElement = (MVCViewElement) this._tblMainTableTrRowMiddleTdCell1,
                ChildElements = new MVCViewElementCollection<MVCViewElement>() {
                },
                };
                // Initialize child elements.
                
                 this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                 // Add receives whatever the field holds right after its initializer returns, so
                 // each initializer call must come before its Add; the order of the pairs is the
                 // row order: widget row, separator, title, search-friendly text, grid, separator.
                 this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                 this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                 this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                 this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                 this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                 // The rows are added in sequence, so a new row belongs at the point in this list
                 // where it should appear on the page.
                 this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                 this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                 this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                 this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                 this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                 this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }

        /// <summary>
        /// Defines all the elements and triggers of WidgetRow.
        /// </summary>

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            
            // The same null guard keeps the row from being rebuilt or given a second cell on later
            // calls.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                // A row keeps its children in Cells rather than ChildElements; its parent is the
                // form table field, which is already set when this runs from the form initializer.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null) {
                Controller = (MVCControllerBase) this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                ParentElement = (MVCViewElement) this._tblMainTableTrRowMiddleTdCell1TblForm,
                Cells = new MVCViewTableCellCollection() {
                },
                };
                // Initialize child elements.
                
                 this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                 // The widget row gets exactly one cell, which holds the search widget.
                 this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// Defines all the elements and triggers of Cell1.
        /// </summary>

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                // This cell's only child is the search widget added below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null) {
                Controller = (MVCControllerBase) this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                CssClass = "SingleTD",
                ParentElement = (MVCViewElement) this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
                ChildElements = new MVCViewElementCollection<MVCViewElement>() {
                },
                };
                // Initialize child elements.
                
                 this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                 this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        /// <summary>
        /// Defines all the elements and triggers of SearchWidget.
        /// </summary>

        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // This empty wrapper is created on every call, even when the guard skips construction;
            // one instance serves as both HelpText and Title until Title is replaced below.
            StringValueWrapper ehelpText = new StringValueWrapper("");

            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // The constructor takes the bottom-section sentence code. IsVisible is a delegate
                // read when visibility is checked, so it follows the current CustomSearchMode:
                // true hides the widget and false shows it, and the inner .Value needs a non-null
                // bool at that time.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") {
                Controller = (MVCControllerBase) this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value ),
                ParentElement = (MVCViewElement) this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                HelpText = ehelpText,
                Title = ehelpText,
                };
                // Initialize child elements.
                
                 this.InitializeAllWords2SearchElement();
                 // The property assignments below read fields that these calls fill;
                 // InitializeAllWords2SearchElement, for example, sets _txtAllWords2Search, which
                 // SimpleSearchField reads, so moving the assignments above these calls would pass
                 // the widget null references.
                 this.InitializeAllWords2SearchAdvancedElement();
                 this.InitializeIdElement();
                 this.InitializePortalCodeElement();
                 this.InitializeStateElement();
                 this.InitializeCreateDateFromElement();
                 this.InitializeCreateDateToElement();
                 this.InitializeVersionDateFromElement();
                 this.InitializeVersionDateToElement();
                 this.InitializeGoButtonElement();
                 this.InitializeSearchButtonElement();
                 this.InitializeCollapseFieldsElement();
                 this.InitializeAdvancedSearchElement();
                // Three sentence-code keys are set here, one each for the title, the
                // bottom-section title and the top section; two of them repeat the constructor's
                // key pattern.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Replacing Title leaves the shared empty wrapper in use only as HelpText.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Company Registry Configs");
                // The simple mode uses the keyword box and the Go button; the advanced mode uses
                // the toggle link, the collapse link and the search button.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // The bottom section lists seven filter fields in display order: Id, portal code,
                // state, then the create and version dates as From/To pairs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtId);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpPortalCode);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbVersionDateFrom);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbVersionDateTo);
                // TopSectionTitle and BottomSectionTitle are plain-text captions set beside the
                // sentence codes above.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle  = new StringValueWrapper("Find items that have...");
                // The top section holds the advanced keyword box, which shares its model node with
                // the simple box, so text typed in either mode fills the same criterion.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }

        /// <summary>
        /// Defines all the elements and triggers of AllWords2Search.
        /// </summary>

        public virtual void InitializeAllWords2SearchElement()
        {
            // One empty wrapper is shared by HelpText and Title of the text box.
            StringValueWrapper ehelpText = new StringValueWrapper("");
            
            if(this._txtAllWords2Search == null)
            {
                // ValueNode is a lambda that looks up the node each time it runs, while Value
                // takes the node as it is now; both point at AllWords2Search, and MaxLength caps
                // input at 80 characters.
                this._txtAllWords2Search = new MVCViewTextBox("Community.Companies.CompanyRegistryConfigManagement.txtAllWords2Search") {
                Controller = (MVCControllerBase) this,
                Id = "txtAllWords2Search",
                Name = "txtAllWords2Search",
                ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search ,
                HelpText = ehelpText,
                Title = ehelpText,
                Value = (IValueWrapper<string>) (this.Model.SearchCriteria.Value.AllWords2Search ),
                MaxLength = 80
                };
                // An identifier is built for the model node, named after the text box and stored
                // on the node's NodeId, which links the node back to this control.
                MVCViewElementNodeIdentifier eelIdentifier = null;
                eelIdentifier = new MVCViewElementNodeIdentifier((INode) (this.Model.SearchCriteria.Value.AllWords2Search ));
                eelIdentifier.Name = @"txtAllWords2Search";
                // The advanced initializer later assigns NodeId on this same node, so the last
                // assignment wins: in the widget's call order the node ends up identified as
                // txtAllWords2SearchAdvanced.
                this.Model.SearchCriteria.Value.AllWords2Search .NodeId = eelIdentifier;
                // The label text is set on the identifier before the label is created, and the
                // label's Text shares this same wrapper instance, so both show the same text.
                eelIdentifier.Label = new StringValueWrapper(@"...all these words");
                var eelAssocLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigManagement.txtAllWords2Search") {
                Id = "AllWords2SearchLabel",
                Controller = (MVCControllerBase) this,
                Text = eelIdentifier.Label,
                };
                // The associated label gets its own id, AllWords2SearchLabel, distinct from the
                // text box id.
                _txtAllWords2Search.AssociatedLabel = eelAssocLabel;
                // Storing the box in ViewData under its name lets the view find it by that key.
                base.ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // Pressing Enter in this box fires a trigger aimed at the Go button's id from
                // GetId, so Enter starts the simple search.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(base.GetId("btnGoButton")));
            }
        }

        /// <summary>
        /// Defines all the elements and triggers of AllWords2SearchAdvanced.
        /// </summary>

        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // A separate empty wrapper gives the advanced box HelpText and Title that are not
            // shared with the simple box.
            StringValueWrapper ehelpText2 = new StringValueWrapper("");
            
            // The null guard builds the advanced box only once per controller instance.
            if(this._txtAllWords2SearchAdvanced == null)
            {
                // The advanced box binds to the same AllWords2Search node as the simple box, with
                // the same 80-character limit, so the two boxes hold one value.
                this._txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Companies.CompanyRegistryConfigManagement.txtAllWords2SearchAdvanced") {
                Controller = (MVCControllerBase) this,
                Id = "txtAllWords2SearchAdvanced",
                Name = "txtAllWords2SearchAdvanced",
                ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search ,
                HelpText = ehelpText2,
                Title = ehelpText2,
                Value = (IValueWrapper<string>) (this.Model.SearchCriteria.Value.AllWords2Search ),
                MaxLength = 80
                };
                // The identifier pattern repeats the simple box, with this box's name.
                MVCViewElementNodeIdentifier eel2Identifier = null;
                eel2Identifier = new MVCViewElementNodeIdentifier((INode) (this.Model.SearchCriteria.Value.AllWords2Search ));
                eel2Identifier.Name = @"txtAllWords2SearchAdvanced";
                // Called after the simple box's initializer, this assignment replaces the NodeId
                // stored there, so the node points to the advanced box.
                this.Model.SearchCriteria.Value.AllWords2Search .NodeId = eel2Identifier;
                eel2Identifier.Label = new StringValueWrapper(@"...all these words");
                // The label uses this box's own sentence code and the same caption text as the
                // simple box.
                var eel2AssocLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigManagement.txtAllWords2SearchAdvanced") {
                Id = "AllWords2SearchAdvancedLabel",
                Controller = (MVCControllerBase) this,
                Text = eel2Identifier.Label,
                };
                _txtAllWords2SearchAdvanced.AssociatedLabel = eel2AssocLabel;
                // No Enter-key trigger is attached here, unlike the simple box; the box is only
                // stored in ViewData under its name.
                base.ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
    }
}
