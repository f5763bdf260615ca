/*
 * Builds, on demand, a server-side tree of view elements for a screen where companies are searched
 * for and selected: a form, its container table, that table's first row, the row's first cell and
 * then a main table inside it. Each Initialize method creates its element only while its field is
 * still null, sets the element's id and parent, gives it an empty child collection, calls the
 * initializer one level down and adds that result as its child. Calling InitializeMainFormElement
 * therefore builds the chain from the top and publishes the form in ViewData. The remaining
 * members supply fixed screen identifiers, an empty breadcrumb list, search parameters and popup
 * keys.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Users;
using AlneDex.Mvc.Marketplace;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.DataLayer.DataElements;
using AlneDex.CommonBusiness.ParameterTypes;
using AlneDex.CommonBusiness.Helper;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MetaModels.ServiceRuntime;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractCompanySelectionControllerGenerated : MarketplaceSupportControllerBase<ContractCompanySelectionModel>
    {
        private const string CONTROLLER_NAME = "ContractCompanySelection";
        /// <summary>
        /// Returned by the ViewName override, so the view resolved for this controller carries this
        /// name.
        /// </summary>
        private const string VIEW_NAME = "ContractCompanySelection";
        private ContractCompanySelectionPerspectiveEnum? _currentPerspective = null;

        private ContractCompanySelectionInitActionEnum? _currentInitAction = null;

        /// <summary>
        /// The element fields mirror the page layout, and each long name spells the path from the
        /// form down to its element. Each Initialize method assigns its field once; later calls
        /// find it non-null and reuse the same instance.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainerTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;
        /// <summary>
        /// Fields with short names hold the individual controls (spans, labels, links, buttons,
        /// repeater, radio group and grid). The long path names hold the tables, rows, cells and
        /// divs that lay them out.
        /// </summary>
        protected MVCViewSpan _spnSearchForCompanyToSelectGen;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell1;
        protected MVCViewLabel _lblSearchGen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell2;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell3;
        protected MVCViewTableRow _trCategoryInvitationTableRow;
        protected MVCViewTableCell _trCategoryInvitationTableRowTdCell1;
        protected MVCViewSpan _spnCategoryInvitationTableLabel;
        protected MVCViewTableCell _trCategoryInvitationTableRowTdCell2;
        protected MVCViewTable _tblCategoryInvitationTableGrid;
        protected MVCViewTableRow _tblCategoryInvitationTableGridTrCategoriesGridRow;
        protected MVCViewTableCell _tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1;
        protected MVCViewRepeater _rptCategoriesRepeater;
        protected MVCViewTableRow _tblCategoryInvitationTableGridTrCategoriesButtonsRow;
        protected MVCViewTableCell _tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1;
        protected MVCViewDiv _tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1;
        protected MVCViewLink _lnkAddNewCategories;
        protected MVCViewTableRow _trRegionInvitationTableRow;
        protected MVCViewTableCell _trRegionInvitationTableRowTdCell1;
        protected MVCViewSpan _spnRegionInvitationTableLabel;
        protected MVCViewTableCell _trRegionInvitationTableRowTdCell2;
        protected MVCViewTableRow _trRegionsSearchRow;
        protected MVCViewSpan _spnUsualSuppliersSelectionLabel;
        protected MVCViewRadioButtonGroup _rdbgUsualSupplierInvitationRadioButton;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRowTdCell1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRowTdCell2;
        protected MVCViewButton _btnSearchCompanies;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRowTdCell3;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1;
        protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1DivMultipleCompaniesSearchMatchingResultsDiv;
        protected MVCViewGrid _grdCompaniesMatchingResults;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1;
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1TdCell1;
        protected MVCViewSpan _spnIfYouDontFindTheSupplierThatYoGen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1TdCell2;
        protected MVCViewButton _btnCreateNewGen;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1;
        protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1DivButtons;
        protected MVCViewButton _btnCancelGen;
        protected MVCViewButton _btnSelectGen;
        protected MVCViewButton _btnSelectGenCompany;
        /// <summary>
        /// Search parameters for the company invitation search. The booleans and the id are
        /// nullable, so an unset value can be told apart from false or zero.
        /// </summary>
        private string _companyInvitationSearchPPI;

        private string _companyInvitationSearchSupplierBusinessCardName;

        private bool? _companyInvitationSearchCanShowEvaluationColumn;

        private bool? _companyInvitationSearchFilterByGeographicArea;

        private bool? _companyInvitationSearchFilterByUsualSupplierList;

        private string _companyInvitationSearchCategorizationSystem;

        private long? _companyInvitationSearchInvitationConfigId;

        private string _companyInvitationSearchRootCode;

        private string _searchCompaniesAllWords2Search;

        /// <summary>
        /// Backing fields for the public properties below. These properties are plain get/set pairs
        /// with no validation, so null is accepted and stored as is.
        /// </summary>
        private string _onLocationSelectedPopupModelKey;

        private long? _removeCategoryCategoryId;

        private string _onCategorySelectedPopupModelKey;

        /// <summary>
        /// These three overrides return fixed literals. ScreenCode puts the release name, the area
        /// and the view name together in one dotted string.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }
        public override string ViewName { get { return VIEW_NAME; } }
        public override string ScreenCode { get { return "BusinessLine.Tendering.ContractCompanySelection"; } }
        public string OnLocationSelectedPopupModelKey { get { return _onLocationSelectedPopupModelKey; } set { _onLocationSelectedPopupModelKey = value; } }
        public long? RemoveCategoryCategoryId { get { return _removeCategoryCategoryId; } set { _removeCategoryCategoryId = value; } }
        public string OnCategorySelectedPopupModelKey { get { return _onCategorySelectedPopupModelKey; } set { _onCategorySelectedPopupModelKey = value; } }

        /// <summary>
        /// Created lazily by BreadCrumbAvailabledScreenCodes rather than at construction.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Returns the same list instance on every call, and creates it empty on the first call. A
        /// caller that adds codes to the returned list changes what every later call sees.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
                availableScreenCodes = new List<string>();
            return availableScreenCodes;
        }

        /// <summary>
        /// Overrides the base hook with a constant true for this screen, whatever the current user
        /// or request.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        /// <summary>
        /// Entry point for the element tree. The null guard makes a second call a no-op, so the
        /// form is not rebuilt, not stored again in ViewData and does not get a second key-press
        /// trigger.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm(null)
                { Controller = this, Id = "frmMainForm" };
                // The child collection must exist before the nested initializer runs, because the
                // Add that follows needs a target.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must run before the Add on the next line. Otherwise the container-table field
                // would still be null, and null would be added as a child.
                InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
                // Stores the form under its own id so the view can find the whole tree from this
                // one entry.
                this.ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form is routed to the search button, which is found by
                // the id that GetId returns for "btnSearchCompanies". The button itself is not
                // created here; only its id is used.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchCompanies")));

            }
        }

        /// <summary>
        /// Reads _frmMainForm as its parent. If this method is called on its own before the form
        /// exists, the table is built with a null parent, and the null guard stops it from being
        /// rebuilt later.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                // The FormContainer CSS class is placed on the outermost table, so styling for the
                // whole form hangs on this element.
                this._frmMainFormTblContainerTable = new MVCViewTable(null)
                { Controller = this, Id = "frmMainForm_tblContainerTable", CssClass = "FormContainer", ParentElement = _frmMainForm };
                _frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableRow1Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
            }
        }

        /// <summary>
        /// Same pattern as the levels above, except that a row holds its cells in a Cells
        /// collection instead of ChildElements.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow(null)
                { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1", ParentElement = _frmMainFormTblContainerTable };
                // Each row gets a new cell collection; only one cell is added at this level.
                _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Last level of the chain in this part. It creates the cell that holds the main table,
        /// which in turn holds the title, search options, results and buttons rows named in the
        /// fields.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell(null)
                { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1", ParentElement = _frmMainFormTblContainerTableTrRow1 };
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the main table before it is added, just as each level above does for its
                // own child.
                InitializeMainFormContainerTableRow1Cell1MainTableElement();
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            }
        }
    }
}
