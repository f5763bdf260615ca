/*
 * Serves a screen for searching company groups and picking one, as an abstract MVC controller
 * bound to BuyerDossierEditFirstStepModel. InitializeElements builds a tree of view elements from
 * the root form down. Each Initialize method runs only while its field is null, stores the new
 * element in that field, then builds its children and adds them. The Search button calls
 * SearchCompanies with the textbox value, and each grid row's Select link calls SelectCompanyGroup
 * with that row's group id and name. Index, SelectCompanyGroup, SearchCompanies and Cancel share
 * one guard sequence before calling an overridable Internal method.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives
    
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Translator;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Services;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary.MetaModels;
    using System.Web.UI.WebControls;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.BusinessItemLibrary.MVC;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.DataSheetManager;
    using AlneDex.Mvc;
    using AlneDex.Services;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Operations.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Community.Companies.Models.Generated;
    #endregion
    
    /// <summary>
    /// Abstract, so a derived controller supplies the real behaviour by overriding the virtual
    /// Internal methods and the empty Process...BoundArguments hooks. The generic argument fixes
    /// the type of Model, which is why members such as CompaniesSearchResults, FoundDossiers and
    /// ViewAddressDetails can be used below without casts.
    /// </summary>
    public abstract class SelectCompaniesSupportControllerGenerated : BusinessLineSupportControllerBase<Models.BuyerDossierEditFirstStepModel>
    {
        /// <summary>
        /// Every click trigger built below copies AREA_NAME and CONTROLLER_NAME, and the AreaName
        /// and ControllerName overrides return them too. Changing either value moves the routing
        /// target of all buttons and links together with the controller's own identity.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "SelectCompaniesSupport";
        /// <summary>
        /// Each View call goes through the ViewName property, which returns this path. The .aspx
        /// page therefore lives in the BuyerDossierEditFirstStep views folder, not in a folder
        /// named after this controller.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/BuyerDossierEditFirstStep/SelectCompaniesSupportView.aspx";
        
        #region Members
        /// <summary>
        /// Each element field stays null until its Initialize method runs. That method's null check
        /// then makes later calls return early, so one controller instance builds each element at
        /// most once until CleanElements resets the field.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainerTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        protected MVCViewFieldSet _fdsSearchRegion1P2Gen;
        protected MVCViewTable _fdsSearchRegion1P2GenTblSearchTable;
        protected MVCViewTableRow _fdsSearchRegion1P2GenTblSearchTableTrRow1;
        protected MVCViewTableCell _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1;
        protected MVCViewLabel _lblSearchFor1Gen;
        protected MVCViewTableCell _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2;
        /// <summary>
        /// The Search trigger reads this field through a lambda, so the argument refers to whatever
        /// textbox instance the field holds when the trigger is evaluated, not when the trigger was
        /// built.
        /// </summary>
        protected MVCViewTextBox _txtSearchCompaniesInputText;
        protected MVCViewTableCell _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsSearchRegion1P2GenTblSearchTableTrRow2;
        protected MVCViewTableCell _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2;
        protected MVCViewDiv _fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons;
        protected MVCViewButton _btnCancelAndClose1Gen;
        protected MVCViewButton _btnSearchGen;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;
        /// <summary>
        /// The results grid. Its rows are produced per item of Model.CompaniesSearchResults by the
        /// row creator set up in InitializeCompaniesElement.
        /// </summary>
        protected MVCViewGrid _grdCompanies;
        /// <summary>
        /// These three fields hold the raw action arguments. SelectCompanyGroup and SearchCompanies
        /// write them as their first step, before the model null check, so the values are set even
        /// when the request ends by closing the modal.
        /// </summary>
        private long? _selectCompanyGroupGroupId;
        private string _selectCompanyGroupGroupName;
        private string _searchCompaniesInputText;
        #endregion
        
        #region AvailableScreenCodes
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes. It is null until the first call and
        /// afterwards holds the single list that every later call returns.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// Builds the list on first use with one screen code and returns the same instance on every
        /// call. A caller that adds to or removes from the returned list changes what later callers
        /// see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if ((availableScreenCodes == null))
            {
                availableScreenCodes = new List<string>();
                this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierEditFirstStep");
            }
            return availableScreenCodes;
        }
        #endregion
        
        #region All Properties
        /// <summary>
        /// The same "BusinessLine" literal is passed as the last argument of every
        /// CreditManagementHelper.CreditViewAction call below.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        /// <summary>
        /// Used as the prefix of the credit codes recorded after successful actions. For example, a
        /// successful Index records "BusinessLine.Tendering.SelectCompanies" +
        /// ".SelectCompaniesSupport.Index". It differs from the single breadcrumb code, which names
        /// the BuyerDossierEditFirstStep screen.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.SelectCompanies";
            }
        }
        /// <summary>
        /// Filled by SelectCompanyGroup from its groupId argument. MVC model binding leaves a long?
        /// parameter null when the query string has no groupId value, so a null here means no group
        /// id arrived.
        /// </summary>
        public long? SelectCompanyGroupGroupId
        {
            get
            {
                return _selectCompanyGroupGroupId;
            }
            set
            {
                _selectCompanyGroupGroupId = value;
            }
        }
        /// <summary>
        /// Filled by SelectCompanyGroup from its groupName argument. It may be null if the request
        /// carried no groupName.
        /// </summary>
        public string SelectCompanyGroupGroupName
        {
            get
            {
                return _selectCompanyGroupGroupName;
            }
            set
            {
                _selectCompanyGroupGroupName = value;
            }
        }
        /// <summary>
        /// Filled by SearchCompanies from inputText, unchanged. Nothing in this class reads it
        /// afterwards; it is exposed so overriding code can use the entered text.
        /// </summary>
        public string SearchCompaniesInputText
        {
            get
            {
                return _searchCompaniesInputText;
            }
            set
            {
                _searchCompaniesInputText = value;
            }
        }
        #endregion
        
        #region Initialisation Functionality
        #region Initialize Main Form Elements
        /// <summary>
        /// This method is used for initialization of the main form
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Root of the element tree. If the form already exists the whole method is skipped, so
            // children are not rebuilt or added a second time.
            if ((this._frmMainForm == null))
            {
                MVCViewForm localFrmMainForm = new MVCViewForm(null);
                localFrmMainForm.Controller = this;
                localFrmMainForm.Id = "frmMainForm";
                // The field is assigned before the container initializer runs because that
                // initializer reads this._frmMainForm as its ParentElement. Reversing the two
                // steps would give the container table a null parent.
                this._frmMainForm = localFrmMainForm;
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerTableElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainerTable);
                // The view reaches the tree through this ViewData key. Renaming the key without
                // changing the page would leave the page without its form.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        /// <summary>
        /// This method is used for initialization of the main form tblContainerTable table element
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if ((this._frmMainFormTblContainerTable == null))
            {
                MVCViewTable localFrmMainFormTblContainerTable = new MVCViewTable(null);
                localFrmMainFormTblContainerTable.Controller = this;
                localFrmMainFormTblContainerTable.Id = "frmMainForm_tblContainerTable";
                localFrmMainFormTblContainerTable.CssClass = "FormContainer";
                // Every child element gets its ParentElement from the field its caller has just
                // assigned. Each initializer therefore depends on being called from its parent's
                // initializer, or after that parent exists.
                localFrmMainFormTblContainerTable.ParentElement = this._frmMainForm;
                this._frmMainFormTblContainerTable = localFrmMainFormTblContainerTable;
                this._frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerTableRow1Element();
                this._frmMainFormTblContainerTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1);
            }
        }
        /// <summary>
        /// This method is used for initialization of the main form tblContainerTable.trRow1 table row element
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if ((this._frmMainFormTblContainerTableTrRow1 == null))
            {
                MVCViewTableRow localFrmMainFormTblContainerTableTrRow1 = new MVCViewTableRow(null);
                localFrmMainFormTblContainerTableTrRow1.Controller = this;
                localFrmMainFormTblContainerTableTrRow1.Id = "frmMainForm_tblContainerTable_trRow1";
                localFrmMainFormTblContainerTableTrRow1.ParentElement = this._frmMainFormTblContainerTable;
                this._frmMainFormTblContainerTableTrRow1 = localFrmMainFormTblContainerTableTrRow1;
                // Table rows keep their cells in a Cells collection, while tables, cells,
                // fieldsets and divs keep theirs in ChildElements. The collection must be created
                // here before Add is called on it.
                this._frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1Element();
                this._frmMainFormTblContainerTableTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }
        /// <summary>
        /// This method is used for initialization of the main form tblContainerTable.trRow1.tdCell1 table cell element
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1 == null))
            {
                MVCViewTableCell localFrmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell(null);
                localFrmMainFormTblContainerTableTrRow1TdCell1.Controller = this;
                localFrmMainFormTblContainerTableTrRow1TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1";
                localFrmMainFormTblContainerTableTrRow1TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1;
                this._frmMainFormTblContainerTableTrRow1TdCell1 = localFrmMainFormTblContainerTableTrRow1TdCell1;
                this._frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerTableRow1Cell1MainTableElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            }
        }
        /// <summary>
        /// This method is used for initialization of the main form tblContainerTable.trRow1.tdCell1.tblMainTable table element
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            // The inner "Form" table gets two rows in this order: the top row holding the search
            // fieldset, then row 2 holding the results grid.
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null))
            {
                MVCViewTable localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable(null);
                localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Controller = this;
                localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable";
                localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTable.CssClass = "Form";
                localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);
            }
        }
        /// <summary>
        /// This method is used for initialization of the main form tblContainerTable.trRow1.tdCell1.tblMainTable.trTopRow table row element
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement()
        {
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow == null))
            {
                MVCViewTableRow localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow(null);
                localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Controller = this;
                localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow";
                localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }
        /// <summary>
        /// This method is used for initialization of the main form tblContainerTable.trRow1.tdCell1.tblMainTable.trTopRow.tdCell1 table cell element
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element()
        {
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null))
            {
                MVCViewTableCell localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell(null);
                localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.Controller = this;
                localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1";
                localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchRegion1P2GenElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(this._fdsSearchRegion1P2Gen);
            }
        }
        /// <summary>
        /// This method is used for initialization of the searchRegion1P2Gen element
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenElement()
        {
            // Builds the fieldset that wraps the search controls. Unlike the layout tables, it
            // passes a screen-element key to its constructor and sets a separate SentenceCode for
            // its help text.
            if ((this._fdsSearchRegion1P2Gen == null))
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three start
                // with the same default text "Search for Company Groups".
                StringValueWrapper localText = new StringValueWrapper("Search for Company Groups");
                MVCViewFieldSet localFdsSearchRegion1P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SelectCompanies.fdsSearchRegion1P2Gen");
                localFdsSearchRegion1P2Gen.Controller = this;
                localFdsSearchRegion1P2Gen.Id = "fdsSearchRegion1P2Gen";
                localFdsSearchRegion1P2Gen.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;
                localFdsSearchRegion1P2Gen.HelpText = localText;
                localFdsSearchRegion1P2Gen.Title = localText;
                localFdsSearchRegion1P2Gen.Legend = localText;
                localFdsSearchRegion1P2Gen.SentenceCode = "BusinessLine.Tendering.SelectCompanies.fdsSearchRegion1P2Gen.ScreenElementHelpText";
                this._fdsSearchRegion1P2Gen = localFdsSearchRegion1P2Gen;
                this._fdsSearchRegion1P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchRegion1P2GenSearchTableElement();
                this._fdsSearchRegion1P2Gen.ChildElements.Add(this._fdsSearchRegion1P2GenTblSearchTable);
            }
        }
        /// <summary>
        /// This method is used for initialization of the searchRegion1P2Gen.searchTable table element
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableElement()
        {
            // Two rows in this order: row 1 holds the label, textbox and validation cells; row 2
            // holds the buttons.
            if ((this._fdsSearchRegion1P2GenTblSearchTable == null))
            {
                MVCViewTable localFdsSearchRegion1P2GenTblSearchTable = new MVCViewTable(null);
                localFdsSearchRegion1P2GenTblSearchTable.Controller = this;
                localFdsSearchRegion1P2GenTblSearchTable.Id = "fdsSearchRegion1P2Gen_tblSearchTable";
                localFdsSearchRegion1P2GenTblSearchTable.CssClass = "Form";
                localFdsSearchRegion1P2GenTblSearchTable.ParentElement = this._fdsSearchRegion1P2Gen;
                this._fdsSearchRegion1P2GenTblSearchTable = localFdsSearchRegion1P2GenTblSearchTable;
                this._fdsSearchRegion1P2GenTblSearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchRegion1P2GenSearchTableRow1Element();
                this._fdsSearchRegion1P2GenTblSearchTable.ChildElements.Add(this._fdsSearchRegion1P2GenTblSearchTableTrRow1);
                this.InitializeSearchRegion1P2GenSearchTableRow2Element();
                this._fdsSearchRegion1P2GenTblSearchTable.ChildElements.Add(this._fdsSearchRegion1P2GenTblSearchTableTrRow2);
            }
        }
        /// <summary>
        /// This method is used for initialization of the searchRegion1P2Gen.searchTable.trRow1 table row element
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow1Element()
        {
            // Adds three cells, styled Label, Field and Validation. Their count matters because
            // the single cell in row 2 spans 3 columns to line up under them.
            if ((this._fdsSearchRegion1P2GenTblSearchTableTrRow1 == null))
            {
                MVCViewTableRow localFdsSearchRegion1P2GenTblSearchTableTrRow1 = new MVCViewTableRow(null);
                localFdsSearchRegion1P2GenTblSearchTableTrRow1.Controller = this;
                localFdsSearchRegion1P2GenTblSearchTableTrRow1.Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow1";
                localFdsSearchRegion1P2GenTblSearchTableTrRow1.ParentElement = this._fdsSearchRegion1P2GenTblSearchTable;
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1 = localFdsSearchRegion1P2GenTblSearchTableTrRow1;
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeSearchRegion1P2GenSearchTableRow1Cell1Element();
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1);
                this.InitializeSearchRegion1P2GenSearchTableRow1Cell2Element();
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2);
                this.InitializeSearchRegion1P2GenSearchTableRow1Cell3Element();
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1.Cells.Add(this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3);
            }
        }
        /// <summary>
        /// This method is used for initialization of the searchRegion1P2Gen.searchTable.trRow1.tdCell1 table cell element
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow1Cell1Element()
        {
            if ((this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1 == null))
            {
                MVCViewTableCell localFdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1 = new MVCViewTableCell(null);
                localFdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1.Controller = this;
                localFdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1.Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow1_tdCell1";
                localFdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1.CssClass = "Label";
                localFdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1.ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow1;
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1 = localFdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1;
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchFor1GenElement();
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(this._lblSearchFor1Gen);
            }
        }
        /// <summary>
        /// This method is used for initialization of the searchFor1Gen element
        /// </summary>
        public virtual void InitializeSearchFor1GenElement()
        {
            // Builds the "Search for" label with one wrapper shared by HelpText, Title and Text.
            if ((this._lblSearchFor1Gen == null))
            {
                StringValueWrapper localText = new StringValueWrapper("Search for");
                MVCViewLabel localLblSearchFor1Gen = new MVCViewLabel("BusinessLine.Tendering.SelectCompanies.lblSearchFor1Gen");
                localLblSearchFor1Gen.Controller = this;
                localLblSearchFor1Gen.Id = "lblSearchFor1Gen";
                localLblSearchFor1Gen.ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1;
                localLblSearchFor1Gen.HelpText = localText;
                localLblSearchFor1Gen.Title = localText;
                localLblSearchFor1Gen.Text = localText;
                this._lblSearchFor1Gen = localLblSearchFor1Gen;
                // Text was just set to a StringValueWrapper. This branch therefore runs only if
                // that object's runtime type is StringFormatValueWrapper or derives from it.
                if ((this._lblSearchFor1Gen.Text is StringFormatValueWrapper))
                {
                    List<object> localSentenceArgs = new List<object>();
                    StringFormatValueWrapper localLblSearchFor1Gen_SentenceFormatValueWrapper = (this._lblSearchFor1Gen.Text as StringFormatValueWrapper);
                    // Each format value becomes an object with an empty SentenceCode and its value
                    // as DefaultSentence, or an empty string when the value is missing. For
                    // example, values "A" and one without a value give [{SentenceCode:"",
                    // DefaultSentence:"A"}, {SentenceCode:"", DefaultSentence:""}].
                    foreach (IValueWrapper<string> localItem in localLblSearchFor1Gen_SentenceFormatValueWrapper.Values)
                    {
                        localSentenceArgs.Add(new
                        {
                            SentenceCode = string.Empty,
                            DefaultSentence = (localItem.HasValue ? localItem.Value : string.Empty)
                        });
                    }
                    // The list is stored as JSON in the data-sentencevalues HTML attribute, so the
                    // page carries the format arguments together with the element.
                    this._lblSearchFor1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(localSentenceArgs);
                }
            }
        }
        /// <summary>
        /// This method is used for initialization of the searchRegion1P2Gen.searchTable.trRow1.tdCell2 table cell element
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow1Cell2Element()
        {
            if ((this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2 == null))
            {
                MVCViewTableCell localFdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2 = new MVCViewTableCell(null);
                localFdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2.Controller = this;
                localFdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2.Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow1_tdCell2";
                localFdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2.CssClass = "Field";
                localFdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2.ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow1;
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2 = localFdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2;
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchCompaniesInputTextElement();
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(this._txtSearchCompaniesInputText);
            }
        }
        /// <summary>
        /// This method is used for initialization of the searchCompaniesInputText element
        /// </summary>
        public virtual void InitializeSearchCompaniesInputTextElement()
        {
            if ((this._txtSearchCompaniesInputText == null))
            {
                // HelpText and Title share one wrapper with an empty default string, and no Text
                // is set, so the box starts with no preset value from this code.
                StringValueWrapper localText = new StringValueWrapper("");
                MVCViewTextBox localTxtSearchCompaniesInputText = new MVCViewTextBox("BusinessLine.Tendering.SelectCompanies.txtSearchCompaniesInputText");
                localTxtSearchCompaniesInputText.Controller = this;
                localTxtSearchCompaniesInputText.Id = "txtSearchCompaniesInputText";
                // Name is set as well as Id; Name is the field name the input uses inside the
                // form.
                localTxtSearchCompaniesInputText.Name = "txtSearchCompaniesInputText";
                localTxtSearchCompaniesInputText.ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2;
                localTxtSearchCompaniesInputText.HelpText = localText;
                localTxtSearchCompaniesInputText.Title = localText;
                this._txtSearchCompaniesInputText = localTxtSearchCompaniesInputText;
            }
        }
        /// <summary>
        /// This method is used for initialization of the searchRegion1P2Gen.searchTable.trRow1.tdCell3 table cell element
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow1Cell3Element()
        {
            // This cell stays empty: no ChildElements collection is created and nothing is added.
            // It still counts toward row 1's three columns, which row 2's ColumnSpan of 3 covers.
            if ((this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3 == null))
            {
                MVCViewTableCell localFdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3 = new MVCViewTableCell(null);
                localFdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3.Controller = this;
                localFdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3.Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow1_tdCell3";
                localFdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3.CssClass = "Validation";
                localFdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3.ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow1;
                this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3 = localFdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3;
            }
        }
        /// <summary>
        /// This method is used for initialization of the searchRegion1P2Gen.searchTable.trRow2 table row element
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow2Element()
        {
            // Row 2 has only one cell, whose field and Id use "Cell2" and "tdCell2" even though it
            // is the first cell of its row.
            if ((this._fdsSearchRegion1P2GenTblSearchTableTrRow2 == null))
            {
                MVCViewTableRow localFdsSearchRegion1P2GenTblSearchTableTrRow2 = new MVCViewTableRow(null);
                localFdsSearchRegion1P2GenTblSearchTableTrRow2.Controller = this;
                localFdsSearchRegion1P2GenTblSearchTableTrRow2.Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow2";
                localFdsSearchRegion1P2GenTblSearchTableTrRow2.ParentElement = this._fdsSearchRegion1P2GenTblSearchTable;
                this._fdsSearchRegion1P2GenTblSearchTableTrRow2 = localFdsSearchRegion1P2GenTblSearchTableTrRow2;
                this._fdsSearchRegion1P2GenTblSearchTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeSearchRegion1P2GenSearchTableRow2Cell2Element();
                this._fdsSearchRegion1P2GenTblSearchTableTrRow2.Cells.Add(this._fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2);
            }
        }
        /// <summary>
        /// This method is used for initialization of the searchRegion1P2Gen.searchTable.trRow2.tdCell2 table cell element
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow2Cell2Element()
        {
            if ((this._fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2 == null))
            {
                MVCViewTableCell localFdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2 = new MVCViewTableCell(null);
                localFdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2.Controller = this;
                localFdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2.Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow2_tdCell2";
                localFdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2.ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow2;
                // A span of 3 lets the button cell stretch across the label, field and validation
                // columns of row 1. The same span is assigned again after the children are added.
                localFdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
                this._fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2 = localFdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2;
                this._fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearchRegion1P2GenSearchTableRow2Cell2ButtonsElement();
                this._fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2.ChildElements.Add(this._fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons);
                this._fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
            }
        }
        /// <summary>
        /// This method is used for initialization of the searchRegion1P2Gen.searchTable.trRow2.tdCell2.divButtons element
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow2Cell2ButtonsElement()
        {
            if ((this._fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons == null))
            {
                // The buttons div holds Cancel and then Search, added in that order.
                MVCViewDiv localFdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons = new MVCViewDiv(null);
                localFdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons.Controller = this;
                localFdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons.Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow2_tdCell2_divButtons";
                localFdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons.CssClass = "FenlalioButtonLine";
                localFdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons.ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2;
                this._fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons = localFdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons;
                this._fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCancelAndClose1GenElement();
                this._fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(this._btnCancelAndClose1Gen);
                this.InitializeSearchGenElement();
                this._fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(this._btnSearchGen);
            }
        }
        /// <summary>
        /// This method is used for initialization of the cancelAndClose1Gen element
        /// </summary>
        public virtual void InitializeCancelAndClose1GenElement()
        {
            if ((this._btnCancelAndClose1Gen == null))
            {
                // Like the label, this button shares one text wrapper across HelpText, Title and
                // Text, and runs the same format-argument branch.
                StringValueWrapper localText = new StringValueWrapper("Cancel and close");
                MVCViewButton localBtnCancelAndClose1Gen = new MVCViewButton("BusinessLine.Tendering.SelectCompanies.btnCancelAndClose1Gen");
                localBtnCancelAndClose1Gen.Controller = this;
                localBtnCancelAndClose1Gen.Id = "btnCancelAndClose1Gen";
                localBtnCancelAndClose1Gen.ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons;
                localBtnCancelAndClose1Gen.HelpText = localText;
                localBtnCancelAndClose1Gen.Title = localText;
                localBtnCancelAndClose1Gen.Text = localText;
                this._btnCancelAndClose1Gen = localBtnCancelAndClose1Gen;
                if ((this._btnCancelAndClose1Gen.Text is StringFormatValueWrapper))
                {
                    List<object> localSentenceArgs = new List<object>();
                    StringFormatValueWrapper localBtnCancelAndClose1Gen_SentenceFormatValueWrapper = (this._btnCancelAndClose1Gen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> localItem in localBtnCancelAndClose1Gen_SentenceFormatValueWrapper.Values)
                    {
                        localSentenceArgs.Add(new
                        {
                            SentenceCode = string.Empty,
                            DefaultSentence = (localItem.HasValue ? localItem.Value : string.Empty)
                        });
                    }
                    this._btnCancelAndClose1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(localSentenceArgs);
                }
                // A click sends an Ajax GET to this controller's Cancel action, with BlockForm
                // set. The trigger takes its area and controller names from the constants, so it
                // always targets this controller.
                this._btnCancelAndClose1Gen.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // Passes the key "SelectCompaniesSupport.Cancel", the same key Cancel uses for its
                // credit check. The two strings are separate literals and must be kept equal by
                // hand.
                this.GetServiceActionConfiguration(new string[] {
                        "SelectCompaniesSupport.Cancel"}, this._btnCancelAndClose1Gen);
            }
        }
        /// <summary>
        /// This method is used for initialization of the searchGen element
        /// </summary>
        public virtual void InitializeSearchGenElement()
        {
            if ((this._btnSearchGen == null))
            {
                StringValueWrapper localText = new StringValueWrapper("Search");
                MVCViewButton localBtnSearchGen = new MVCViewButton("BusinessLine.Tendering.SelectCompanies.btnSearchGen");
                localBtnSearchGen.Controller = this;
                localBtnSearchGen.Id = "btnSearchGen";
                localBtnSearchGen.ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons;
                localBtnSearchGen.HelpText = localText;
                localBtnSearchGen.Title = localText;
                localBtnSearchGen.Text = localText;
                this._btnSearchGen = localBtnSearchGen;
                if ((this._btnSearchGen.Text is StringFormatValueWrapper))
                {
                    List<object> localSentenceArgs = new List<object>();
                    StringFormatValueWrapper localBtnSearchGen_SentenceFormatValueWrapper = (this._btnSearchGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> localItem in localBtnSearchGen_SentenceFormatValueWrapper.Values)
                    {
                        localSentenceArgs.Add(new
                        {
                            SentenceCode = string.Empty,
                            DefaultSentence = (localItem.HasValue ? localItem.Value : string.Empty)
                        });
                    }
                    this._btnSearchGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(localSentenceArgs);
                }
                // A click sends an Ajax GET to SearchCompanies. The argument named "inputText"
                // must keep that name, because MVC binds query values to action parameters by name
                // and SearchCompanies takes a parameter called inputText.
                this._btnSearchGen.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "SearchCompanies",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                // The Element lambda is resolved later, not while the trigger is
                                // built. AddEncodeUri is set on this argument only; the groupId
                                // and groupName arguments of the Select link do not set it.
                                Name = "inputText",
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => this._txtSearchCompaniesInputText,
                                    AddEncodeUri = true
                                }}})
                });
                this.GetServiceActionConfiguration(new string[] {
                        "SelectCompaniesSupport.SearchCompanies"}, this._btnSearchGen);
            }
        }
        /// <summary>
        /// This method is used for initialization of the main form tblContainerTable.trRow1.tdCell1.tblMainTable.trRow2 table row element
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element()
        {
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null))
            {
                MVCViewTableRow localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = new MVCViewTableRow(null);
                localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Controller = this;
                localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2";
                localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1);
            }
        }
        /// <summary>
        /// This method is used for initialization of the main form tblContainerTable.trRow1.tdCell1.tblMainTable.trRow2.tdCell1 table cell element
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element()
        {
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 == null))
            {
                MVCViewTableCell localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = new MVCViewTableCell(null);
                localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.Controller = this;
                localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1";
                localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = localFrmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCompaniesElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements.Add(this._grdCompanies);
            }
        }
        /// <summary>
        /// This method is used for initialization of the companies element
        /// </summary>
        public virtual void InitializeCompaniesElement()
        {
            // Builds the results grid with rows turned off for selection (IsSelectable false), two
            // header columns and a row creator. HelpText and Title share an empty wrapper.
            if ((this._grdCompanies == null))
            {
                StringValueWrapper localHelpText = new StringValueWrapper("");
                MVCViewGrid localGrdCompanies = new MVCViewGrid("BusinessLine.Tendering.SelectCompanies.grdCompanies");
                localGrdCompanies.Controller = this;
                localGrdCompanies.Id = "grdCompanies";
                // ValueNode is a lambda and reads Model.CompaniesSearchResults each time it is
                // evaluated. The rows creator further down instead receives the node object held
                // at initialization time.
                localGrdCompanies.ValueNode = () => this.Model.CompaniesSearchResults;
                localGrdCompanies.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;
                localGrdCompanies.HelpText = localHelpText;
                localGrdCompanies.Title = localHelpText;
                localGrdCompanies.TableCssClass = "FenlalioGrid";
                localGrdCompanies.IsSelectable = false;
                this._grdCompanies = localGrdCompanies;
                // The name column's Id must equal the HeaderId given to each row's name column in
                // the row creator, which links header and cells. DisplayOrderBy is false on both
                // headers.
                MVCViewGridHeaderColumn companyNameColColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectCompanies.tdCompanyNameColP2Gen@");
                companyNameColColumn.Id = "grdCompanies_thCompanyNameCol";
                companyNameColColumn.Text = new StringValueWrapper("Group Name");
                companyNameColColumn.DisplayOrderBy = false;
                this._grdCompanies.HeaderColumns.Add(companyNameColColumn);
                // The selection column has no key and empty header text, and is 10% wide. Each
                // row's cell repeats the same width.
                MVCViewGridHeaderColumn selectGroupColColumn = new MVCViewGridHeaderColumn(null);
                selectGroupColColumn.Id = "grdCompanies_thSelectGroupCol";
                selectGroupColColumn.Text = new StringValueWrapper("");
                selectGroupColColumn.DisplayOrderBy = false;
                selectGroupColColumn.Width = new Unit("10%");
                this._grdCompanies.HeaderColumns.Add(selectGroupColColumn);
                // The callback receives the row index and the row item and builds one row with two
                // columns: a span with the group name and a Select link.
                MVCViewGridRowCreator<GetAllGroupCompaniesQueryResultSetModelValueNode> localRowCreatorCompanies = new MVCViewGridRowCreator<GetAllGroupCompaniesQueryResultSetModelValueNode>((rowIdxCompanies, item) =>
                    {
                        MVCViewGridRow localGridRow = new MVCViewGridRow(this._grdCompanies, rowIdxCompanies);
                        localGridRow.Controller = this;
                        // Visibility is copied from the grid when the row is created. Changing the
                        // grid's IsVisible afterwards does not update rows that already exist.
                        localGridRow.IsVisible = this._grdCompanies.IsVisible;
                        MVCViewGridColumn localCompaniestd_thCompanyNameCol = new MVCViewGridColumn(localGridRow, null);
                        // Column Ids are the same on every row. Only the inner span and link Ids
                        // carry the row index, for example row 2 gives
                        // "tdCompanyNameColP2Gen_spnCompanyName_2" and "lnkSelectGroupP3Gen_2".
                        localCompaniestd_thCompanyNameCol.Id = "grdCompaniestd_thCompanyNameCol";
                        localCompaniestd_thCompanyNameCol.HeaderId = "grdCompanies_thCompanyNameCol";
                        localGridRow.Columns.Add(localCompaniestd_thCompanyNameCol);
                        MVCViewSpan localTdCompanyNameColP2GenCompanyName = this.InitializeCompanyNameColP2GenCompanyNameElement(localCompaniestd_thCompanyNameCol, item, rowIdxCompanies);
                        localCompaniestd_thCompanyNameCol.Elements.Add(localTdCompanyNameColP2GenCompanyName);
                        MVCViewGridColumn localCompaniestd_thSelectGroupCol = new MVCViewGridColumn(localGridRow, null);
                        localCompaniestd_thSelectGroupCol.Id = "grdCompaniestd_thSelectGroupCol";
                        localCompaniestd_thSelectGroupCol.HeaderId = "grdCompanies_thSelectGroupCol";
                        localCompaniestd_thSelectGroupCol.Width = new Unit("10%");
                        localGridRow.Columns.Add(localCompaniestd_thSelectGroupCol);
                        MVCViewLink localSelectGroupP3Gen = this.InitializeSelectGroupP3GenElement(localCompaniestd_thSelectGroupCol, item, rowIdxCompanies);
                        localCompaniestd_thSelectGroupCol.Elements.Add(localSelectGroupP3Gen);
                        return localGridRow;
                    });
                // Pairs the result node with the per-row callback. The node is passed as it is at
                // this moment, and it is not checked for null first.
                MVCViewGridCollectionValueNodeRowsCreator<GetAllGroupCompaniesQueryResultSetModelValueNode, GetAllGroupCompaniesQueryResultSetModel> localRowsCreatorCompanies = new MVCViewGridCollectionValueNodeRowsCreator<GetAllGroupCompaniesQueryResultSetModelValueNode, GetAllGroupCompaniesQueryResultSetModel>(this.Model.CompaniesSearchResults, localRowCreatorCompanies);
                this._grdCompanies.RowCreator = localRowsCreatorCompanies;
                // A node identifier is attached only when the results node exists and IsEnabled is
                // true. The && stops evaluation before IsEnabled when the node is null.
                if (((this.Model.CompaniesSearchResults != null)
                            && this.Model.CompaniesSearchResults.IsEnabled))
                {
                    // The identifier is named "grdCompanies", the same value as the grid's Id.
                    MVCViewElementNodeIdentifier localIGridCompanies = new MVCViewElementNodeIdentifier(this.Model.CompaniesSearchResults);
                    localIGridCompanies.Name = "grdCompanies";
                    this.Model.CompaniesSearchResults.NodeId = localIGridCompanies;
                }
            }
        }
        /// <summary>
        /// This method is used for initialization of the companies.tdCompanyNameCol grid row column element
        /// </summary>
        public virtual MVCViewSpan InitializeCompanyNameColP2GenCompanyNameElement(MVCViewElement companyNameColColumn, GetAllGroupCompaniesQueryResultSetModelValueNode item, int rowIdxCompanies)
        {
            // Called once per row, so every row gets a new span; no field caches it.
            MVCViewSpan localTdCompanyNameColP2GenCompanyName = new MVCViewSpan(null);
            localTdCompanyNameColP2GenCompanyName.Controller = this;
            localTdCompanyNameColP2GenCompanyName.Id = string.Format("tdCompanyNameColP2Gen_spnCompanyName_{0}", rowIdxCompanies);
            localTdCompanyNameColP2GenCompanyName.ParentElement = companyNameColColumn;
            // The span shows the item's Name node only when the item and its Name both have
            // values, otherwise null. Because && stops early, item.Value is never read when the
            // item itself has no value.
            localTdCompanyNameColP2GenCompanyName.Text = ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null);
            // Here Text is the model's Name node, or null. The branch depends on that node's
            // runtime type, and `is` is false for null, so a missing name skips it.
            if ((localTdCompanyNameColP2GenCompanyName.Text is StringFormatValueWrapper))
            {
                List<object> localSentenceArgs = new List<object>();
                StringFormatValueWrapper localTdCompanyNameColP2GenCompanyName_SentenceFormatValueWrapper = (localTdCompanyNameColP2GenCompanyName.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> localItem in localTdCompanyNameColP2GenCompanyName_SentenceFormatValueWrapper.Values)
                {
                    localSentenceArgs.Add(new
                    {
                        SentenceCode = string.Empty,
                        DefaultSentence = (localItem.HasValue ? localItem.Value : string.Empty)
                    });
                }
                localTdCompanyNameColP2GenCompanyName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(localSentenceArgs);
            }
            return localTdCompanyNameColP2GenCompanyName;
        }
        /// <summary>
        /// This method is used for initialization of the selectGroupP3Gen element
        /// </summary>
        public virtual MVCViewLink InitializeSelectGroupP3GenElement(MVCViewElement selectGroupColColumn, GetAllGroupCompaniesQueryResultSetModelValueNode item, int rowIdxCompanies)
        {
            // Every row's link gets its own wrapper with "Select" as HelpText, Title and Text.
            StringValueWrapper localText = new StringValueWrapper("Select");
            MVCViewLink localLnkSelectGroupP3Gen = new MVCViewLink("BusinessLine.Tendering.SelectCompanies.lnkSelectGroupP3Gen@");
            localLnkSelectGroupP3Gen.Controller = this;
            localLnkSelectGroupP3Gen.Id = string.Format("lnkSelectGroupP3Gen_{0}", rowIdxCompanies);
            localLnkSelectGroupP3Gen.ParentElement = selectGroupColColumn;
            localLnkSelectGroupP3Gen.HelpText = localText;
            localLnkSelectGroupP3Gen.Title = localText;
            localLnkSelectGroupP3Gen.Text = localText;
            // The delegate always returns false when it is evaluated, so the link's new-window
            // flag is false for every row.
            localLnkSelectGroupP3Gen.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            if ((localLnkSelectGroupP3Gen.Text is StringFormatValueWrapper))
            {
                List<object> localSentenceArgs = new List<object>();
                StringFormatValueWrapper localLnkSelectGroupP3Gen_SentenceFormatValueWrapper = (localLnkSelectGroupP3Gen.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> localItem in localLnkSelectGroupP3Gen_SentenceFormatValueWrapper.Values)
                {
                    localSentenceArgs.Add(new
                    {
                        SentenceCode = string.Empty,
                        DefaultSentence = (localItem.HasValue ? localItem.Value : string.Empty)
                    });
                }
                localLnkSelectGroupP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(localSentenceArgs);
            }
            // A click sends an Ajax GET to SelectCompanyGroup. The argument names "groupId" and
            // "groupName" match that action's parameters, so MVC binds them by name.
            localLnkSelectGroupP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = CONTROLLER_NAME,
                ActionName = "SelectCompanyGroup",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                // Id and Name are read from item.Value once, when the link is
                                // built, unlike the textbox argument, which uses a lambda. The
                                // explicit cast throws InvalidCastException if item.Value is not a
                                // GetAllGroupCompaniesQueryResultSetModelGenerated.
                                Name = "groupId",
                                Value = ((GetAllGroupCompaniesQueryResultSetModelGenerated)(item.Value)).Id},
                            new MVCViewArgument {
                                Name = "groupName",
                                Value = ((GetAllGroupCompaniesQueryResultSetModelGenerated)(item.Value)).Name}})
            });
            // Passes the key "SelectCompaniesSupport.SelectCompanyGroup", the same string
            // SelectCompanyGroup uses for its credit check, so the two must stay equal.
            this.GetServiceActionConfiguration(new string[] {
                        "SelectCompaniesSupport.SelectCompanyGroup"}, localLnkSelectGroupP3Gen);
            return localLnkSelectGroupP3Gen;
        }
        /// <summary>
        /// Runs the base initialization first, then builds the element tree, then calls the
        /// OnAfterInitializeElements hook, so the hook sees a built tree. A second call rebuilds
        /// nothing because of the null checks, unless CleanElements ran in between.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        /// <summary>
        /// Sets the element fields listed here back to null, so the next InitializeMainFormElement
        /// call passes its null checks and builds the cleared elements again.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormTblContainerTable = null;
            this._frmMainFormTblContainerTableTrRow1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            this._fdsSearchRegion1P2Gen = null;
            this._fdsSearchRegion1P2GenTblSearchTable = null;
            this._fdsSearchRegion1P2GenTblSearchTableTrRow1 = null;
            this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1 = null;
            this._lblSearchFor1Gen = null;
            this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2 = null;
            this._txtSearchCompaniesInputText = null;
            this._fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3 = null;
            this._fdsSearchRegion1P2GenTblSearchTableTrRow2 = null;
            this._fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2 = null;
            this._fdsSearchRegion1P2GenTblSearchTableTrRow2TdCell2DivButtons = null;
            this._btnCancelAndClose1Gen = null;
            this._btnSearchGen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = null;
        }
        protected override void SetModelDefaultValues()
        {
            // Only fills a missing value. For example, an existing true stays true, while a
            // value-less node gets an explicit false.
            if (!this.Model.ViewAddressDetails.HasValue)
            {
                this.Model.ViewAddressDetails.Value = new bool?(false);
            }
        }
        /// <summary>
        /// Assigns fresh, empty values to five model attributes, replacing whatever they held
        /// before.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.FoundBusinessOperations.Value = new NodeBase<OperationModelValueNode>();
            this.Model.FoundDossiers.Value = new NodeBase<BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
            this.Model.OperationSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel();
            this.Model.DossierSearchCriteria.Value = new BuyerRelatedDossierSearchQueryParametersModel();
            this.Model.CompaniesSearchResults.Value = new NodeBase<GetAllGroupCompaniesQueryResultSetModelValueNode>();
            // InitializeChildNodes is called on the node assigned just above, so it must stay
            // after that assignment.
            this.Model.CompaniesSearchResults.Value.InitializeChildNodes();
        }
        #endregion
        #endregion
        #region MainForm Submit Methods
        /// <summary>
        /// This method is used for MainForm form data to the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion
        
        #region WebActions
        #region Index
        /// <summary>
        /// GET only. It follows the same guard sequence as the other actions: close when there is
        /// no model, check credits, run the before-action meta action, call the overridable
        /// Internal method, run the after-action meta action, and record the credit only if the
        /// action succeeded.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // With no model the request returns CloseModal() at once, before any credit check,
            // meta action or rendering.
            if ((this.Model == null))
            {
                return this.CloseModal();
            }
            // The default result. It is what the caller receives on the failure paths below when
            // the request is Ajax, because those paths only add a message.
            ActionResult actionResult = new EmptyResult();
            // The key passed here must match the one used for "SelectCompaniesSupport.Index"
            // elsewhere in the credit flow.
            if (this.HasCreditsToPerformAction("SelectCompaniesSupport.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = this.IndexInternal();
                    // The after-action meta action runs once IndexInternal returns, before the
                    // success check, whatever result IndexInternal produced.
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        // Produces the code
                        // "BusinessLine.Tendering.SelectCompanies.SelectCompaniesSupport.Index".
                        // It is recorded only when IsActionSuccesful() is true.
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".SelectCompaniesSupport.Index"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    // For a full-page request the elements are built and the whole view is
                    // rendered so the failure message can be shown. An Ajax request gets the
                    // EmptyResult instead.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same branch pattern as the failed meta action: add a message, then render the
                // full view only for non-Ajax requests.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Builds the elements before InitializeViewActions, then renders the view with the current
        /// model.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }
        #endregion
        #region SelectCompanyGroup
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectCompanyGroup(long? groupId, string groupName)
        {
            // The arguments are stored before the model check. When model storage is enabled, the
            // hook and the context URL update run even if the request then closes because there is
            // no model.
            this._selectCompanyGroupGroupId = groupId;
            this._selectCompanyGroupGroupName = groupName;
            if (this.ModelStorageEnabled)
            {
                // The empty hook runs after the fields are set, so an override can read
                // SelectCompanyGroupGroupId and SelectCompanyGroupGroupName.
                this.ProcessSelectCompanyGroupBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((this.Model == null))
            {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("SelectCompaniesSupport.SelectCompanyGroup"))
            {
                if (this.ExecuteBeforeActionMetaAction("SelectCompanyGroup"))
                {
                    actionResult = this.SelectCompanyGroupInternal();
                    this.ExecuteAfterActionMetaAction("SelectCompanyGroup");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".SelectCompaniesSupport.SelectCompanyGroup"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectCompanyGroup");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// As written here it ignores the chosen group and only re-renders the view. A derived
        /// class overriding it can read the stored id and name.
        /// </summary>
        protected virtual ActionResult SelectCompanyGroupInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// This method is used to parse the action arguments
        /// </summary>
        protected virtual void ProcessSelectCompanyGroupBoundArguments()
        {
        }
        #endregion
        #region SearchCompanies
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SearchCompanies(string inputText)
        {
            // inputText is stored exactly as bound, so it is null when the query has no inputText
            // value and may be an empty string.
            this._searchCompaniesInputText = inputText;
            if (this.ModelStorageEnabled)
            {
                this.ProcessSearchCompaniesBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((this.Model == null))
            {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("SelectCompaniesSupport.SearchCompanies"))
            {
                if (this.ExecuteBeforeActionMetaAction("SearchCompanies"))
                {
                    actionResult = this.SearchCompaniesInternal();
                    this.ExecuteAfterActionMetaAction("SearchCompanies");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".SelectCompaniesSupport.SearchCompanies"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SearchCompanies");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Only re-renders. It neither reads the stored search text nor changes
        /// Model.CompaniesSearchResults, so the grid shows whatever results the model already
        /// holds.
        /// </summary>
        protected virtual ActionResult SearchCompaniesInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// This method is used to parse the action arguments
        /// </summary>
        protected virtual void ProcessSearchCompaniesBoundArguments()
        {
        }
        #endregion
        #region Cancel
        /// <summary>
        /// Takes no arguments and follows the same guard sequence as Index.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            if ((this.Model == null))
            {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("SelectCompaniesSupport.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    // CancelInternal closes the modal without rendering a view. The after-action
                    // meta action and the credit record still follow, as for the other actions.
                    actionResult = this.CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".SelectCompaniesSupport.Cancel"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
        protected virtual ActionResult CancelInternal()
        {
            return this.CloseModal();
        }
        #endregion
        #region CompaniesOrderBy
        /// <summary>
        /// Unlike the other actions it skips the model check, the credit check and the meta actions
        /// and simply delegates. Both grid header columns set DisplayOrderBy to false.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CompaniesOrderBy(string columnId, string sort)
        {
            return this.CompaniesOrderByInternal(columnId, sort);
        }
        protected virtual ActionResult CompaniesOrderByInternal(string columnId, string sort)
        {
            // Returns an EmptyResult, so an order-by request changes nothing unless a derived
            // class overrides this method.
            return new EmptyResult();
        }
        #endregion
        #endregion
        #region Helper Methods
        /// <summary>
        /// This method is used to determine if this controller is designed to be used to support other controllers
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                // Always true for this controller.
                return true;
            }
        }
        /// <summary>
        /// This method is used to dynamically search for model values to attach validation expressions and other MVC attributes
        /// </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object returnModelAttribute = null;
            // Only the exact, case-sensitive path "Model_CompaniesSearchResults" is recognised.
            // Any other path, for example "model_CompaniesSearchResults", leaves the result null.
            switch (modelAttributePath)
            {
                case "Model_CompaniesSearchResults":
                    returnModelAttribute = this.Model.CompaniesSearchResults;
                    break;
            }
            // `is` is false for null, so an unknown path, or a CompaniesSearchResults that is null
            // or not an INode, returns null.
            if ((returnModelAttribute is INode))
            {
                return (returnModelAttribute as INode);
            }
            return null;
        }
        #endregion
    }
}
