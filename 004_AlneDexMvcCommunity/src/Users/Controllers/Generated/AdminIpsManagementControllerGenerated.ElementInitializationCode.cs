/*
 * Lazily builds the form table inside the middle cell of the main table, along with its page-title
 * row and its search-widget row, for an admin page that manages IP entries. Each Initialize method
 * creates its element only while its backing field is still null, so a repeated call leaves the
 * existing element and its children unchanged. A parent is stored in its field before its child
 * initializers run, which lets each child read that field as its ParentElement. Each parent then
 * adds the child fields to its ChildElements or Cells collection. The search widget is assembled
 * last, from the text boxes, buttons and links that its own initializers create.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    #region Used using Statements

    using System.Collections.Generic;
    using System.Security.Authentication;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Menu;
    using Fenlalio.CommonLibrary.MvcLib.Wizard;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;

    #endregion
    
    public abstract partial class AdminIpsManagementControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementModel>
    {
        #region Element Initialization code

        /// <summary>
        /// The order of the initializer and Add pairs below sets the order of the form's rows: page
        /// title, widget row, first separator, title row, search friendly text, grid row, and
        /// second separator. A new collection is created only together with a new table, so calling
        /// this again never adds a row twice.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
				    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", 
                    CssClass = "Form", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1
                };
                // This runs after the table is stored in its field, so each child initializer
                // below sets ParentElement to this table rather than to null.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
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

		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
		{
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow()
                {
				    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The page-title row has one cell, which holds the title element.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }

		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
		{
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell()
                {
				    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
		{
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
			{		
                // The same wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same literal.
                StringValueWrapper pageTitleSentence = new StringValueWrapper("Admin Ips Management");
                // The constructor argument is "Community.Users.AdminIpsManagement." followed by
                // the element Id, the same pattern the other elements in this class use.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewPageTitle("Community.Users.AdminIpsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle")
				{
				    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle", 
				    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                    HelpText = pageTitleSentence,
                    Title = pageTitleSentence,
                    Text = pageTitleSentence,
				};
				// This branch runs only when Text holds a format wrapper. It writes that wrapper's
				// parameter values into the DOM so that client code can read them.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text is StringFormatValueWrapper)
				  { // Adding parameter values to the DOM as an attribute.
				      List<object> subjectValues = new List<object>();

				      StringFormatValueWrapper tempStrWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text as StringFormatValueWrapper;
    					foreach (IValueWrapper<string> param in tempStrWrapper.Values)
                        {
                            // Each parameter becomes an anonymous object with an empty Key, in
                            // order. For example, one parameter with value "x" and one without a
                            // value give [{Key "", Value "x"}, {Key "", Value ""}].
                            subjectValues.Add(new {Key = string.Empty, Value = (param.HasValue ? param.Value : string.Empty)});
                        }
                        // The list is serialized into the data-sentencevalues attribute. Because
                        // of the null guard, this happens only once, when the title element is
                        // created.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Attributes["data-sentencevalues"] = subjectValues.SerializeToHtmlAttribute();
    				}
            }
        }

		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
                {
				    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                // The SingleTD CSS class is applied to the cell that holds the search widget.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
                {
				    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", 
                    CssClass = "SingleTD", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
		    // This variable is assigned only inside the null guard and used only there.
		    StringValueWrapper searchWidgetTitleSentence;
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
                searchWidgetTitleSentence = new StringValueWrapper("");

				// IsVisible is a delegate, so it is evaluated against the current Model whenever
				// it is read. The widget is hidden while CustomSearchMode holds true and shown
				// while it holds false.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Users.AdminIpsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
				    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !(Model.CustomSearchMode.Value.Value)), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = searchWidgetTitleSentence,
                    Title = searchWidgetTitleSentence,
                };
                // These child initializers must run before the assignments below, because those
                // assignments copy the child fields into the widget. If they ran later, the widget
                // would receive nulls for its fields and buttons.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeIPElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // These three codes use the same prefix and Id pattern as the constructor
                // argument. They are distinguished by the BottomSection and TopSection suffixes.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Users.AdminIpsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Users.AdminIpsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Users.AdminIpsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the empty Title set in the object initializer. HelpText keeps the
                // empty wrapper.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search");
                // Simple search pairs the all-words box with the go button. Advanced search
                // submits through the separate search button further down.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                // The IP box is the only field added to the bottom section here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtIP);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The advanced all-words box is the only field added to the top section here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }	

		/// <summary>
		/// Builds the text box used for simple search, binds it to the model's all-words criterion,
		/// and attaches its label and Enter-key behaviour.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
            StringValueWrapper label;
            if(_txtAllWords2Search == null)
            {
                label = new StringValueWrapper("");
                // ValueNode is a delegate that re-reads the model node on each call. Value
                // captures the node once, at creation.
                _txtAllWords2Search = new MVCViewTextBox ("Community.Users.AdminIpsManagement.txtAllWords2Search")
                {
				    Controller = this, 
                    Id = "txtAllWords2Search", 
                    Name = "txtAllWords2Search",
                    ValueNode = () => (Model.SearchCriteria.Value.AllWords2Search),
                    HelpText = label,
                    Title = label,
                    Value = (Model.SearchCriteria.Value.AllWords2Search), 
                    MaxLength = 80, 
                };        
                // The model node is given an identifier named after the text box, with the label
                // "...all these words". The text box's own Title and HelpText remain empty.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) {Name = "txtAllWords2Search", Label = new StringValueWrapper("...all these words")};			
				// The label element reuses the node identifier's Label wrapper, so the visible
				// label and the node's label show the same text.
				MVCViewLabel label_AllWords2SearchLabel = new MVCViewLabel("Community.Users.AdminIpsManagement.txtAllWords2Search"){ Id = "AllWords2SearchLabel", Controller = this, Text = Model.SearchCriteria.Value.AllWords2Search.NodeId.Label};
				_txtAllWords2Search.AssociatedLabel = label_AllWords2SearchLabel;
                // The text box is published in ViewData under its name so the view can find it.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				// Pressing Enter in the box fires the form trigger aimed at the go button. The
				// trigger refers to the button through GetId with its name rather than through
				// _btnGoButton, which may still be null at this point. From the search widget
				// initializer, the go button is created after this text box.
				_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton"))); 
            }
        }

        #endregion
    }
}
