/*
 * Builds, on first request, a tree of view elements for the screen coded
 * BusinessLine.Tendering.SearchPlannedAcquisitions, and exposes the routing names, screen code,
 * breadcrumb codes and request values that its controller reports. Each Initialize…Element method
 * checks its own field, creates the element with this controller and its parent, calls the
 * initializers of its children and adds them in order, then registers the element by name. Calls
 * run top-down from InitializeSearchPlannedAcquisitionsFormElement, and each parent's field is
 * assigned before its children are initialized. The null checks make a repeated call keep the
 * existing elements instead of rebuilding them.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    // BusinessLine.Tendering.SearchPlannedAcquisitions (ProcedureEdit):
    public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region VARIABLES

        /// <summary>
        /// AreaName returns this, and VIEW_NAME repeats the same area in its path, so renaming the
        /// area means changing both constants.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        private const string CONTROLLER_NAME = "SearchPlannedAcquisitionsSupport";

        /// <summary>
        /// An app-relative path (the leading ~) to a Web Forms .aspx view. It sits in the
        /// ProcedureEdit folder rather than one named after CONTROLLER_NAME, so ViewName returns it
        /// in full.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureEdit/SearchPlannedAcquisitionsSupportView.aspx";

        #region INPUT AND OUTPUT FORM
        /// <summary>
        /// The fields below are indented to mirror the element tree: each sits one level under the
        /// element that holds it. A field stays null until an initializer assigns it, and the
        /// initializers test that null so that each element is built only once.
        /// </summary>
        protected MVCViewForm _frmSearchPlannedAcquisitionsForm;

        protected MVCViewTable _tblMainTable;

            protected MVCViewTableRow _tblMainTableTrRow1;

                protected MVCViewTableCell _tblMainTableTrRow1TdCellLeft;

                protected MVCViewTableCell _tblMainTableTrRow1TdCellCenter;

                    protected MVCViewTable _tblFormTable;

                        protected MVCViewTableRow _tblFormTableTrRow0;

                            protected MVCViewTableCell _tblFormTableTrRow0TdCell1;

                                protected MVCViewLabel _lblAPPLabel;

                            protected MVCViewTableCell _tblFormTableTrRow0TdCell2;

                                protected MVCViewSelect _selYearCombo;

                            protected MVCViewTableCell _tblFormTableTrRow0TdCell3;

                        protected MVCViewTableRow _tblFormTableTrRow1;

                            protected MVCViewTableCell _tblFormTableTrRow1TdCell1;

                                protected MVCViewLabel _lblUNSPSCCodeLabel;

                            protected MVCViewTableCell _tblFormTableTrRow1TdCell2;

                                protected MVCViewTable _tblUNSPSCTable;

                                    protected MVCViewTableRow _tblUNSPSCTableTrRow1;

                                        protected MVCViewTableCell _tblUNSPSCTableTrRow1TdCell1;

                                            protected MVCViewTag _tagBuyerDossierCategoryTag;

                                    protected MVCViewTableRow _tblUNSPSCTableTrRow2;

                                        protected MVCViewTableCell _tblUNSPSCTableTrRow2TdCell1;

                                            protected MVCViewTable _tblTblCategoryTag;

                                                protected MVCViewTableRow _trtrCategoryTag;

                                                    protected MVCViewTableCell _tdtdCategoryTag;

                                                        protected MVCViewTag _tagCategoryTag;

                                                protected MVCViewTableRow _trtrCategoryLink;

                                                    protected MVCViewTableCell _tdtdCategoryLink;

                                                        protected MVCViewLink _lnkCategoryCodesLink;

                            protected MVCViewTableCell _tblFormTableTrRow1TdCell3;

                        protected MVCViewTableRow _tblFormTableTrRow2;

                            protected MVCViewTableCell _tblFormTableTrRow2TdCell1;

                                protected MVCViewLabel _lblDescriptionLabel;

                            protected MVCViewTableCell _tblFormTableTrRow2TdCell2;

                                protected MVCViewTextBox _txtSearchAcquisitionTXT;

                            protected MVCViewTableCell _tblFormTableTrRow2TdCell3;

                        protected MVCViewTableRow _tblFormTableTrRow3;

                            protected MVCViewTableCell _tblFormTableTrRow3TdCell1;

                                protected MVCViewLabel _lblBOLabel;

                            protected MVCViewTableCell _tblFormTableTrRow3TdCell2;

                                /// <summary>
                                /// The hidden field, text box, button and span indented under the
                                /// lookup are the parts the indentation places inside it, so they
                                /// are held in their own fields next to the lookup.
                                /// </summary>
                                protected MVCViewLookup _lkpBusinessOperation;

                                    protected MVCViewHidden _hdnBusinessOperationHidden;

                                    protected MVCViewTextBox _txtBusinessOperationText;

                                    protected MVCViewButton _btnBusinessOperationButton;

                                    protected MVCViewSpan _lkpBusinessOperationAcplAutoComplete1SpnItemOperationName;

                            protected MVCViewTableCell _tblFormTableTrRow3TdCell3;

                        protected MVCViewTableRow _tblFormTableTrRow4;

                            protected MVCViewTableCell _tblFormTableTrRow4TdCell1;

                                protected MVCViewLabel _lblTypeLabel;

                            protected MVCViewTableCell _tblFormTableTrRow4TdCell2;

                                protected MVCViewRadioButtonGroup _rdbgType;

                            protected MVCViewTableCell _tblFormTableTrRow4TdCell3;

                        protected MVCViewTableRow _tblFormTableTrRow5;

                            protected MVCViewTableCell _tblFormTableTrRow5TdCell1;

                            protected MVCViewTableCell _tblFormTableTrRow5TdCell2;

                            protected MVCViewTableCell _tblFormTableTrRow5TdCell3;

                    protected MVCViewDiv _divSearchButtons;

                        protected MVCViewButton _btnSearchAcquisition;

                    protected MVCViewTableRow _tblFormTableTrBlankRow0;

                        protected MVCViewTableCell _tblFormTableTrBlankRow0TdBlankCell0;

                            protected MVCViewSpan _tblFormTableTrBlankRow0TdBlankCell0SpnBlankLabel0;

                    protected MVCViewTableRow _tblFormTableTrRow7;

                        protected MVCViewTableCell _tblFormTableTrRow7TdCell0;

                            protected MVCViewDiv _divtipPlannedAcquisitions;

                                protected MVCViewTextBox _txttipPlannedAcquisitionsText;

                    protected MVCViewTableRow _tblFormTableTrBlankRow1;

                        protected MVCViewTableCell _tblFormTableTrBlankRow1TdBlankCell1;

                            protected MVCViewSpan _tblFormTableTrBlankRow1TdBlankCell1SpnBlankLabel1;

                    protected MVCViewTableRow _tblFormTableTrRow8;

                        protected MVCViewTableCell _tblFormTableTrRow8TdCell1;

                            protected MVCViewSpan _spnPlanedAcquisitionCountSpan;

                    protected MVCViewTableRow _tblFormTableTrRow9;

                        protected MVCViewTableCell _tblFormTableTrRow9TdCell1;

                            protected MVCViewGrid _grdPlannedAcquisitionsGrid;

                    protected MVCViewTableRow _tblFormTableTrRow10;

                        protected MVCViewTableCell _tblFormTableTrRow10TdCell1;

                            protected MVCViewDiv _divAcquisitionButtons;

                                protected MVCViewButton _btnCancelGen;

                                protected MVCViewButton _btnConfirmAcquisitionsSelection;

                protected MVCViewTableCell _tblMainTableTrRow1TdCellRight;

        #endregion

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Together with AreaName and ControllerName this identifies the screen. The value matches
        /// the first segment of ScreenCode and of four of the five breadcrumb codes.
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

        public override string ScreenCode 
        {
            get
            {
                return "BusinessLine.Tendering.SearchPlannedAcquisitions";
            }
        }

        #endregion

        #region QUERY STRING PARAMETERS

        /// <summary>
        /// These request values are nullable or strings, so null means the value was never set. The
        /// get and set do no conversion or checks, so a caller reads back exactly what it set.
        /// </summary>
        public long? UpdateSelectedAcquisitionsId
        {
            get
            {
                return this._updateSelectedAcquisitionsId;
            }
            set
            {
                this._updateSelectedAcquisitionsId = value;
            }
        }

        public bool? UpdateSelectedAcquisitionsValue
        {
            get
            {
                return this._updateSelectedAcquisitionsValue;
            }
            set
            {
                this._updateSelectedAcquisitionsValue = value;
            }
        }

        /// <summary>
        /// The selected year is held as a string, so nothing here checks that it is a number or a
        /// valid year.
        /// </summary>
        public string ChangeYearAnnualPurchasingPlanSelectedYear
        {
            get
            {
                return this._changeYearAnnualPurchasingPlanSelectedYear;
            }
            set
            {
                this._changeYearAnnualPurchasingPlanSelectedYear = value;
            }
        }

        public bool? SelectedAllAcquisitionsValue
        {
            get
            {
                return this._selectedAllAcquisitionsValue;
            }
            set
            {
                this._selectedAllAcquisitionsValue = value;
            }
        }

        public string SelectCategoryPopupModelKey
        {
            get
            {
                return this._selectCategoryPopupModelKey;
            }
            set
            {
                this._selectCategoryPopupModelKey = value;
            }
        }

        public string DeleteCategoryTagSelected
        {
            get
            {
                return this._deleteCategoryTagSelected;
            }
            set
            {
                this._deleteCategoryTagSelected = value;
            }
        }

        public string BuyerDossierDeleteCategoryTagSelected
        {
            get
            {
                return this._buyerDossierDeleteCategoryTagSelected;
            }
            set
            {
                this._buyerDossierDeleteCategoryTagSelected = value;
            }
        }

        public string GetBusinessOperationsInputText
        {
            get
            {
                return this._getBusinessOperationsInputText;
            }
            set
            {
                this._getBusinessOperationsInputText = value;
            }
        }

        public string RefreshOperationLookupPopUpModelKey
        {
            get
            {
                return this._refreshOperationLookupPopUpModelKey;
            }
            set
            {
                this._refreshOperationLookupPopUpModelKey = value;
            }
        }

        public long? RefreshOperationLookupAutoCompleteOperationId
        {
            get
            {
                return this._refreshOperationLookupAutoCompleteOperationId;
            }
            set
            {
                this._refreshOperationLookupAutoCompleteOperationId = value;
            }
        }

        public string RefreshOperationLookupAutoCompleteName
        {
            get
            {
                return this._refreshOperationLookupAutoCompleteName;
            }
            set
            {
                this._refreshOperationLookupAutoCompleteName = value;
            }
        }

        /// <summary>
        /// Backing fields for the properties above. They all start null.
        /// </summary>
        private long? _updateSelectedAcquisitionsId;

        private bool? _updateSelectedAcquisitionsValue;

        private string _changeYearAnnualPurchasingPlanSelectedYear;

        private bool? _selectedAllAcquisitionsValue;

        private string _selectCategoryPopupModelKey;

        private string _deleteCategoryTagSelected;

        private string _buyerDossierDeleteCategoryTagSelected;

        private string _getBusinessOperationsInputText;

        private string _refreshOperationLookupPopUpModelKey;

        private long? _refreshOperationLookupAutoCompleteOperationId;

        private string _refreshOperationLookupAutoCompleteName;

        #endregion

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes. It stays null until the first call fills it.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Builds the list on the first call and returns that same instance on every later call. A
        /// caller that adds or removes entries therefore changes what each later call on this
        /// controller sees. The five codes keep their insertion order.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
                this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                this.availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
                this.availableScreenCodes.Add("BusinessLine.Tendering.ProcedureEdit");
            }
            
            return this.availableScreenCodes;
        }

        /// <summary>
        /// Entry point for the element tree. It creates the root form, builds the main table
        /// beneath it, and publishes the form both in ViewData and through AddViewElementInstance.
        /// </summary>
        public virtual void InitializeSearchPlannedAcquisitionsFormElement()
        {
            // Because of this guard, a second call does nothing, so the form, its ViewData entry
            // and its registration are created once per controller instance.
            if (this._frmSearchPlannedAcquisitionsForm == null)
            {
    			// ParentElement is left unset because the form is the root. The child collection
    			// must exist before the main table is added to it below.
    			_frmSearchPlannedAcquisitionsForm = new MVCViewForm(null)
    			{
					Controller = this,
					Id = "frmSearchPlannedAcquisitionsForm",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
    			};

            	// This call must come after the form field is assigned, because
            	// InitializeMainTableElement reads that field as the table's parent. If the table
            	// were initialized first, its ParentElement would stay null, and the table's null
            	// guard would then keep that parentless table.
            	this.InitializeMainTableElement();
            	_frmSearchPlannedAcquisitionsForm.ChildElements.Add(_tblMainTable);

                // Only the form is stored in ViewData, keyed by its Id including the frm prefix,
                // while AddViewElementInstance below receives the name without that prefix.
                ViewData["frmSearchPlannedAcquisitionsForm"] = _frmSearchPlannedAcquisitionsForm;

				this.AddViewElementInstance("SearchPlannedAcquisitionsForm", _frmSearchPlannedAcquisitionsForm);

            }
        }

        /// <summary>
        /// Builds the full-width table that the form holds as its one child, and gives the table a
        /// single row.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (this._tblMainTable == null)
            {
    			_tblMainTable = new MVCViewTable(null)
    			{
    				Controller = this,
    				Id = "tblMainTable",
    				Width = new Unit("100%"),
    				ParentElement = this._frmSearchPlannedAcquisitionsForm,
    				ChildElements = new MVCViewElementCollection<MVCViewElement>()
    			};

            	// The row is initialized before the Add because the initializer sets the field
            	// this Add reads. Adding first would pass null into ChildElements.
            	this.InitializeMainTableRow1Element();
            	_tblMainTable.ChildElements.Add(_tblMainTableTrRow1);

				this.AddViewElementInstance("MainTable", _tblMainTable);

            }
        }

        /// <summary>
        /// Creates the one row of the main table with three cells. The cells enter Cells in the
        /// call order left, center, right, which is the order they are listed in the row.
        /// </summary>
        public virtual void InitializeMainTableRow1Element()
        {
            if (this._tblMainTableTrRow1 == null)
            {
    			// A row keeps its cells in an MVCViewTableCellCollection under Cells, not in
    			// ChildElements as the form and the table do.
    			_tblMainTableTrRow1 = new MVCViewTableRow(null)
    			{
    				Controller = this,
    				Id = "tblMainTable_trRow1",
    				ParentElement = this._tblMainTable,
    				Cells = new MVCViewTableCellCollection()
    			};

            	this.InitializeMainTableRow1CellLeftElement();
            	_tblMainTableTrRow1.Cells.Add(_tblMainTableTrRow1TdCellLeft);
            	this.InitializeMainTableRow1CellCenterElement();
            	_tblMainTableTrRow1.Cells.Add(_tblMainTableTrRow1TdCellCenter);
            	// The right cell's width is not given here. The left and center cells shown below
            	// take 5% and 90%, which is 95% of the row between them.
            	this.InitializeMainTableRow1CellRightElement();
            	_tblMainTableTrRow1.Cells.Add(_tblMainTableTrRow1TdCellRight);

				// Registration comes last in every initializer here, after children are attached,
				// so a registered element already holds its subtree.
				this.AddViewElementInstance("MainTableRow1", _tblMainTableTrRow1);

            }
        }

        /// <summary>
        /// Creates the left margin cell, 5% wide. It gets no ChildElements collection, so nothing
        /// is added to it.
        /// </summary>
        public virtual void InitializeMainTableRow1CellLeftElement()
        {
            if (this._tblMainTableTrRow1TdCellLeft == null)
            {
    			_tblMainTableTrRow1TdCellLeft = new MVCViewTableCell(null)
    			{
    				Controller = this,
    				Id = "tblMainTable_trRow1_tdCellLeft",
    				Width = new Unit("5%"),
    				ParentElement = this._tblMainTableTrRow1
    			};

				// The registered name is the Id with underscores and the tbl/tr/td prefixes
				// removed, and word starts capitalized. For example,
				// tblMainTable_trRow1_tdCellLeft becomes MainTableRow1CellLeft.
				this.AddViewElementInstance("MainTableRow1CellLeft", _tblMainTableTrRow1TdCellLeft);

            }
        }

        /// <summary>
        /// Creates the center cell, 90% wide. Its only child is the form table.
        /// </summary>
        public virtual void InitializeMainTableRow1CellCenterElement()
        {
            if (this._tblMainTableTrRow1TdCellCenter == null)
            {
    			// Unlike the left cell, this cell gets a ChildElements collection, because the
    			// form table is added to it.
    			_tblMainTableTrRow1TdCellCenter = new MVCViewTableCell(null)
    			{
    				Controller = this,
    				Id = "tblMainTable_trRow1_tdCellCenter",
    				Width = new Unit("90%"),
    				ParentElement = this._tblMainTableTrRow1,
    				ChildElements = new MVCViewElementCollection<MVCViewElement>()
    			};

            	// InitializeFormTableElement runs only after the center cell's field is set. This
            	// matches the order used for every other parent above.
            	this.InitializeFormTableElement();
            	_tblMainTableTrRow1TdCellCenter.ChildElements.Add(_tblFormTable);

				// Registered as MainTableRow1CellCenter, following the same Id-to-name pattern as
				// the left cell.
				this.AddViewElementInstance("MainTableRow1CellCenter", _tblMainTableTrRow1TdCellCenter);

            }
        }

    }
}
