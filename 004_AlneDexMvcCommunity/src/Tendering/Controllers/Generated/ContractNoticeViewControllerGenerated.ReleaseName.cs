/*
 * Builds the element tree for the contract notice view page on first request, and exposes the
 * fixed names and codes that identify this screen to its base controller.
 * InitializeMainFormElement is the entry point. Each Initialize method creates its element only
 * while its field is still null, calls its children's initializers, then adds the filled fields to
 * its own collection, so one call cascades from the form down to the page-title span. Each element
 * is handed this controller and its parent field, so a parent must be assigned before its children
 * are built. The finished root form is stored in ViewData under "frmMainForm".
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Domain;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// This is an Abstract controller layer derived from CommunityControllerBase class
    /// </summary>    
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {
        /// <summary>
        /// Constant release label "Community"; it reads no request or model state, so every
        /// instance of the controller reports the same value.
        /// </summary>
        public override string ReleaseName
        {
            get { return "Community"; }
        }
        /// <summary>
        /// This property returns the Current Area Name
        /// </summary>     
        public override string AreaName { get { return AREA_NAME; } }

        /// <summary>
        /// This property returns the Current Controller Name
        /// </summary>     
        public override string ControllerName { get { return "ContractNoticeView"; } }

        /// <summary>
        /// This property returns the Current View Name
        /// </summary>     
        public override string ViewName { get { return "ContractNoticeView"; } }

        /// <summary>
        /// This property returns the Current Screen Code
        /// </summary>     
        public override string ScreenCode { get { return "Community.Tendering.ContractNoticeView" ; } }

        /// <summary>
        /// Plain pass-through to its backing field with no validation; being long?, null is a legal
        /// value a caller must expect when nothing has been set.
        /// </summary>
        public long? DownloadDocumentsDocumentFileId
        {
            get { return _downloadDocumentsDocumentFileId; }
            set { _downloadDocumentsDocumentFileId = value; }
        }

        /// <summary>
        /// Same pass-through pattern as DownloadDocumentsDocumentFileId: get and set touch only the
        /// backing field, and null is allowed.
        /// </summary>
        public long? DownloadReplyDocumentReplyListId
        {
            get { return _downloadReplyDocumentReplyListId; }
            set { _downloadReplyDocumentReplyListId = value; }
        }

        /// <summary>
        /// Lazily creates the list on first call and returns that same instance on every later
        /// call, so codes a caller adds to the result are seen by later callers.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {

            // Without this check each call would return a new empty list and anything added to a
            // previous result would be lost.
            if (availableScreenCodes == null)
            {
                // Nothing is added here, so the list stays empty unless a caller fills the
                // returned instance.
                availableScreenCodes = new List<string>();
                
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// This method initializes the MainFormElement Composite Elements with it's child elements.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Null guard makes the method safe to call repeatedly: once the form exists, a second
            // call neither rebuilds the tree nor rewrites the ViewData entry.
            if (_frmMainForm == null)
            {
                // Root of the tree, so no ParentElement is set; Controller = this lets the element
                // reach back to this controller like every other element below it.
                this._frmMainForm = new MVCViewForm(null)
                {            
                    Controller = this, 
                    Id = "frmMainForm"
                };
                // A fresh collection is assigned before the container is added; the container
                // initializer only fills its own field and never touches this collection.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                                // Must run after _frmMainForm is assigned, because
                                                // the container reads that field as its
                                                // ParentElement; if
                                                // InitializeMainFormContainerElement ran first it
                                                // would keep a null parent, and its null guard would
                                                // stop this call from rebuilding it.
                                                InitializeMainFormContainerElement();
                                                // The initializer returns void, so the child is
                                                // picked up from the field it filled rather than
                                                // from a return value.
                                                this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainer);
                                
                // Stored only after the whole tree has been attached, so the view receives the
                // complete form; the key matches the form's Id.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
    

        /// <summary>
        /// This method initializes the MainFormContainerElement Composite Elements with it's child elements.
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            // Null guard so a second call, or a call from InitializeMainFormElement after a direct
            // call, reuses the existing container instead of replacing it.
            if (_frmMainFormTblContainer == null)
            {
                // Ids follow one rule throughout: the parent's Id, an underscore, then the
                // element's own suffix, here "frmMainForm" + "_tblContainer" giving
                // "frmMainForm_tblContainer".
                this._frmMainFormTblContainer = new MVCViewTable(null)
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblContainer",
                    CssClass = "FormContainer",
                    ParentElement = this._frmMainForm
                };
                // Tables keep their rows in ChildElements; this collection receives Row1 and then
                // Row2.
                this._frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                                                                // Row1, which holds the sub-menu, is added before
                                                                                // Row2, so it comes first in the container's
                                                                                // collection.
                                                                                InitializeMainFormContainerRow1Element();
                                                                this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow1);
                                                                // Row2 carries the form content and the button area;
                                                                // as with Row1, its field is filled before it is
                                                                // added.
                                                                InitializeMainFormContainerRow2Element();
                                                                this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow2);
                                
            }
        }
    

        /// <summary>
        /// This method initializes the MainFormContainerRow1Element Composite Elements with it's child elements.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Element()
        {
            // Same null guard as the other initializers; the row is created once and reused on
            // later calls.
            if (_frmMainFormTblContainerTrRow1 == null)
            {
                // ParentElement is read from _frmMainFormTblContainer, which is already set when
                // this is reached through InitializeMainFormContainerElement.
                this._frmMainFormTblContainerTrRow1 = new MVCViewTableRow(null)
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow1",
                    ParentElement = this._frmMainFormTblContainer
                };
                // Rows differ from tables and cells: their children go into Cells, a
                // MVCViewTableCellCollection, not into ChildElements.
                this._frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();
                                                                            // The single cell of this row is built and then
                                                                            // added, so Row1 has exactly one cell here.
                                                                            InitializeMainFormContainerRow1Cell1Element();
                            this._frmMainFormTblContainerTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1);
                                }
        }
    

        /// <summary>
        /// This method initializes the MainFormContainerRow1Cell1Element Composite Elements with it's child elements.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1Element()
        {
            // Guard keeps the cell and its sub-menu table from being created twice.
            if (_frmMainFormTblContainerTrRow1TdCell1 == null)
            {
                // Example of the Id rule: "frmMainForm_tblContainer_trRow1" + "_tdCell1" gives
                // this cell's Id.
                this._frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell(null)
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTrRow1
                };
                // Cells hold arbitrary child elements in ChildElements, so the nested sub-menu
                // table can sit inside this cell.
                this._frmMainFormTblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                                // Builds the nested table before adding it; its
                                                // ParentElement is this cell, which is already
                                                // assigned.
                                                InitializeMainFormContainerRow1Cell1SubMenuElement();
                this._frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu);
                    
            }
        }
    

        /// <summary>
        /// This method initializes the MainFormContainerRow1Cell1SubMenuElement Composite Elements with it's child elements.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuElement()
        {
            // Guard so the nested sub-menu table is created once per controller instance.
            if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenu == null)
            {
                // A table nested inside a cell; CssClass "SubMenuTop" is its only styling, and its
                // Id continues the parent chain with "_tblSubMenu".
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu = new MVCViewTable(null)
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu",
                    CssClass = "SubMenuTop",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1
                };
                // The sub-menu table gets its own collection, separate from the outer container's.
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                                                                // The sub-menu table has a single row, built and
                                                                                // then added.
                                                                                InitializeMainFormContainerRow1Cell1SubMenuRow1Element();
                                                                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1);
                                
            }
        }
    

        /// <summary>
        /// This method initializes the MainFormContainerRow1Cell1SubMenuRow1Element Composite Elements with it's child elements.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Element()
        {
            // Guard so the sub-menu row and its two cells are built once.
            if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 == null)
            {
                // Parent is the nested sub-menu table, so the Id grows to "..._tblSubMenu_trRow1".
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = new MVCViewTableRow(null)
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu
                };
                // As for every row, children go into Cells rather than ChildElements.
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells = new MVCViewTableCellCollection();
                                                                            // Cell1 is added before Cell2, so the PageBackButton
                                                                            // cell precedes the PageSubMenuLinks cell in the
                                                                            // row.
                                                                            InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element();
                            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1);
                                                // Second cell of the sub-menu row; it reads the same
                                                // row field as its parent.
                                                InitializeMainFormContainerRow1Cell1SubMenuRow1Cell2Element();
                            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2);
                                }
        }
    

        /// <summary>
        /// This method initializes the MainFormContainerRow1Cell1SubMenuRow1Cell1Element element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element()
        {
            // Leaf element: no child collection is created, so within this method the cell has
            // only its CssClass and Id.
            if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 == null)
            {
                // CssClass "PageBackButton" is the only content this cell receives here.
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = new MVCViewTableCell(null)
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1",
                    CssClass = "PageBackButton",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1
                };
            
            }
        }
    

        /// <summary>
        /// This method initializes the MainFormContainerRow1Cell1SubMenuRow1Cell2Element element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell2Element()
        {
            // Leaf cell guard, same pattern as the PageBackButton cell.
            if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 == null)
            {
                // CssClass "PageSubMenuLinks"; like its sibling, no children are created for it
                // here.
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 = new MVCViewTableCell(null)
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell2",
                    CssClass = "PageSubMenuLinks",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1
                };
            
            }
        }
    

        /// <summary>
        /// This method initializes the MainFormContainerRow2Element Composite Elements with it's child elements.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Element()
        {
            // Guard so the content row is created once.
            if (_frmMainFormTblContainerTrRow2 == null)
            {
                // Second row of the outer container, with the same parent as Row1.
                this._frmMainFormTblContainerTrRow2 = new MVCViewTableRow(null)
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow2",
                    ParentElement = this._frmMainFormTblContainer
                };
                // A single cell is added to this row.
                this._frmMainFormTblContainerTrRow2.Cells = new MVCViewTableCellCollection();
                                                                            // The row's only cell holds both the form table and
                                                                            // the button div.
                                                                            InitializeMainFormContainerRow2Cell1Element();
                            this._frmMainFormTblContainerTrRow2.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1);
                                }
        }
    

        /// <summary>
        /// This method initializes the MainFormContainerRow2Cell1Element Composite Elements with it's child elements.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1Element()
        {
            // Guard so the content cell and its two children are built once.
            if (_frmMainFormTblContainerTrRow2TdCell1 == null)
            {
                // Parent is Row2, so the Id is "frmMainForm_tblContainer_trRow2_tdCell1".
                this._frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell(null)
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTrRow2
                };
                // This cell uses ChildElements because it holds a table and a div, not cells.
                this._frmMainFormTblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                                // The form table is added first, so the field table
                                                // sits ahead of the button div in this cell's
                                                // collection.
                                                InitializeMainFormContainerRow2Cell1FormElement();
                this._frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblForm);
                                                // The ContractNoticeButtons div is the second and
                                                // last child added to this cell.
                                                InitializeMainFormContainerRow2Cell1ContractNoticeButtonsElement();
                this._frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1DivContractNoticeButtons);
                    
            }
        }
    

        /// <summary>
        /// This method initializes the MainFormContainerRow2Cell1FormElement Composite Elements with it's child elements.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormElement()
        {
            // Guard so the form table and all its rows are created once.
            if (_frmMainFormTblContainerTrRow2TdCell1TblForm == null)
            {
                // CssClass "Form" marks this as the table holding the page's field rows, nested
                // inside Row2 Cell1.
                this._frmMainFormTblContainerTrRow2TdCell1TblForm = new MVCViewTable(null)
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1
                };
                // Collection receiving every form row below, in the order of the Add calls.
                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                                                                // Fifteen rows are added, each right after its
                                                                                // initializer fills its field; the numbers in the
                                                                                // names are not positions, e.g. Row9 is added fifth
                                                                                // and Row3 sixth.
                                                                                InitializeMainFormContainerRow2Cell1FormRow1Element();
                                                                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1);
                                                                InitializeMainFormContainerRow2Cell1FormRow2Element();
                                                                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2);
                                                                // Named rows are mixed in among the numbered ones,
                                                                // so the collection order is fixed only by the
                                                                // sequence of these calls.
                                                                InitializeMainFormContainerRow2Cell1FormRowBiddersRepliesListElement();
                                                                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesList);
                                                                InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListElement();
                                                                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedList);
                                                                // Row9 goes in before Row3; reordering these pairs
                                                                // changes the order of rows in the table's
                                                                // collection.
                                                                InitializeMainFormContainerRow2Cell1FormRow9Element();
                                                                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow9);
                                                                InitializeMainFormContainerRow2Cell1FormRow3Element();
                                                                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3);
                                                                InitializeMainFormContainerRow2Cell1FormRowDocumentsTypeClassElement();
                                                                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClass);
                                                                // Every row follows the same pair of steps,
                                                                // initializer then Add of its field, so a row whose
                                                                // initializer left its field null would be added as
                                                                // null.
                                                                InitializeMainFormContainerRow2Cell1FormRowComplyWithMinimalPurchaseElement();
                                                                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchase);
                                                                InitializeMainFormContainerRow2Cell1FormRowProcessAssociatedWithSentenceT302Element();
                                                                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302);
                                                                InitializeMainFormContainerRow2Cell1FormRow6Element();
                                                                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6);
                                                                // The budget settings row sits between Row6 and Row7
                                                                // in the collection.
                                                                InitializeMainFormContainerRow2Cell1FormBudgetSettingsRowElement();
                                                                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow);
                                                                InitializeMainFormContainerRow2Cell1FormRow7Element();
                                                                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7);
                                                                InitializeMainFormContainerRow2Cell1FormRow8Element();
                                                                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8);
                                                                InitializeMainFormContainerRow2Cell1FormRow10Element();
                                                                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10);
                                                                // Row11 is the last of the fifteen rows added.
                                                                InitializeMainFormContainerRow2Cell1FormRow11Element();
                                                                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow11);
                                
            }
        }
    

        /// <summary>
        /// This method initializes the MainFormContainerRow2Cell1FormRow1Element Composite Elements with it's child elements.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow1Element()
        {
            // Guard so the title row is built once.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 == null)
            {
                // First row of the form table; its parent is the form table, assigned just before
                // this call.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 = new MVCViewTableRow(null)
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblForm
                };
                // This row holds a single cell, the title cell.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1.Cells = new MVCViewTableCellCollection();
                                                                            // Builds the title cell, which in turn builds the
                                                                            // title span.
                                                                            InitializeMainFormContainerRow2Cell1FormRow1Cell1Element();
                            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1);
                                }
        }
    

        /// <summary>
        /// This method initializes the MainFormContainerRow2Cell1FormRow1Cell1Element Composite Elements with it's child elements.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow1Cell1Element()
        {
            // Guard so the title cell and its span are created once.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 == null)
            {
                // CssClass "PageTitle" styles the cell that wraps the title span.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 = new MVCViewTableCell(null)
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1_tdCell1",
                    CssClass = "PageTitle",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1
                };
                // The cell's collection will hold the span built next.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                                // The span reads this cell as its ParentElement, so
                                                // the cell must already be assigned, as it is here.
                                                InitializeMainFormContainerRow2Cell1FormRow1Cell1PageTitleElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle);
                    
            }
        }
    

        /// <summary>
        /// This method initializes the MainFormContainerRow2Cell1FormRow1Cell1PageTitleElement element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow1Cell1PageTitleElement()
        {
            // Guard so the span's placeholder values are fetched once per controller instance.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle == null)
            {
                // HelpText and Title both come from placeholder helpers keyed by "Title", so the
                // help text and tooltip follow that placeholder rather than fixed strings.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle = new MVCViewSpan(null)
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1_tdCell1_spnPageTitle",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                    Title = InitializePerspectivePlaceholderToolTip("Title")                    
                };
                // Text is set after construction because the call takes the new span itself as an
                // argument, which an object initializer cannot reference.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle);
                InitializePerspectivePlaceholderValue("Title", this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle);
            }
        }
    }
}
