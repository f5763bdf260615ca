/*
 * Builds the server-side element tree for a tendering screen that lists bill-of-quantities items
 * of a buyer catalog, and runs that screen's Index action. Index stores the catalog id and lot id,
 * may recreate the model, and checks credits and a before-action hook. IndexInternal then loads
 * the model through a tendering service call and builds the elements. Each Initialize...Element
 * method creates its element only while its field is null, assigns that field before calling the
 * children's initializers, and lets the children take it as their ParentElement, so the tree grows
 * top-down from InitializeMainFormElement. CleanElements resets every element field so the next
 * InitializeElements builds a fresh tree. Two toolbars, one above and one below the items table,
 * carry matching Save, FinishTask, Close and Back controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.BI.MvcLib.ViewElements.Widgets;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using UploadFileModels = AlneDex.Archive.Client.Models;
using ServiceResponse = AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.Web.Routing;
using System.Web.Script.Serialization;
using System.ServiceModel;






namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Base Class BuyerCatalogBoQItemListControllerGenerated

    /// <summary>
    /// BuyerCatalogBoQItemListControllerGenerated
    /// </summary>
    public abstract partial class BuyerCatalogBoQItemListControllerGenerated : BusinessLineControllerBase<BuyerCatalogBoQItemListModel>
    {
        
        #region Constants
        
        /// <summary>
        /// Returned by AreaName, which every postback trigger below copies into its own AreaName,
        /// so the Save and FinishTask buttons post to this area.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        /// <summary>
        /// Returned by ControllerName, which the Save and FinishTask postback triggers use as their
        /// target controller.
        /// </summary>
        private const string CONTROLLER_NAME = "BuyerCatalogBoQItemList";
        
        /// <summary>
        /// Returned by ViewName and passed to View(...) in Index and IndexInternal, so every
        /// rendered page of this controller uses this one view name.
        /// </summary>
        private const string VIEW_NAME = "BuyerCatalogBoQItemList";
        
        #endregion
        
        #region Type Declarations

        /// <summary>
        /// Entries of both toolbars, which are typed on this enum. The top toolbar defaults its
        /// selection to CreateButton, and the bottom toolbar copies that default and the Selected
        /// delegate from the top one.
        /// </summary>
        protected enum ToolBarEnum
        {
            /// <summary>
            /// Back
            /// </summary>
            Back,
            /// <summary>
            /// Create button
            /// </summary>
            CreateButton,
            /// <summary>
            /// Finish
            /// </summary>
            FinishTask,
            /// <summary>
            /// Close
            /// </summary>
            ClosePopUp
        }
        #endregion
        
        #region Protected Fields
        
        /// <summary>
        /// Perspective handed to CreateModel. Index does not pass it through unchanged: it
        /// substitutes CatalogItemsAdvancedPriceList when this field is null.
        /// </summary>
        private BuyerCatalogBoQItemListPerspectiveEnum? _currentPerspective;
        
        #region Elements Initializations

        #region MainForm Form
        /// <summary>
        /// frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// tblContainer
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainer;

        /// <summary>
        /// tblContainer - Row trRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
        
        /// <summary>
        /// tblContainer - Row trRow1 - Cell 1 tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;

        /// <summary>
        /// tblSubMenu
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell1TblSubMenu;

        /// <summary>
        /// tblSubMenu - Row trRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;
        
        /// <summary>
        /// tblSubMenu - Row trRow1 - Cell 1 tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1;
        
        /// <summary>
        /// tdCell1_tbToolBar
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar;
        
        
        /// <summary>
        /// btnCreateButton
        /// </summary>
        protected MVCViewButton _btnCreateButton;
        /// <summary>
        /// btnFinishTask
        /// </summary>
        protected MVCViewButton _btnFinishTask;
        /// <summary>
        /// frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1_tbToolBar_btnClosePopUp
        /// </summary>
        protected MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBarBtnClosePopUp;
        
        /// <summary>
        /// frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1_tbToolBar_lnkBack
        /// </summary>
        protected MVCViewLink _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBarLnkBack;

        /// <summary>
        /// tblContainer - Row trRowTitle
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRowTitle;
        
        /// <summary>
        /// tblContainer - Row trRowTitle - Cell 1 tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRowTitleTdCell1;
        
        /// <summary>
        /// spnAdvancedPriceListQuestionItemsP2Gen
        /// </summary>
        protected MVCViewPageTitle _spnAdvancedPriceListQuestionItemsP2Gen;

        /// <summary>
        /// tblContainer - Row trRow2
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2;
        
        /// <summary>
        /// tblContainer - Row trRow2 - Cell 1 tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;

        /// <summary>
        /// tblForm
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblForm;

        /// <summary>
        /// tblForm - Row trRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1;
        
        /// <summary>
        /// tblForm - Row trRow1 - Cell 1 tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1;
        
        /// <summary>
        /// sumAnswersSummary
        /// </summary>
        protected MVCViewSummaryWidget _sumAnswersSummary;

        
        /// <summary>
        /// tblAnswersTable
        /// </summary>
        protected MVCViewTable _tblAnswersTable;

        /// <summary>
        /// tblAnswersTable_trHeaderRow
        /// </summary>
        protected MVCViewTableRow _tblAnswersTableTrHeaderRow;
        
        /// <summary>
        /// tblAnswersTable_trHeaderRow_tdItemBuyerCodeHeaderCell
        /// </summary>
        protected MVCViewTableCell _tblAnswersTableTrHeaderRowTdItemBuyerCodeHeaderCell;
        
        /// <summary>
        /// spnItemRefGen
        /// </summary>
        protected MVCViewSpan _spnItemRefGen;
        
        /// <summary>
        /// tblAnswersTable_trHeaderRow_tdDescriptionHeaderCell
        /// </summary>
        protected MVCViewTableCell _tblAnswersTableTrHeaderRowTdDescriptionHeaderCell;
        
        /// <summary>
        /// spnDescriptionGen
        /// </summary>
        protected MVCViewSpan _spnDescriptionGen;
        
        /// <summary>
        /// tblAnswersTable_trHeaderRow_tdNumberOfOptionsHeaderCell
        /// </summary>
        protected MVCViewTableCell _tblAnswersTableTrHeaderRowTdNumberOfOptionsHeaderCell;
        
        /// <summary>
        /// spnNumberOfOptionsGen
        /// </summary>
        protected MVCViewSpan _spnNumberOfOptionsGen;
        
        /// <summary>
        /// tblAnswersTable_trHeaderRow_tdBasePriceHeaderCell
        /// </summary>
        protected MVCViewTableCell _tblAnswersTableTrHeaderRowTdBasePriceHeaderCell;
        
        /// <summary>
        /// spnBasePriceGen
        /// </summary>
        protected MVCViewSpan _spnBasePriceGen;
        
        /// <summary>
        /// tblAnswersTable_trHeaderRow_tdUnitsHeaderCell
        /// </summary>
        protected MVCViewTableCell _tblAnswersTableTrHeaderRowTdUnitsHeaderCell;
        
        /// <summary>
        /// spnUnitsGen
        /// </summary>
        protected MVCViewSpan _spnUnitsGen;
        
        /// <summary>
        /// tblAnswersTable_trHeaderRow_tdQuantityHeaderCell
        /// </summary>
        protected MVCViewTableCell _tblAnswersTableTrHeaderRowTdQuantityHeaderCell;
        /// <summary>
        /// spnQuantitiesGen
        /// </summary>
        protected MVCViewSpan _spnQuantitiesGen;

        /// <summary>
        /// tblContainer - Row trRow3
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow3;
        
        /// <summary>
        /// tblContainer - Row trRow3 - Cell 1 tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow3TdCell1;
        
        /// <summary>
        /// frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder;

        
        /// <summary>
        /// frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCreateButton
        /// </summary>
        protected MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton;
        /// <summary>
        /// frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnFinishTask
        /// </summary>
        protected MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnFinishTask;
        /// <summary>
        /// frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp
        /// </summary>
        protected MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;
        
        /// <summary>
        /// frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack
        /// </summary>
        protected MVCViewLink _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack;
        #endregion

        #endregion

        #endregion
        
        #region Private Fields

        /// <summary>
        /// Catalog id received by Index. FillInitModelRequestMessage copies it into the service
        /// request's CatalogId, so it has to be stored before the model is initialized. A null id
        /// is passed on as null.
        /// </summary>
        private long? _indexBCatId;
    
        /// <summary>
        /// Lot unique id received by Index and copied into the request's LotUniqueId in the same
        /// step. Null or empty values are forwarded without any check here.
        /// </summary>
        private string _indexLotUniqueId;
    

        /// <summary>
        /// Created on the first call to BreadCrumbAvailabledScreenCodes and null until then.
        /// </summary>
        private List<string> availableScreenCodes;
        #endregion


        #region Partial Methods
        /// <summary>
        /// Supplies the value that the top toolbar's Selected delegate returns. The bottom toolbar
        /// reuses that same delegate, so one override changes the selection shown on both toolbars.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            // Null means this class names no selected entry and leaves the choice to the toolbar's
            // DefaultSelected handling.
            return null;
        }
        #endregion
        
        #region Required Properties
        
        /// <summary>
        /// The same literal is set as ReleaseName on both toolbar widgets below.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }
        
        /// <summary>
        /// Feeds the AreaName of every postback trigger in the tree.
        /// </summary>
        public override string AreaName { get { return AREA_NAME; } }
        
        /// <summary>
        /// Feeds the ControllerName of every postback trigger in the tree.
        /// </summary>
        public override string ControllerName { get { return CONTROLLER_NAME; } }
        
        public override string ViewName { get { return VIEW_NAME; } }
        
        
        /// <summary>
        /// Used as the prefix of the credit-view key in Index and as the screen code for the
        /// page-name lookup in InitModelInternal.
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.Tendering.BuyerCatalogBoQItemList"; } }
        
        #endregion
        
        
        #region Required Methods

        /// <summary>
        /// Returns one list instance for the life of the controller, created empty on the first
        /// call. No code here adds screen codes, so callers get an empty list unless they or an
        /// override fill the returned instance, and changes made through one call are seen by later
        /// calls.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes(){
            // The null check makes the creation lazy and keeps later calls from replacing a list
            // that a caller may already have filled.
            if(availableScreenCodes == null){
                availableScreenCodes = new List<string>();
                
            }
            return availableScreenCodes;
        }

        #region Elements Initializations

        #region MainForm Form

        /// <summary>
        /// Root initializer of the element tree. It builds the form and the container table with
        /// its four rows, then stores the form in ViewData. While _frmMainForm is set a call does
        /// nothing, so the ViewData entry is written only on the first build after construction or
        /// after CleanElements.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Guard shared by every initializer: an element that already exists is reused, so
            // repeated calls neither duplicate children nor re-register triggers.
            if(_frmMainForm == null) {
                // The form is stored in its field before the container is built, because the
                // container reads _frmMainForm as its ParentElement.
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                
                // The child is built first and then added, so the Add below receives a non-null
                // container.
                InitializeMainFormContainerElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainer);

                // The ViewData key is the same text as the form's Id.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        /// <summary>
        /// Builds the outer container table and adds its rows in display order: top toolbar row,
        /// title row, items row, bottom toolbar row.
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            // When the container already exists, none of its row initializers are called again
            // from here.
            if(_frmMainFormTblContainer == null)
            {
                // The table uses the FormContainer CSS class, as the nested form table in row 2
                // does.
                _frmMainFormTblContainer = new MVCViewTable(null){ Controller = this, Id = "frmMainForm_tblContainer", CssClass = "FormContainer", ParentElement = _frmMainForm, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                
                // Row 1 must be built before row 3. The bottom toolbar copies DefaultSelected and
                // Selected from the top toolbar and would throw a null reference if that toolbar
                // did not exist yet.
                InitializeMainFormContainerRow1Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);
                
                InitializeMainFormContainerRowTitleElement();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRowTitle);
                
                InitializeMainFormContainerRow2Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow2);
                
                // Last row added, so the bottom toolbar renders under the items section.
                InitializeMainFormContainerRow3Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow3);
                
            }
        }
        #region MainForm subMenu
        /// <summary>
        /// trRow1
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Element()
        {
            if(_frmMainFormTblContainerTrRow1 == null)
            {
                // Top toolbar row. As in every initializer here, the field is assigned before its
                // child is built so the child can use it as ParentElement.
                _frmMainFormTblContainerTrRow1 = new MVCViewTableRow(null){ Controller = this, Id = "frmMainForm_tblContainer_trRow1", ParentElement = _frmMainFormTblContainer };
                // Rows keep their cells in Cells rather than ChildElements, so this collection has
                // to exist before the Add below.
                _frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();
                
                // Builds the single cell that holds the sub-menu table.
                InitializeMainFormContainerRow1Cell1Element();
                _frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1);
                
            }
        }
     
        /// <summary>
        /// trRow1/tdCell1
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1Element()
        {
            if(_frmMainFormTblContainerTrRow1TdCell1 == null)
            {
                // Cell whose only child is the nested sub-menu table.
                _frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell(null){ Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell1", ParentElement = _frmMainFormTblContainerTrRow1, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                
                // The cell is already stored in its field, so the sub-menu table built next can
                // take it as parent.
                InitializeMainFormContainerRow1Cell1SubMenuElement();
                _frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenu);
                
            }
        }
        
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuElement()
        {
            if(_frmMainFormTblContainerTrRow1TdCell1TblSubMenu == null)
            {
                // The sub-menu table is set to the full width of its cell, so the toolbar it holds
                // spans the row.
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenu = new MVCViewTable(null){ Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu", Width = new Unit("100%"), ParentElement = _frmMainFormTblContainerTrRow1TdCell1, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                
                InitializeMainFormContainerRow1Cell1SubMenuRow1Element();
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1);
            }
        }


     
        /// <summary>
        /// trRow1
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Element()
        {
            if(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 == null)
            {
                // Single row of the sub-menu table; its one cell holds the top toolbar widget.
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = new MVCViewTableRow(null){ Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1", ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenu };
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells = new MVCViewTableCellCollection();
                
                // Builds the toolbar cell before adding it to this row's Cells.
                InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element();
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1);
            }
        }
     
        /// <summary>
        /// trRow1/tdCell1
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element()
        {
            if(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 == null)
            {
                // Cell that receives the top toolbar widget as its only child.
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = new MVCViewTableCell(null){ Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1", ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                
                // The toolbar widget is built and configured completely before it is attached to
                // this cell.
                InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1ToolBarElement();
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar);
            }
        }
        
        /// <summary>
        /// tdCell1_tbToolBar
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1ToolBarElement()
        {
            if(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar == null)
            {
                // Selected is a delegate, so GetToolBarSelectedItem runs whenever the widget reads
                // the selection, not while it is built here. TranslatedTextFunction returns the
                // folder label unchanged and ignores the folder name.
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty){ Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1_tbToolBar", ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1, DefaultSelected = ToolBarEnum.CreateButton, Selected = () => GetToolBarSelectedItem(), ReleaseName = "BusinessLine", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel) };
                // The left-side collection must exist before the Back link is added to it.
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                
                // The Back link is the only left-side element of this toolbar.
                InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1ToolBarBackElement();
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBarLnkBack);
                // Inline script sent with the toolbar. When the browser history holds only the
                // current page (history.length equals 1), it hides the top Back link by its
                // element id, so this id string must stay identical to that link's Id.
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>" });
                // The right-side collection is created before the three buttons are added.
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                
                // Right-side buttons are added in render order: Save (the CreateButton entry),
                // then FinishTask, then Close.
                InitializeCreateButtonElement();
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar.RightElements.Add(_btnCreateButton);
                InitializeFinishTaskElement();
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar.RightElements.Add(_btnFinishTask);
                
                // Close is added last on the right; its visibility is decided at render time by
                // its own delegate.
                InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1ToolBarClosePopUpElement();
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBarBtnClosePopUp);

                // Called after every child is attached, so an override sees the complete toolbar
                // and can add, remove or change entries.
                OnPageToolBarInitialize(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar);
            }
        }
        
        /// <summary>
        /// btnCreateButton
        /// </summary>
        public virtual void InitializeCreateButtonElement()
        {
            if(_btnCreateButton == null)
            {
                // Save button of the top toolbar. Its help text and tooltip come from the
                // perspective placeholder hooks for the "SaveButton" key. Those hooks return null
                // in this class, so these texts come only from an override.
                _btnCreateButton = new MVCViewButton(null){ Controller = this, Id = "btnCreateButton", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar, HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"), Title = InitializePerspectivePlaceholderToolTip("SaveButton")
                     };
                // The button text comes from the same hook, so with the base hook the Text stays
                // null.
                _btnCreateButton.Text = InitializePerspectivePlaceholderValue("SaveButton",_btnCreateButton);
                InitializePerspectivePlaceholderValue("SaveButton", _btnCreateButton);
                        
                // A click posts the form to the Save action by Ajax. BypassFormSubmit false sends
                // the form fields, and BlockForm blocks the form while the request runs.
                _btnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                                        {
                                            AreaName = AreaName,
                                            ControllerName = ControllerName,
                                            BypassFormSubmit = false,
                                            ActionName = "Save",
                                            UseAjax = true,
                                            BlockForm = true
                                            
                                        });
                        
                // Associates the button with the service action key
                // "BuyerCatalogBoQItemList.Save"; the bottom Save button uses the same key.
                GetServiceActionConfiguration(new[] { "BuyerCatalogBoQItemList.Save" }, _btnCreateButton);
            }
        }
        
        /// <summary>
        /// btnFinishTask
        /// </summary>
        public virtual void InitializeFinishTaskElement()
        {
            if(_btnFinishTask == null)
            {
                // One wrapper holding the literal "FinishTask" serves as the text, the tooltip and
                // the help text.
                StringValueWrapper textValue = new StringValueWrapper("FinishTask");
                // The constructor string is the same for both FinishTask buttons, while each
                // button has its own Id.
                _btnFinishTask = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogBoQItemList.btnFinishTask"){ Controller = this, Id = "btnFinishTask", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar, HelpText = textValue, Title = textValue, Text = textValue
                        
                     };
                        // When the text is a format wrapper, each of its values is written into a
                        // JSON array in the data-sentencevalues HTML attribute. Each entry has an
                        // empty NameSpace, and a value that is not set becomes an empty string: a
                        // set "A" and an unset value give entries with Value "A" and Value "".
                        if(_btnFinishTask.Text is StringFormatValueWrapper)
                        {
                            var sentenceValuesList = new List<object>();
                            var localButtonValueWrapper = _btnFinishTask.Text as StringFormatValueWrapper;
                            foreach(var valueWrapper in localButtonValueWrapper.Values)
                            {
                                sentenceValuesList.Add(new { NameSpace = string.Empty, Value = valueWrapper.HasValue? valueWrapper.Value : string.Empty });
                            }
                            _btnFinishTask.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                        }
                // Unlike Save, FinishTask posts with UseAjax false, so the whole page is submitted
                // and its response replaces the page.
                _btnFinishTask.OnClick.Add(new MVCViewElementPostBackTrigger()
                                        {
                                            AreaName = AreaName,
                                            ControllerName = ControllerName,
                                            BypassFormSubmit = false,
                                            ActionName = "FinishTask",
                                            UseAjax = false,
                                            BlockForm = true
                                            
                                        });
                        
                // Associates the button with the "BuyerCatalogBoQItemList.FinishTask" service
                // action key, the same key as the bottom FinishTask button.
                GetServiceActionConfiguration(new[] { "BuyerCatalogBoQItemList.FinishTask" }, _btnFinishTask);
            }
        }
        
        /// <summary>
        /// frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1_tbToolBar_btnClosePopUp
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1ToolBarClosePopUpElement()
        {
            if(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBarBtnClosePopUp == null)
            {
                // The literal "Close" is used for the text, the tooltip and the help text.
                StringValueWrapper textValue = new StringValueWrapper("Close");
                // IsVisible is a delegate evaluated when it is read. The button shows when the
                // model's DisplayViewAsPopup value is true or when IsSupportController is true,
                // and is hidden otherwise.
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogBoQItemList.frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1_tbToolBar_btnClosePopUp"){ Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1_tbToolBar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(()=> Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar, HelpText = textValue, Title = textValue, Text = textValue
                        
                     };
                        // Same data-sentencevalues serialization as for FinishTask, applied only
                        // if the text is a format wrapper.
                        if(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                        {
                            var sentenceValuesList = new List<object>();
                            var localButtonValueWrapper = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                            foreach(var valueWrapper in localButtonValueWrapper.Values)
                            {
                                sentenceValuesList.Add(new { NameSpace = string.Empty, Value = valueWrapper.HasValue? valueWrapper.Value : string.Empty });
                            }
                            _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                        }
                // A click calls the client-side function CloseModalSupportView instead of posting
                // back, so no server action runs.
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                                        {
                                            MethodName = "CloseModalSupportView"
                                            
                                        });
                        

            }
        }
        
        /// <summary>
        /// frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1_tbToolBar_lnkBack
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1ToolBarBackElement()
        {
            if(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBarLnkBack == null)
            {
                // Help text and tooltip use "Back", and the visible text is a string-builder
                // wrapper holding one "Back" value.
                StringValueWrapper textValue = new StringValueWrapper("Back");
                // OpenInNewWindow is a delegate that yields false every time, so the link stays in
                // the current window.
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogBoQItemList.nullBrowser"){ Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1_tbToolBar_lnkBack", CssClass = "LinkBack", ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar, HelpText = textValue, Title = textValue, Text = new StringBuilderValueWrapper() { Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") })}, OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false)
                                
                     };
                        // Serializes sentence values only if the text is a format wrapper; the
                        // builder wrapper assigned above goes through the same check.
                        if(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                        {
                            var sentenceValuesList = new List<object>();
                            var localButtonValueWrapper = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                            foreach(var valueWrapper in localButtonValueWrapper.Values)
                            {
                                sentenceValuesList.Add(new { NameSpace = string.Empty, Value = valueWrapper.HasValue? valueWrapper.Value : string.Empty });
                            }
                            _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                        }
                // A click redirects to Model.PreviousContextUrl. The lambda reads that URL when
                // the trigger runs, so a value set on the model after this element is built is
                // still used.
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                                        {
                                            Controller = this,
                                            Referer = () => Model.PreviousContextUrl
                                            
                                        });
                        

            }
        }
     
        #endregion
        /// <summary>
        /// trRowTitle
        /// </summary>
        public virtual void InitializeMainFormContainerRowTitleElement()
        {
            if(_frmMainFormTblContainerTrRowTitle == null)
            {
                // Title row, the second row of the container; its single cell holds the page
                // title.
                _frmMainFormTblContainerTrRowTitle = new MVCViewTableRow(null){ Controller = this, Id = "frmMainForm_tblContainer_trRowTitle", ParentElement = _frmMainFormTblContainer };
                // The Cells collection is created before the title cell is added.
                _frmMainFormTblContainerTrRowTitle.Cells = new MVCViewTableCellCollection();
                
                InitializeMainFormContainerRowTitleCell1Element();
                _frmMainFormTblContainerTrRowTitle.Cells.Add(_frmMainFormTblContainerTrRowTitleTdCell1);
                
            }
        }
     
        /// <summary>
        /// trRowTitle/tdCell1
        /// </summary>
        public virtual void InitializeMainFormContainerRowTitleCell1Element()
        {
            if(_frmMainFormTblContainerTrRowTitleTdCell1 == null)
            {
                // Cell whose only child is the page title element.
                _frmMainFormTblContainerTrRowTitleTdCell1 = new MVCViewTableCell(null){ Controller = this, Id = "frmMainForm_tblContainer_trRowTitle_tdCell1", ParentElement = _frmMainFormTblContainerTrRowTitle, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                
                InitializeAdvancedPriceListQuestionItemsP2GenElement();
                _frmMainFormTblContainerTrRowTitleTdCell1.ChildElements.Add(_spnAdvancedPriceListQuestionItemsP2Gen);
                
            }
        }
        
        /// <summary>
        /// spnAdvancedPriceListQuestionItemsP2Gen
        /// </summary>
        public virtual void InitializeAdvancedPriceListQuestionItemsP2GenElement()
        {
            if(_spnAdvancedPriceListQuestionItemsP2Gen == null)
            {
                // The literal page title is also used as its help text and tooltip.
                StringValueWrapper textValue = new StringValueWrapper("Advanced Price List Question Items List");
                // Page title element; its constructor string follows the same
                // screen-code-plus-element-id pattern as the other labels.
                _spnAdvancedPriceListQuestionItemsP2Gen = new MVCViewPageTitle("BusinessLine.Tendering.BuyerCatalogBoQItemList.spnAdvancedPriceListQuestionItemsP2Gen"){ Controller = this, Id = "spnAdvancedPriceListQuestionItemsP2Gen", ParentElement = _frmMainFormTblContainerTrRowTitleTdCell1, HelpText = textValue, Title = textValue, Text = textValue
                        
                     };
                        // Same optional serialization of format values into data-sentencevalues.
                        if(_spnAdvancedPriceListQuestionItemsP2Gen.Text is StringFormatValueWrapper)
                        {
                            var sentenceValuesList = new List<object>();
                            var localButtonValueWrapper = _spnAdvancedPriceListQuestionItemsP2Gen.Text as StringFormatValueWrapper;
                            foreach(var valueWrapper in localButtonValueWrapper.Values)
                            {
                                sentenceValuesList.Add(new { NameSpace = string.Empty, Value = valueWrapper.HasValue? valueWrapper.Value : string.Empty });
                            }
                            _spnAdvancedPriceListQuestionItemsP2Gen.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                        }

            }
        }
        
        /// <summary>
        /// trRow2
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Element()
        {
            if(_frmMainFormTblContainerTrRow2 == null)
            {
                // Row 2 holds the items section: a nested form table with a summary widget that
                // wraps the items table.
                _frmMainFormTblContainerTrRow2 = new MVCViewTableRow(null){ Controller = this, Id = "frmMainForm_tblContainer_trRow2", ParentElement = _frmMainFormTblContainer };
                _frmMainFormTblContainerTrRow2.Cells = new MVCViewTableCellCollection();
                
                InitializeMainFormContainerRow2Cell1Element();
                _frmMainFormTblContainerTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1);
                
            }
        }
     
        /// <summary>
        /// trRow2/tdCell1
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1Element()
        {
            if(_frmMainFormTblContainerTrRow2TdCell1 == null)
            {
                // Cell whose only child is the nested form table.
                _frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell(null){ Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1", ParentElement = _frmMainFormTblContainerTrRow2, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                
                InitializeMainFormContainerRow2Cell1FormElement();
                _frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblForm);
                
            }
        }
        
        /// <summary>
        /// tblForm
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormElement()
        {
            if(_frmMainFormTblContainerTrRow2TdCell1TblForm == null)
            {
                // The nested table reuses the FormContainer CSS class of the outer container.
                _frmMainFormTblContainerTrRow2TdCell1TblForm = new MVCViewTable(null){ Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm", CssClass = "FormContainer", ParentElement = _frmMainFormTblContainerTrRow2TdCell1, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                
                InitializeMainFormContainerRow2Cell1FormRow1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1);
            }
        }


     
        /// <summary>
        /// trRow1
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow1Element()
        {
            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 == null)
            {
                // Single row of the nested form table.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 = new MVCViewTableRow(null){ Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1.Cells = new MVCViewTableCellCollection();
                
                InitializeMainFormContainerRow2Cell1FormRow1Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1);
            }
        }
     
        /// <summary>
        /// trRow1/tdCell1
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow1Cell1Element()
        {
            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 == null)
            {
                // Cell that receives the summary widget.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 = new MVCViewTableCell(null){ Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1_tdCell1", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                
                InitializeAnswersSummaryElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1.ChildElements.Add(_sumAnswersSummary);
                
            }
        }
        
        public virtual void InitializeAnswersSummaryElement()
        {
            if(_sumAnswersSummary == null)
            {
                // "Items List" serves as help text and tooltip here and again as the widget title
                // below.
                StringValueWrapper helpText = new StringValueWrapper("Items List");
                // The summary widget takes this cell as its parent; the items table built below
                // takes the widget as its parent.
                _sumAnswersSummary = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerCatalogBoQItemList.sumAnswersSummary"){ Controller = this, Id = "sumAnswersSummary", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1, HelpText = helpText, Title = helpText};
                // The child collection is assigned after construction and must exist before the
                // items table is added.
                _sumAnswersSummary.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _sumAnswersSummary.WidgetTitle = new StringValueWrapper("Items List");
                // No elevator, title shown.
                _sumAnswersSummary.UseElevator = BooleanValueWrapper.FALSE;
                _sumAnswersSummary.ShowTitle = BooleanValueWrapper.TRUE;
                // The content starts open, and the next line places it below the title.
                _sumAnswersSummary.ContentStartsClosed = new BooleanValueWrapper(false);
                _sumAnswersSummary.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.BelowTitle;
                
                // The table is built only after _sumAnswersSummary is assigned, because the table
                // reads that field as its ParentElement.
                InitializeAnswersTableElement();
                _sumAnswersSummary.ChildElements.Add(_tblAnswersTable);
                
            }
        }
        
        public virtual void InitializeAnswersTableElement()
        {
            if(_tblAnswersTable == null)
            {
                // The items table uses the FenlalioGrid CSS class, and its parent is the summary
                // widget rather than a table cell.
                _tblAnswersTable = new MVCViewTable(null){ Controller = this, Id = "tblAnswersTable", CssClass = "FenlalioGrid", ParentElement = _sumAnswersSummary, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                
                InitializeAnswersTableHeaderRowElement();
                // Only the header row is added to the table here.
                _tblAnswersTable.ChildElements.Add(_tblAnswersTableTrHeaderRow);
            }
        }

     
        /// <summary>
        /// trHeaderRow
        /// </summary>
        public virtual void InitializeAnswersTableHeaderRowElement()
        {
            if(_tblAnswersTableTrHeaderRow == null)
            {
                // Header row of the items table; its cells are added to Cells below.
                _tblAnswersTableTrHeaderRow = new MVCViewTableRow(null){ Controller = this, Id = "tblAnswersTable_trHeaderRow", ParentElement = _tblAnswersTable };
                _tblAnswersTableTrHeaderRow.Cells = new MVCViewTableCellCollection();
                
                // Header cells are added left to right: item reference, description, number of
                // options, base price, units, quantities. Changing the order of these calls
                // changes the column order.
                InitializeAnswersTableHeaderRowItemBuyerCodeHeaderCellElement();
                _tblAnswersTableTrHeaderRow.Cells.Add(_tblAnswersTableTrHeaderRowTdItemBuyerCodeHeaderCell);
                
                InitializeAnswersTableHeaderRowDescriptionHeaderCellElement();
                _tblAnswersTableTrHeaderRow.Cells.Add(_tblAnswersTableTrHeaderRowTdDescriptionHeaderCell);
                
                InitializeAnswersTableHeaderRowNumberOfOptionsHeaderCellElement();
                _tblAnswersTableTrHeaderRow.Cells.Add(_tblAnswersTableTrHeaderRowTdNumberOfOptionsHeaderCell);
                
                InitializeAnswersTableHeaderRowBasePriceHeaderCellElement();
                _tblAnswersTableTrHeaderRow.Cells.Add(_tblAnswersTableTrHeaderRowTdBasePriceHeaderCell);
                
                InitializeAnswersTableHeaderRowUnitsHeaderCellElement();
                _tblAnswersTableTrHeaderRow.Cells.Add(_tblAnswersTableTrHeaderRowTdUnitsHeaderCell);
                
                // Last header column; it is also the only column given an explicit width.
                InitializeAnswersTableHeaderRowQuantityHeaderCellElement();
                _tblAnswersTableTrHeaderRow.Cells.Add(_tblAnswersTableTrHeaderRowTdQuantityHeaderCell);

            }
        }
     
        /// <summary>
        /// trHeaderRow/tdItemBuyerCodeHeaderCell
        /// </summary>
        public virtual void InitializeAnswersTableHeaderRowItemBuyerCodeHeaderCellElement()
        {
            if(_tblAnswersTableTrHeaderRowTdItemBuyerCodeHeaderCell == null)
            {
                // Header cells share the Header CSS class, and each one holds a single label span.
                _tblAnswersTableTrHeaderRowTdItemBuyerCodeHeaderCell = new MVCViewTableCell(null){ Controller = this, Id = "tblAnswersTable_trHeaderRow_tdItemBuyerCodeHeaderCell", CssClass = "Header", ParentElement = _tblAnswersTableTrHeaderRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                
                // The span reads this cell field as its parent, so the cell is assigned before the
                // span is built.
                InitializeItemRefGenElement();
                _tblAnswersTableTrHeaderRowTdItemBuyerCodeHeaderCell.ChildElements.Add(_spnItemRefGen);
                
            }
        }
        
        /// <summary>
        /// spnItemRefGen
        /// </summary>
        public virtual void InitializeItemRefGenElement()
        {
            if(_spnItemRefGen == null)
            {
                // Column label "Item Ref.", also used as its tooltip and help text.
                StringValueWrapper textValue = new StringValueWrapper("Item Ref.");
                _spnItemRefGen = new MVCViewSpan("BusinessLine.Tendering.BuyerCatalogBoQItemList.spnItemRefGen"){ Controller = this, Id = "spnItemRefGen", ParentElement = _tblAnswersTableTrHeaderRowTdItemBuyerCodeHeaderCell, HelpText = textValue, Title = textValue, Text = textValue
                        
                     };
                        if(_spnItemRefGen.Text is StringFormatValueWrapper)
                        {
                            var sentenceValuesList = new List<object>();
                            var localButtonValueWrapper = _spnItemRefGen.Text as StringFormatValueWrapper;
                            foreach(var valueWrapper in localButtonValueWrapper.Values)
                            {
                                sentenceValuesList.Add(new { NameSpace = string.Empty, Value = valueWrapper.HasValue? valueWrapper.Value : string.Empty });
                            }
                            _spnItemRefGen.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                        }

            }
        }
     
        /// <summary>
        /// trHeaderRow/tdDescriptionHeaderCell
        /// </summary>
        public virtual void InitializeAnswersTableHeaderRowDescriptionHeaderCellElement()
        {
            if(_tblAnswersTableTrHeaderRowTdDescriptionHeaderCell == null)
            {
                // Description column header cell.
                _tblAnswersTableTrHeaderRowTdDescriptionHeaderCell = new MVCViewTableCell(null){ Controller = this, Id = "tblAnswersTable_trHeaderRow_tdDescriptionHeaderCell", CssClass = "Header", ParentElement = _tblAnswersTableTrHeaderRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                
                InitializeDescriptionGenElement();
                _tblAnswersTableTrHeaderRowTdDescriptionHeaderCell.ChildElements.Add(_spnDescriptionGen);
                
            }
        }
        
        /// <summary>
        /// spnDescriptionGen
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            if(_spnDescriptionGen == null)
            {
                // Column label "Description", used three ways as in the other headers.
                StringValueWrapper textValue = new StringValueWrapper("Description");
                _spnDescriptionGen = new MVCViewSpan("BusinessLine.Tendering.BuyerCatalogBoQItemList.spnDescriptionGen"){ Controller = this, Id = "spnDescriptionGen", ParentElement = _tblAnswersTableTrHeaderRowTdDescriptionHeaderCell, HelpText = textValue, Title = textValue, Text = textValue
                        
                     };
                        if(_spnDescriptionGen.Text is StringFormatValueWrapper)
                        {
                            var sentenceValuesList = new List<object>();
                            var localButtonValueWrapper = _spnDescriptionGen.Text as StringFormatValueWrapper;
                            foreach(var valueWrapper in localButtonValueWrapper.Values)
                            {
                                sentenceValuesList.Add(new { NameSpace = string.Empty, Value = valueWrapper.HasValue? valueWrapper.Value : string.Empty });
                            }
                            _spnDescriptionGen.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                        }

            }
        }
     
        /// <summary>
        /// trHeaderRow/tdNumberOfOptionsHeaderCell
        /// </summary>
        public virtual void InitializeAnswersTableHeaderRowNumberOfOptionsHeaderCellElement()
        {
            if(_tblAnswersTableTrHeaderRowTdNumberOfOptionsHeaderCell == null)
            {
                // Number-of-options column header cell.
                _tblAnswersTableTrHeaderRowTdNumberOfOptionsHeaderCell = new MVCViewTableCell(null){ Controller = this, Id = "tblAnswersTable_trHeaderRow_tdNumberOfOptionsHeaderCell", CssClass = "Header", ParentElement = _tblAnswersTableTrHeaderRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                
                InitializeNumberOfOptionsGenElement();
                _tblAnswersTableTrHeaderRowTdNumberOfOptionsHeaderCell.ChildElements.Add(_spnNumberOfOptionsGen);
                
            }
        }
        
        /// <summary>
        /// spnNumberOfOptionsGen
        /// </summary>
        public virtual void InitializeNumberOfOptionsGenElement()
        {
            if(_spnNumberOfOptionsGen == null)
            {
                // Column label "Number of Options".
                StringValueWrapper textValue = new StringValueWrapper("Number of Options");
                _spnNumberOfOptionsGen = new MVCViewSpan("BusinessLine.Tendering.BuyerCatalogBoQItemList.spnNumberOfOptionsGen"){ Controller = this, Id = "spnNumberOfOptionsGen", ParentElement = _tblAnswersTableTrHeaderRowTdNumberOfOptionsHeaderCell, HelpText = textValue, Title = textValue, Text = textValue
                        
                     };
                        if(_spnNumberOfOptionsGen.Text is StringFormatValueWrapper)
                        {
                            var sentenceValuesList = new List<object>();
                            var localButtonValueWrapper = _spnNumberOfOptionsGen.Text as StringFormatValueWrapper;
                            foreach(var valueWrapper in localButtonValueWrapper.Values)
                            {
                                sentenceValuesList.Add(new { NameSpace = string.Empty, Value = valueWrapper.HasValue? valueWrapper.Value : string.Empty });
                            }
                            _spnNumberOfOptionsGen.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                        }

            }
        }
     
        /// <summary>
        /// trHeaderRow/tdBasePriceHeaderCell
        /// </summary>
        public virtual void InitializeAnswersTableHeaderRowBasePriceHeaderCellElement()
        {
            if(_tblAnswersTableTrHeaderRowTdBasePriceHeaderCell == null)
            {
                // Base price column header cell.
                _tblAnswersTableTrHeaderRowTdBasePriceHeaderCell = new MVCViewTableCell(null){ Controller = this, Id = "tblAnswersTable_trHeaderRow_tdBasePriceHeaderCell", CssClass = "Header", ParentElement = _tblAnswersTableTrHeaderRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                
                InitializeBasePriceGenElement();
                _tblAnswersTableTrHeaderRowTdBasePriceHeaderCell.ChildElements.Add(_spnBasePriceGen);
                
            }
        }
        
        /// <summary>
        /// spnBasePriceGen
        /// </summary>
        public virtual void InitializeBasePriceGenElement()
        {
            if(_spnBasePriceGen == null)
            {
                // Column label "Base Price".
                StringValueWrapper textValue = new StringValueWrapper("Base Price");
                _spnBasePriceGen = new MVCViewSpan("BusinessLine.Tendering.BuyerCatalogBoQItemList.spnBasePriceGen"){ Controller = this, Id = "spnBasePriceGen", ParentElement = _tblAnswersTableTrHeaderRowTdBasePriceHeaderCell, HelpText = textValue, Title = textValue, Text = textValue
                        
                     };
                        if(_spnBasePriceGen.Text is StringFormatValueWrapper)
                        {
                            var sentenceValuesList = new List<object>();
                            var localButtonValueWrapper = _spnBasePriceGen.Text as StringFormatValueWrapper;
                            foreach(var valueWrapper in localButtonValueWrapper.Values)
                            {
                                sentenceValuesList.Add(new { NameSpace = string.Empty, Value = valueWrapper.HasValue? valueWrapper.Value : string.Empty });
                            }
                            _spnBasePriceGen.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                        }

            }
        }
     
        /// <summary>
        /// trHeaderRow/tdUnitsHeaderCell
        /// </summary>
        public virtual void InitializeAnswersTableHeaderRowUnitsHeaderCellElement()
        {
            if(_tblAnswersTableTrHeaderRowTdUnitsHeaderCell == null)
            {
                // Units column header cell.
                _tblAnswersTableTrHeaderRowTdUnitsHeaderCell = new MVCViewTableCell(null){ Controller = this, Id = "tblAnswersTable_trHeaderRow_tdUnitsHeaderCell", CssClass = "Header", ParentElement = _tblAnswersTableTrHeaderRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                
                InitializeUnitsGenElement();
                _tblAnswersTableTrHeaderRowTdUnitsHeaderCell.ChildElements.Add(_spnUnitsGen);
                
            }
        }
        
        /// <summary>
        /// spnUnitsGen
        /// </summary>
        public virtual void InitializeUnitsGenElement()
        {
            if(_spnUnitsGen == null)
            {
                // Column label "Units".
                StringValueWrapper textValue = new StringValueWrapper("Units");
                _spnUnitsGen = new MVCViewSpan("BusinessLine.Tendering.BuyerCatalogBoQItemList.spnUnitsGen"){ Controller = this, Id = "spnUnitsGen", ParentElement = _tblAnswersTableTrHeaderRowTdUnitsHeaderCell, HelpText = textValue, Title = textValue, Text = textValue
                        
                     };
                        if(_spnUnitsGen.Text is StringFormatValueWrapper)
                        {
                            var sentenceValuesList = new List<object>();
                            var localButtonValueWrapper = _spnUnitsGen.Text as StringFormatValueWrapper;
                            foreach(var valueWrapper in localButtonValueWrapper.Values)
                            {
                                sentenceValuesList.Add(new { NameSpace = string.Empty, Value = valueWrapper.HasValue? valueWrapper.Value : string.Empty });
                            }
                            _spnUnitsGen.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                        }

            }
        }
     
        /// <summary>
        /// trHeaderRow/tdQuantityHeaderCell
        /// </summary>
        public virtual void InitializeAnswersTableHeaderRowQuantityHeaderCellElement()
        {
            if(_tblAnswersTableTrHeaderRowTdQuantityHeaderCell == null)
            {
                // Only this header cell sets a width, 10% of the table; the other columns take
                // their width from layout.
                _tblAnswersTableTrHeaderRowTdQuantityHeaderCell = new MVCViewTableCell(null){ Controller = this, Id = "tblAnswersTable_trHeaderRow_tdQuantityHeaderCell", CssClass = "Header", Width = new Unit("10%"), ParentElement = _tblAnswersTableTrHeaderRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                
                InitializeQuantitiesGenElement();
                _tblAnswersTableTrHeaderRowTdQuantityHeaderCell.ChildElements.Add(_spnQuantitiesGen);
                
            }
        }
        
        /// <summary>
        /// spnQuantitiesGen
        /// </summary>
        public virtual void InitializeQuantitiesGenElement()
        {
            if(_spnQuantitiesGen == null)
            {
                // Column label "Quantities", under the quantity header cell.
                StringValueWrapper textValue = new StringValueWrapper("Quantities");
                _spnQuantitiesGen = new MVCViewSpan("BusinessLine.Tendering.BuyerCatalogBoQItemList.spnQuantitiesGen"){ Controller = this, Id = "spnQuantitiesGen", ParentElement = _tblAnswersTableTrHeaderRowTdQuantityHeaderCell, HelpText = textValue, Title = textValue, Text = textValue
                        
                     };
                        if(_spnQuantitiesGen.Text is StringFormatValueWrapper)
                        {
                            var sentenceValuesList = new List<object>();
                            var localButtonValueWrapper = _spnQuantitiesGen.Text as StringFormatValueWrapper;
                            foreach(var valueWrapper in localButtonValueWrapper.Values)
                            {
                                sentenceValuesList.Add(new { NameSpace = string.Empty, Value = valueWrapper.HasValue? valueWrapper.Value : string.Empty });
                            }
                            _spnQuantitiesGen.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                        }

            }
        }
        
        /// <summary>
        /// trRow3
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Element()
        {
            if(_frmMainFormTblContainerTrRow3 == null)
            {
                // Row 3, the last container row, holds the bottom toolbar.
                _frmMainFormTblContainerTrRow3 = new MVCViewTableRow(null){ Controller = this, Id = "frmMainForm_tblContainer_trRow3", ParentElement = _frmMainFormTblContainer };
                _frmMainFormTblContainerTrRow3.Cells = new MVCViewTableCellCollection();
                
                InitializeMainFormContainerRow3Cell1Element();
                _frmMainFormTblContainerTrRow3.Cells.Add(_frmMainFormTblContainerTrRow3TdCell1);
                
            }
        }
     
        /// <summary>
        /// trRow3/tdCell1
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1Element()
        {
            if(_frmMainFormTblContainerTrRow3TdCell1 == null)
            {
                // Cell whose only child is the bottom toolbar widget.
                _frmMainFormTblContainerTrRow3TdCell1 = new MVCViewTableCell(null){ Controller = this, Id = "frmMainForm_tblContainer_trRow3_tdCell1", ParentElement = _frmMainFormTblContainerTrRow3, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                
                InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderElement();
                _frmMainFormTblContainerTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder);
                
            }
        }
        
        /// <summary>
        /// tdCell1_tbToolBarPlaceHolder
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderElement()
        {
            if(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder == null)
            {
                // The bottom toolbar takes the top toolbar's DefaultSelected value and its
                // Selected delegate, so both show the same selected entry. This reads the top
                // toolbar field directly and throws if that toolbar has not been built yet.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty){ Controller = this, Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder", CssClass = "ToolBarPlaceHolder", ParentElement = _frmMainFormTblContainerTrRow3TdCell1, DefaultSelected = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar.DefaultSelected, Selected = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar.Selected, ReleaseName = "BusinessLine", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel) };
                // No history script is added to this toolbar, so the bottom Back link is not
                // hidden when the history holds a single page.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                
                // The Back link is again the only left-side element.
                InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderBackElement();
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.LeftElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack);
            
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                
                // Right-side buttons mirror the top toolbar's order: Save, FinishTask, Close.
                InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderCreateButtonElement();
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton);
                InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderFinishTaskElement();
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnFinishTask);
                
                InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderClosePopUpElement();
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);

                // The same hook runs for this toolbar too, so an override of
                // OnPageToolBarInitialize is called twice per build, once for each toolbar.
                OnPageToolBarInitialize(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder);
            }
        }
        
        /// <summary>
        /// frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCreateButton
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderCreateButtonElement()
        {
            if(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton == null)
            {
                // Bottom Save button with its own Id; texts come from the same "SaveButton"
                // placeholder hooks as the top one.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton = new MVCViewButton(null){ Controller = this, Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCreateButton", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder, HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"), Title = InitializePerspectivePlaceholderToolTip("SaveButton")
                     };
                // Text comes from the placeholder value hook, which in this class yields null.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.Text = InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton);
                InitializePerspectivePlaceholderValue("SaveButton",_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton );
                        
                // Same Ajax postback to Save as the top button, with the form submitted and
                // blocked.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                                        {
                                            AreaName = AreaName,
                                            ControllerName = ControllerName,
                                            BypassFormSubmit = false,
                                            ActionName = "Save",
                                            UseAjax = true,
                                            BlockForm = true
                                            
                                        });
                        
                // Same "BuyerCatalogBoQItemList.Save" service action key as the top Save button.
                GetServiceActionConfiguration(new[] { "BuyerCatalogBoQItemList.Save" }, _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton);
            }
        }
        
        /// <summary>
        /// frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnFinishTask
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderFinishTaskElement()
        {
            if(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnFinishTask == null)
            {
                // Literal "FinishTask" wrapper for the bottom button.
                StringValueWrapper textValue = new StringValueWrapper("FinishTask");
                // Shares the constructor string of the top FinishTask button but has its own Id.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnFinishTask = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogBoQItemList.btnFinishTask"){ Controller = this, Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnFinishTask", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder, HelpText = textValue, Text = textValue
                        
                     };
                        if(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnFinishTask.Text is StringFormatValueWrapper)
                        {
                            var sentenceValuesList = new List<object>();
                            var localButtonValueWrapper = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnFinishTask.Text as StringFormatValueWrapper;
                            foreach(var valueWrapper in localButtonValueWrapper.Values)
                            {
                                sentenceValuesList.Add(new { NameSpace = string.Empty, Value = valueWrapper.HasValue? valueWrapper.Value : string.Empty });
                            }
                            _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnFinishTask.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                        }
                // Full-page postback to FinishTask, as on the top toolbar.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnFinishTask.OnClick.Add(new MVCViewElementPostBackTrigger()
                                        {
                                            AreaName = AreaName,
                                            ControllerName = ControllerName,
                                            BypassFormSubmit = false,
                                            ActionName = "FinishTask",
                                            UseAjax = false,
                                            BlockForm = true
                                            
                                        });
                        
                // Same FinishTask service action key as the top button.
                GetServiceActionConfiguration(new[] { "BuyerCatalogBoQItemList.FinishTask" }, _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnFinishTask);
            }
        }
        
        /// <summary>
        /// frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderClosePopUpElement()
        {
            if(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
            {
                StringValueWrapper textValue = new StringValueWrapper("Close");
                // Reuses the top Close button's constructor string while having its own Id. The
                // visibility delegate checks the same popup flag and support-controller condition.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogBoQItemList.frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1_tbToolBar_btnClosePopUp"){ Controller = this, Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(()=> Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder, HelpText = textValue, Text = textValue
                        
                     };
                        // Format values are serialized only when the text is a format wrapper.
                        if(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                        {
                            var sentenceValuesList = new List<object>();
                            var localButtonValueWrapper = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                            foreach(var valueWrapper in localButtonValueWrapper.Values)
                            {
                                sentenceValuesList.Add(new { NameSpace = string.Empty, Value = valueWrapper.HasValue? valueWrapper.Value : string.Empty });
                            }
                            _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                        }
                // Calls CloseModalSupportView on the client, like the top Close button.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                                        {
                                            MethodName = "CloseModalSupportView"
                                            
                                        });
                        

            }
        }
        
        /// <summary>
        /// frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderBackElement()
        {
            if(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack == null)
            {
                // The bottom Back link passes null as its constructor string and sets no help text
                // or tooltip, only the "Back" text.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack = new MVCViewLink(null){ Controller = this, Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack", CssClass = "LinkBack", ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder, Text = new StringBuilderValueWrapper() { Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") })}, OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false)
                                
                     };
                        if(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                        {
                            var sentenceValuesList = new List<object>();
                            var localButtonValueWrapper = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
                            foreach(var valueWrapper in localButtonValueWrapper.Values)
                            {
                                sentenceValuesList.Add(new { NameSpace = string.Empty, Value = valueWrapper.HasValue? valueWrapper.Value : string.Empty });
                            }
                            _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                        }
                // Redirects to Model.PreviousContextUrl, read when the trigger runs, like the top
                // Back link.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                                        {
                                            Controller = this,
                                            Referer = () => Model.PreviousContextUrl
                                            
                                        });
                        

            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Builds the view elements: base elements first, then the form tree, then
        /// OnAfterInitializeElements, so that hook finds every element field here already set.
        /// Because each initializer checks its field, a second call without CleanElements reuses
        /// the existing tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            // The whole tree hangs off this call; each toolbar's OnPageToolBarInitialize runs
            // inside it.
            InitializeMainFormElement();
            
            // Last step, after the form has been stored in ViewData.
            OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Checks if its possible to initialize any localized placeholder values
        /// </summary> 
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The three placeholder hooks serve element texts keyed by name, with "SaveButton" the
            // only key used here. The base versions read Model.CurrentPerspective, so Model must
            // be set before elements are built, and each returns null. An override returns a
            // wrapper to supply the text.
            IValueWrapper<string> valueToReturn = null;
            var perspective = Model.CurrentPerspective;
            return valueToReturn;
        }
        
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Help-text hook for the same keys; it returns null here.
            IValueWrapper<string> valueToReturn = null;
            var perspective = Model.CurrentPerspective;
            return valueToReturn;
        }
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Tooltip hook for the same keys; it returns null here.
            IValueWrapper<string> valueToReturn = null;
            var perspective = Model.CurrentPerspective;
            return valueToReturn;
        }
        
        /// <summary>
        /// CleanElements
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulls every element field in tree order, with the indentation following the nesting.
            // The next InitializeElements then builds a new tree and writes a new ViewData entry.
            // The perspective, the Index arguments and the screen-code list are not touched.
            _frmMainForm = null;
            _frmMainFormTblContainer = null;
                _frmMainFormTblContainerTrRow1 = null;
                    _frmMainFormTblContainerTrRow1TdCell1 = null;
                        _frmMainFormTblContainerTrRow1TdCell1TblSubMenu = null;
                                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = null;
                                    _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = null;
                                            // Clearing the top toolbar also clears its buttons and
                                            // Back link below, so the toolbar is rebuilt with
                                            // fresh children and triggers.
                                            _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBar = null;
                                                    _btnCreateButton = null;
                                                    _btnFinishTask = null;
                                                    _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBarBtnClosePopUp = null;
                                                    _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1TbToolBarLnkBack = null;
                // Title row branch.
                _frmMainFormTblContainerTrRowTitle = null;
                    _frmMainFormTblContainerTrRowTitleTdCell1 = null;
                            _spnAdvancedPriceListQuestionItemsP2Gen = null;
                // Items section branch, down to the header labels.
                _frmMainFormTblContainerTrRow2 = null;
                    _frmMainFormTblContainerTrRow2TdCell1 = null;
                        _frmMainFormTblContainerTrRow2TdCell1TblForm = null;
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 = null;
                                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 = null;
                                            _sumAnswersSummary = null;

                                                _tblAnswersTable = null;
                                                        _tblAnswersTableTrHeaderRow = null;
                                                                _tblAnswersTableTrHeaderRowTdItemBuyerCodeHeaderCell = null;
                                                                        _spnItemRefGen = null;
                                                                _tblAnswersTableTrHeaderRowTdDescriptionHeaderCell = null;
                                                                        _spnDescriptionGen = null;
                                                                _tblAnswersTableTrHeaderRowTdNumberOfOptionsHeaderCell = null;
                                                                        _spnNumberOfOptionsGen = null;
                                                                _tblAnswersTableTrHeaderRowTdBasePriceHeaderCell = null;
                                                                        _spnBasePriceGen = null;
                                                                _tblAnswersTableTrHeaderRowTdUnitsHeaderCell = null;
                                                                        _spnUnitsGen = null;
                                                                _tblAnswersTableTrHeaderRowTdQuantityHeaderCell = null;
                                                                        _spnQuantitiesGen = null;
                // Bottom toolbar branch. It can only be rebuilt after the top toolbar, since it
                // copies that toolbar's selection settings.
                _frmMainFormTblContainerTrRow3 = null;
                    _frmMainFormTblContainerTrRow3TdCell1 = null;
                                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder = null;
                                        _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton = null;
                                        _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnFinishTask = null;
                                        _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
                                        _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack = null;
        }
        
        /// <summary>
        /// Empty in this class. Index calls it after ProcessIndexBoundArguments, so an override
        /// sees the bound arguments.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            
        }
        
        /// <summary>
        /// Gives the model an empty catalog, price-list question and supplier-answer tree before
        /// the service call. FillModel passes these values into the adapters and keeps them when
        /// the response omits a part.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentCatalog.Value = new BuyerCatalogModel();
            Model.PriceListQuestion.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.PriceListQuestionModel();
            // The supplier answers are a tree with a single root node at this point.
            Model.SuppliersAnswers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BusinessItemLineModelValueNode>();
            // Called right after the root is created, before any adapter works on the tree.
            Model.SuppliersAnswers.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Empty in this class; it receives the posted form collection.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData){
                        
        }
        

        private void MainFormUpdateReferenceDataVersionNorm()
        {
            
        }
        private void MainFormExtensibleAttributesUpdate()
        {

        }
        #endregion

        #region Actions to be Implemented
        
        /// <summary>
        /// Creates a model for the Index init action with _currentPerspective as it stands, which
        /// may be null. Index builds its own model with a default perspective when model storage is
        /// enabled.
        /// </summary>
        protected override BuyerCatalogBoQItemListModel CreateModel(){   
            return new BuyerCatalogBoQItemListModel(BuyerCatalogBoQItemListInitActionEnum.Index, _currentPerspective);
        }
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? bCatId, string lotUniqueId)
        {
            // Stored before any model work, because FillInitModelRequestMessage reads both fields
            // when it builds the init service request.
            _indexBCatId = bCatId;
            _indexLotUniqueId = lotUniqueId;

            // The model is rebuilt only when model storage is enabled; otherwise the existing
            // Model is used as it is.
            if(ModelStorageEnabled)
            {
                // The before and after hooks wrap model creation directly.
                BeforeModelInstanciation();
                // A null perspective becomes CatalogItemsAdvancedPriceList, the only perspective
                // that GetPageId and GetPackageId map to an id.
                Model = new BuyerCatalogBoQItemListModel(BuyerCatalogBoQItemListInitActionEnum.Index, _currentPerspective ?? BuyerCatalogBoQItemListPerspectiveEnum.CatalogItemsAdvancedPriceList);
                AfterModelInstanciation();

                // Attributes are initialized first, so the bound-argument and default steps work
                // on a model whose parts exist.
                InitializeModelAttributes();

                ProcessIndexBoundArguments();
                SetModelDefaultValues();

                // The current context URL is updated last, after the model has its arguments and
                // defaults.
                UpdateCurrentContextUrl();
            }

            // EmptyResult is what Ajax requests get when the credit check or the before-action
            // hook fails.
            ActionResult actionResult = new EmptyResult();
            // Credit check for the "BuyerCatalogBoQItemList.Index" action; without credits the
            // action body never runs.
            if(HasCreditsToPerformAction("BuyerCatalogBoQItemList.Index")){
                // The before-action meta action can stop the action. IndexInternal and the
                // after-action hook then do not run.
                if(ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = IndexInternal();
                    // Runs after IndexInternal returns, including when IndexInternal returned an
                    // empty result for a redirect.
                    ExecuteAfterActionMetaAction("Index");
                    if(IsActionSuccesful()){
                        // A view credit is charged only when the action succeeded. Its key is
                        // ScreenCode plus the suffix, giving
                        // "BusinessLine.Tendering.BuyerCatalogBoQItemList.BuyerCatalogBoQItemList.Index".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogBoQItemList.Index", "BuyerCatalogBoQItemList", "BusinessLine");
                    }
                }
                else
                {
                    // Adds the failure message. Non-Ajax requests still get the full page, with
                    // elements built here because IndexInternal did not run.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }else{
                // Adds the credit message, then renders the page for non-Ajax requests as in the
                // failure branch above.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        protected virtual ActionResult IndexInternal()
        {
            // The model is initialized before any element is built, because the visibility and
            // redirect delegates and the placeholder hooks read Model.
            InitModel();

            // When initialization started a redirect, an empty result is returned so no view is
            // rendered over it.
            if(IsRequestBeingRedirected) return new EmptyResult();

            // AvoidInitializingElements skips building elements and view actions, but the view is
            // still returned with the model.
            if(!AvoidInitializingElements)
            {
                // Elements are built before the view actions are initialized.
                InitializeElements();
                InitializeViewActions();
            }
            
            return View(ViewName, Model);
        }
        
        protected virtual void ProcessIndexBoundArguments()
        {
        }
        
        protected virtual string GetIndexHyperLink()
        {
            // Builds a relative link from the area, controller and action. With the
            // CatalogItemsAdvancedPriceList perspective, and assuming that value formats as its
            // enum name, the result is
            // "Tendering/BuyerCatalogBoQItemList/Index?Perspective=CatalogItemsAdvancedPriceList".
            StringBuilder link = new StringBuilder();
            link.Append("Tendering/BuyerCatalogBoQItemList/Index");

            // Only the perspective is appended, so the link carries neither the catalog id nor the
            // lot id passed to Index.
            link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return link.ToString();
        }
        
        protected override string GetHyperLink()
        {
            string link = null;

            // Returns a link only for a model created by the Index init action; in every other
            // case, including a null model, it returns null.
            if(Model != null && Model.InitAction == BuyerCatalogBoQItemListInitActionEnum.Index)
            {
                link = GetIndexHyperLink();
            }
            return link;
        }
        
        protected override string GetPageId()
        {
            string pageId = null;
            if(Model != null)
            {
                // Only this perspective gets a page id; any other perspective gives null.
                if(Model.CurrentPerspective == BuyerCatalogBoQItemListPerspectiveEnum.CatalogItemsAdvancedPriceList)
                {
                    pageId = "10006687"; 
                }
            }else
            {
                // With no model the same page id is returned, so a null model does not give a null
                // id.
                pageId = "10006687";
            }
            return pageId;
        }
        
        protected override string GetPackageId()
        {
            string pageId = null;
            if(Model != null)
            {
                // Same perspective rule as the page id, but a null model gives null here.
                if(Model.CurrentPerspective == BuyerCatalogBoQItemListPerspectiveEnum.CatalogItemsAdvancedPriceList)
                {
                    pageId = "tendering.10006687"; 
                }
            }
            return pageId;
        }
        #endregion

        #region Default implementation for Actions

        #region Index
        
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model keeps
            // its current values. CurrentPageName is not set in that case.
            if(!AvoidCallingInitTransaction)
            {
                ServiceResponse::InitBuyerCatalogBoQItemListModelResponseMessage resp = null;
                // The service client is created for this call and disposed by the using block. The
                // response is kept in the outer variable, so FillModel runs after the client is
                // closed.
                using(var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // The request is built with the current user context.
                    var req = new ServiceResponse::InitBuyerCatalogBoQItemListModelRequestMessage(CurrentUserContext);
                   
                   
                    // The request is filled before the call, so the catalog and lot ids are
                    // included for the Index init action.
                    FillInitModelRequestMessage(req);         
                    resp = serviceClient.InitBuyerCatalogBoQItemListModel(req);
                }
                // The response goes to FillModel, which reads its CurrentCatalog,
                // PriceListQuestion and SuppliersAnswers.
                FillModel(resp);
                // Sets the page name from a screen-label lookup for this screen code, called with
                // the literal "Buyer Catalog BoQ Item List".
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Catalog BoQ Item List"));
            }
        }
        
        protected virtual void FillModel(ServiceResponse::InitBuyerCatalogBoQItemListModelResponseMessage resp)
        {
            // Each model part is replaced only when the response carries it. The adapter gets the
            // current value and the response part, and OriginalValue is then set to the
            // transformed value.
            if(resp.CurrentCatalog != null)
            {
                Model.CurrentCatalog.Value = TenderingModelsAdapter.Transform(Model.CurrentCatalog.Value, resp.CurrentCatalog);
                Model.CurrentCatalog.OriginalValue = Model.CurrentCatalog.Value;
            }
            // The price-list question follows the same rule with the support adapter.
            if(resp.PriceListQuestion != null)
            {
                Model.PriceListQuestion.Value = TenderingSupportModelsAdapter.Transform(Model.PriceListQuestion.Value, resp.PriceListQuestion);
                Model.PriceListQuestion.OriginalValue = Model.PriceListQuestion.Value;
            }
            // An empty answer list counts as missing: with Count 0 the tree created in
            // InitializeModelAttributes stays as it was.
            if(resp.SuppliersAnswers != null && resp.SuppliersAnswers.Count > 0)
            {
                Model.SuppliersAnswers.Value = TenderingSupportModelsAdapter.Transform(Model.SuppliersAnswers.Value, resp.SuppliersAnswers);
                Model.SuppliersAnswers.OriginalValue = Model.SuppliersAnswers.Value;
            }
            // Runs after all three parts have been handled, so an override sees the filled model.
            OnAfterFillModel();
        }
        
        protected virtual void FillInitModelRequestMessage(ServiceResponse::InitBuyerCatalogBoQItemListModelRequestMessage req)
        {
            // Only the Index init action fills the request. For any other init action the request
            // carries just the user context.
            if(Model.InitAction == BuyerCatalogBoQItemListInitActionEnum.Index)
            {
                req.CatalogId = this._indexBCatId;
                req.LotUniqueId = this._indexLotUniqueId;
                // The init action name is sent as the text "Index".
                req.ControllerInitActionName = BuyerCatalogBoQItemListInitActionEnum.Index.ToString();
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
