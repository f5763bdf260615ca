/*
 * Builds, once per controller, the view-element tree for the redirection search form: a table row,
 * its single cell, a search widget in that cell, and the widget's text boxes, date boxes, status
 * selector, buttons and links. Each Initialize method creates its element only while its field is
 * still null, so repeated calls reuse the same object. A parent method runs its child's
 * initializer before adding that child to its collection. Text boxes are bound to nodes of
 * Model.SearchCriteria and are stored in ViewData under their names.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated     // File generated automatically
{
    #region

    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factory;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    #region Model

    using AlneDex.Mvc.Community.Tendering.Models;

    #endregion
    #region ViewModel


    #endregion        
    #endregion

    /// <summary>
    /// This UserControl displays for putting together the queries for searching the PageRedirectionManagementBulkAction.
    /// The purpose of this file is to create bindings between parameters/elements. The other file will complete the intializations and actions/post controls.
    /// </summary>
    public abstract partial class PageRedirectionManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementBulkActionModel>
    {
        #region Elements

        #region InitializeElements

        #region Table1Elements
        #region tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow
        /// <summary>
        /// Creates the widget row with an empty cell collection that ends up holding one cell.
        /// ParentElement takes the form table field as it is at this moment, so that field must be
        /// assigned first or the row's parent stays null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
            
            
        }
        #endregion
        #region tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1
        /// <summary>
        /// Creates the single cell with CssClass SingleTD, whose child collection ends up holding
        /// only the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
            
            
        }
        #endregion
        #region tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                IValueWrapper<string> helpText = (IValueWrapper<string>)new StringValueWrapper("");

                // IsVisible is a delegate, so it is evaluated when read rather than now. The
                // widget counts as visible only while Model.CustomSearchMode holds false. The
                // constructor argument is the same code later set as
                // BottomSectionTitleSentenceCode.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new DelegateValueWrapper<bool?>(()=>!Model.CustomSearchMode.Value.Value), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, HelpText = helpText, Title = helpText };
                
                InitializeAllWords2SearchElement();
 
                InitializeAllWords2SearchAdvancedElement();
 
                InitializeIdElement();
 
                InitializeTitleElement();
 
                InitializeActiveFromElement();
 
                InitializeActiveUntilElement();
 
                InitializeStatusElement();
 
                InitializeGoButtonElement();
 
                InitializeSearchButtonElement();
 
                InitializeCollapseFieldsElement();
 
                InitializeAdvancedSearchElement();
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = (IValueWrapper<string>)new StringValueWrapper("Search for redirections");
                // The simple slot pairs the all-words box with the Go button. The advanced slot
                // uses the Search button, and the advanced-search and collapse links are attached
                // alongside.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = (IValueWrapper<string>)new StringValueWrapper("And also have these fields:");
                // Bottom fields are appended in the order Id, Title, ActiveFrom, ActiveUntil,
                // Status. The top section holds only the advanced all-words box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtId);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtTitle);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbActiveFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbActiveUntil);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selStatus);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = (IValueWrapper<string>)new StringValueWrapper("Find items that have...");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        #endregion
        #endregion
        #region Element1Variables
       
        #region _txtAllWords2Search
        /// <summary>
        /// Creates the simple all-words box bound to SearchCriteria.AllWords2Search, limited to 80
        /// characters, with a label and an Enter-key trigger.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            if (_txtAllWords2Search == null)
            {
                IValueWrapper<string> helpText = (IValueWrapper<string>)new StringValueWrapper("");

                // ValueNode is a lambda and re-reads the model node on each access. Value captures
                // the node object as it is at construction.
                _txtAllWords2Search = new MVCViewTextBox("Community.Tendering.PageRedirectionManagementBulkAction.txtAllWords2Search") { Controller = this, Id = "txtAllWords2Search", Name = "txtAllWords2Search",  ValueNode = ()=>Model.SearchCriteria.Value.AllWords2Search, HelpText = helpText, Title = helpText, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80 };
                
                // The identifier links the model node back to this element's name and label text.
                // Assigning NodeId replaces whatever identifier the node held before.
                var AllWords2SearchNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                    AllWords2SearchNodeIdentifier.Name = "txtAllWords2Search";
                    Model.SearchCriteria.Value.AllWords2Search.NodeId = AllWords2SearchNodeIdentifier;
                    AllWords2SearchNodeIdentifier.Label = new StringValueWrapper("...all these words");

                // The label's Text is the same wrapper object as the identifier's Label at this
                // point, so both show "...all these words".
                var AllWords2SearchLabel = new MVCViewLabel("Community.Tendering.PageRedirectionManagementBulkAction.txtAllWords2Search"){Id = "AllWords2SearchLabel", Controller = this, Text = AllWords2SearchNodeIdentifier.Label};
                this._txtAllWords2Search.AssociatedLabel = AllWords2SearchLabel;
                // The ViewData entry is keyed by the element's Name. Because of the null guard, it
                // is written only on the call that creates the box.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
// Pressing Enter in this box fires a form trigger aimed at the id returned by
// GetId("btnGoButton"), so keyboard submit goes through the Go button. The advanced box gets no
// such trigger.
_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
         #endregion
        #region _txtAllWords2SearchAdvanced
        /// <summary>
        /// Creates the advanced all-words box, bound to the same AllWords2Search node as the simple
        /// box, so both edit one criterion. Only its id, name, label id and sentence code differ.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if (_txtAllWords2SearchAdvanced == null)
            {
                IValueWrapper<string> helpText = (IValueWrapper<string>)new StringValueWrapper("");

                _txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Tendering.PageRedirectionManagementBulkAction.txtAllWords2SearchAdvanced") { Controller = this, Id = "txtAllWords2SearchAdvanced", Name = "txtAllWords2SearchAdvanced",  ValueNode = ()=>Model.SearchCriteria.Value.AllWords2Search, HelpText = helpText, Title = helpText, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80 };
                
                var AllWords2SearchNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                    AllWords2SearchNodeIdentifier.Name = "txtAllWords2SearchAdvanced";
                    Model.SearchCriteria.Value.AllWords2Search.NodeId = AllWords2SearchNodeIdentifier;
                    AllWords2SearchNodeIdentifier.Label = new StringValueWrapper("...all these words");

                var AllWords2SearchLabel = new MVCViewLabel("Community.Tendering.PageRedirectionManagementBulkAction.txtAllWords2SearchAdvanced"){Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = AllWords2SearchNodeIdentifier.Label};
                this._txtAllWords2SearchAdvanced.AssociatedLabel = AllWords2SearchLabel;
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
         #endregion
        #region _txtId
        /// <summary>
        /// Creates the Id box bound to SearchCriteria.Id with MaxLength 19 and the label
        /// "Redirection Id". It has no Enter-key trigger, and it is placed in the widget's bottom
        /// section.
        /// </summary>
        public virtual void InitializeIdElement()
        {
            if (_txtId == null)
            {
                IValueWrapper<string> helpText = (IValueWrapper<string>)new StringValueWrapper("");

                // As with the other boxes, ValueNode re-reads SearchCriteria.Id on each access,
                // while Value keeps the node object read here.
                _txtId = new MVCViewTextBox("Community.Tendering.PageRedirectionManagementBulkAction.txtId") { Controller = this, Id = "txtId", Name = "txtId",  ValueNode = ()=>Model.SearchCriteria.Value.Id, HelpText = helpText, Title = helpText, Value = Model.SearchCriteria.Value.Id, MaxLength = 19 };
                
                var IdNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Id);
                    IdNodeIdentifier.Name = "txtId";
                    // The Id node gets its own identifier, so it does not share the overwrite seen
                    // for the all-words node.
                    Model.SearchCriteria.Value.Id.NodeId = IdNodeIdentifier;
                    IdNodeIdentifier.Label = new StringValueWrapper("Redirection Id");

                var IdLabel = new MVCViewLabel("Community.Tendering.PageRedirectionManagementBulkAction.txtId"){Id = "IdLabel", Controller = this, Text = IdNodeIdentifier.Label};
                this._txtId.AssociatedLabel = IdLabel;
                // Stored in ViewData under "txtId", matching the Name given to the box.
                ViewData["txtId"] = _txtId;
            }
        }
         #endregion
        #endregion
        #endregion
        #endregion
    }
}
