/*
 * Builds, on first use, the form table in the middle cell of the main table for the certificate
 * request bulk-action page. The table holds a page title row, a search widget row, two separators,
 * a title row, a search-friendly text row and a grid row. Each Initialize method does nothing if
 * its backing field is already set. Otherwise it creates the element with an id that spells out
 * its path in the tree and sets its parent field, then calls the initializers for its children and
 * adds each child to its collection in order. Because every method is virtual and guarded by a
 * null check, a subclass can override or pre-set any part of the tree, and calling a method again
 * leaves the existing elements untouched.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class CertificateRequestManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionModel>
    {























































        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
      
          // The null check makes the whole subtree build only once per controller instance, so
          // repeated calls do not add rows a second time.
          if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
          {
            // ParentElement reads the enclosing cell field as it is at this moment, so the cell's
            // initializer has to run first for the table to get a parent.
            _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable((string)null)
            {
              Controller = this,
              Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
              CssClass = "Form",
              ParentElement = _tblMainTableTrRowMiddleTdCell1
            };

            // The collection is created before any row is added, and the order of the Add calls
            // below is the order of the rows in the table.
            _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

             // Each child initializer runs just before its field is added, because the Add reads
             // that field at once; adding before initializing would put whatever the field held
             // into the collection.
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

           // End If (_tblMainTableTrRowMiddleTdCell1TblForm = Nothing)

        
        }



        /// <summary>
        /// Builds the page title row, which has one cell. The row's parent is the form table field,
        /// so the table must already exist for the link to be set.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
      
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
          {
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow((string)null)
            {
              Controller = this,
              Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
              ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
            };

            // Cells uses its own cell collection type rather than the child element collection
            // used by the table and cells.
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();

             InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);


          }

           // End If (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = Nothing)

        
        }



        /// <summary>
        /// Builds the single cell of the page title row, which holds only the page title span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
      
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
          {
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell((string)null)
            {
              Controller = this,
              Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
              ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
            };

            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

             InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);


          }

           // End If (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = Nothing)

        
        }



        /// <summary>
        /// Creates the span that shows the page title, styled with the PageTitle CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
      
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
          {
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan((string)null)
            {
              Controller = this,
              Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
              CssClass = "PageTitle",
              ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
              HelpText = InitializePerspectivePlaceholderHelpText(@"Title"),
              Title = InitializePerspectivePlaceholderToolTip(@"Title")
            };

            // The span's text comes from the placeholder value for "Title". The span itself is
            // passed in, after its other properties are set, so the lookup can use the element.
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue(@"Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
              InitializePerspectivePlaceholderValue(@"Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
          }

           // End If (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = Nothing)

        
        }



        /// <summary>
        /// Builds the row that holds the search widget, with one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
      
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
          {
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow((string)null)
            {
              Controller = this,
              Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
              ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
            };

            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();

             InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);


          }

           // End If (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = Nothing)

        
        }



        /// <summary>
        /// Builds the single cell of the widget row; the SingleTD class styles it as a cell holding
        /// one item.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
      
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
          {
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell((string)null)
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

           // End If (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = Nothing)

        
        }



        /// <summary>
        /// Creates the search widget and wires the search fields, buttons and links from the other
        /// initializers into its simple search, top section and bottom section.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
          {

            // One empty wrapper is shared by HelpText and Title. Title is replaced further down,
            // so only HelpText stays empty.
            StringValueWrapper EmptyString = new StringValueWrapper(@"");

            // The constructor argument is the same sentence code that is later assigned to
            // BottomSectionTitleSentenceCode.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget(@"Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
            {
              Controller = this,
              Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
              IsVisible = new DelegateValueWrapper<bool?>(() => { return !this.Model.CustomSearchMode.Value.Value; }),
              ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
              HelpText = EmptyString,
              Title = EmptyString
            };




            // All eleven field and control initializers must run before the assignments below,
            // which read their backing fields. If one of them left its field null, the widget
            // would get a null field, button or link.
            InitializeAllWords2SearchElement();
            InitializeAllWords2SearchAdvancedElement();
            InitializeNameElement();
            InitializeUsercodeElement();
            InitializeRequestStateElement();
            InitializeDateFromElement();
            InitializeDateToElement();
            InitializeGoButtonElement();
            InitializeSearchButtonElement();
            InitializeCollapseFieldsElement();
            InitializeAdvancedSearchElement();

          // Three sentence codes are set here: one for the widget title, one for the bottom
          // section and one for the top section. They share the page's prefix and differ only by
          // their suffix.
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = @"Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = @"Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
          _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = @"Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                                                                                           	
                                                         			
            // This replaces the empty Title from the initializer with the widget's visible
            // heading.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper(@"Search for Certificate Requests");
            // Simple search is the single all-words box together with the Go button.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;

            // Advanced mode uses the toggle link to open it, the collapse link to close it and its
            // own Search button to submit.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;

            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper(@"And also have these fields:");
            // The bottom section lists five fields: name, user code, request state and the two
            // dates. They appear in the order they are added.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUsercode);
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selRequestState);
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbDateFrom);
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbDateTo);


            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper(@"Find items that have...");
            // The top section holds only the advanced all-words box, which is separate from the
            // simple search box.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);



          }

           // End If (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = Nothing)

        
        }



        /// <summary>
        /// Creates the simple-search text box and binds it to the AllWords2Search node of the
        /// model's search criteria.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
          if (_txtAllWords2Search == null)
          {

            StringValueWrapper EmptyString = new StringValueWrapper(@"");

            // ValueNode is a lambda and so re-reads the model node when it is called. Value, by
            // contrast, holds the node that exists at creation time. Input is limited to 80
            // characters.
            _txtAllWords2Search = new MVCViewTextBox(@"Community.Users.CertificateRequestManagementBulkAction.txtAllWords2Search")
            {
              Controller = this,
              Id = "txtAllWords2Search",
              Name = "txtAllWords2Search",
              ValueNode = () => { return this.Model.SearchCriteria.Value.AllWords2Search; },
              HelpText = EmptyString,
              Title = EmptyString,
              Value = this.Model.SearchCriteria.Value.AllWords2Search,
              MaxLength= 80
             };

            // Stores the text box in ViewData under its id, so the view can find it by that key.
            this.ViewData["txtAllWords2Search"] = _txtAllWords2Search;


            // The node identifier links the model node back to this element by name,
            // "txtAllWords2Search". Setting it as the node's NodeId lets the node be traced to the
            // text box.
            MVCViewElementNodeIdentifier AllWords2SearchNID = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
            AllWords2SearchNID.Name = "txtAllWords2Search";
            this.Model.SearchCriteria.Value.AllWords2Search.NodeId = AllWords2SearchNID;
            // The label wrapper set here is reused below as the label's text, so both share one
            // wrapper instance.
            AllWords2SearchNID.Label = new StringValueWrapper(@"...all these words");



            // Pressing Enter in the box fires the Go button. The button's id comes from
            // base.GetId, not from the _btnGoButton field, so the trigger does not depend on the
            // button having been built first.
            this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(base.GetId("btnGoButton")));

    

            // The label uses the same sentence code as the text box and the shared label wrapper
            // as its text.
            MVCViewLabel AllWords2SearchLabel = new MVCViewLabel(@"Community.Users.CertificateRequestManagementBulkAction.txtAllWords2Search")
            {
              Id = "AllWords2SearchLabel",
              Controller = this,
              Text = AllWords2SearchNID.Label
             };

            // Attaches the label to the text box. The label is reached only through
            // AssociatedLabel and is not added to ViewData.
            _txtAllWords2Search.AssociatedLabel = AllWords2SearchLabel;
          }
        }
    }
}
