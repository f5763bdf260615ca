/*
 * Builds, on demand, the tree of view elements for a screen that edits one commercial-term
 * reference-data entry, and reports the release, area, controller, view path and screen code that
 * identify that screen. Each Initialize method creates its element only while the backing field is
 * still null. It then sets Controller to this controller, gives the element an Id that extends its
 * parent's Id, links ParentElement, and calls the initializer for each child before adding that
 * child. Calling InitializeMainElement therefore builds the tree top-down, ending with the root
 * form stored in ViewData under "frmMain". The breadcrumb screen-code list is built on first use
 * and cached in a field.
 */
namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Hosting;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.Common.Helpers;
    
    using AlneDex.Mvc.Community.ReferenceData.Controllers;
    using AlneDex.Mvc.Community.ReferenceData.Models;
    
    
    using System.ServiceModel;
    
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using System.ServiceModel;
    
    using System.ServiceModel;
    
    using System.ServiceModel;
    
    using System.ServiceModel;
    
    public abstract partial class EditCommercialTermRefDataSupportControllerGenerated : AlneDexMVCSupportControllerBase<ReferenceDataEditModel>
    {

        private const string AREA_NAME = "ReferenceData";
        private const string CONTROLLER_NAME = "EditCommercialTermRefDataSupport";
        private const string VIEW_NAME = "~/Areas/ReferenceData/Views/ReferenceDataEdit/EditCommercialTermRefDataSupportView.aspx";
        /// <summary>
        /// Each element field below holds one node of the view tree, and its name spells out the
        /// path from the form down to that node. The Initialize methods use these fields as both
        /// the cache and the guard: a non-null field means the node already exists and must not be
        /// rebuilt or added again.
        /// </summary>
        protected MVCViewForm _frmMain;
		protected MVCViewTable _frmMainTblContainerTable;
		protected MVCViewTableRow _frmMainTblContainerTableTrRow1;
		protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1;
		protected MVCViewTable _frmMainTblContainerTableTrRow1TdCell1TblMainTable;
		protected MVCViewTableRow _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement;
		protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1;
		protected MVCViewSpan _spnEditElement;
		protected MVCViewTableRow _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement;
		protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail;
		protected MVCViewFieldSet _fdsElementDetailGen;
		protected MVCViewTable _fdsElementDetailGenTblHeaderTableElement;
		protected MVCViewTableRow _trRow1Code;
		protected MVCViewTableCell _trRow1CodeTdCell1;
		protected MVCViewLabel _lblCodeElementLabel;
		protected MVCViewTableCell _trRow1CodeTdCell2;
		protected MVCViewTextBox _txtCodeElement;
		protected MVCViewTableCell _trRow1CodeTdCell3;
		protected MVCViewTableRow _trRowLoadToTruck;
		protected MVCViewTableCell _trRowLoadToTruckTdCellLoadToTruckLabel;
		protected MVCViewLabel _lblLoadToTruckElementLabel;
		protected MVCViewTableCell _trRowLoadToTruckTdCellLoadToTruckState;
		protected MVCViewCheckBox _chkLoadToTruckElementCheckBox;
		protected MVCViewTableRow _trRowExportDutyPayment;
		protected MVCViewTableCell _trRowExportDutyPaymentTdCellExportDutyPaymentLabel;
		protected MVCViewLabel _lblExportDutyPaymentElementLabel;
		protected MVCViewTableCell _trRowExportDutyPaymentTdCellExportDutyPaymentState;
		protected MVCViewCheckBox _chkExportDutyPaymentElementCheckBox;
		protected MVCViewTableRow _trRowTransportToExporterPort;
		protected MVCViewTableCell _trRowTransportToExporterPortTdCellTransportToExporterPortLabel;
		protected MVCViewLabel _lblTransportToExporterPortLabel;
		protected MVCViewTableCell _trRowTransportToExporterPortTdCellTransportToExporterPortState;
		protected MVCViewCheckBox _chkTransportToExporterPortElementCheckBox;
		protected MVCViewTableRow _trRowUnloadTruckAtPortOfOrigin;
		protected MVCViewTableCell _trRowUnloadTruckAtPortOfOriginTdCellUnloadTruckAtPortOfOriginLabel;
		protected MVCViewLabel _lblUnloadTruckAtPortOfOriginLabel;
		protected MVCViewTableCell _trRowUnloadTruckAtPortOfOriginTdCellUnloadTruckAtPortOfOriginState;
		protected MVCViewCheckBox _chkUnloadTruckAtPortOfOriginElementCheckBox;
		protected MVCViewTableRow _trRowLandingChargesAtPortOfOrigin;
		protected MVCViewTableCell _trRowLandingChargesAtPortOfOriginTdCellLandingChargesAtPortOfOriginLabel;
		protected MVCViewLabel _lblLandingChargesAtPortOfOriginLabel;
		protected MVCViewTableCell _trRowLandingChargesAtPortOfOriginTdCellLandingChargesAtPortOfOriginState;
		protected MVCViewCheckBox _chkLandingChargesAtPortOfOriginElementCheckBox;
		protected MVCViewTableRow _trRowTransportToImporterPort;
		protected MVCViewTableCell _trRowTransportToImporterPortTdCellTransportToImporterPortLabel;
		protected MVCViewLabel _lblTransportToImporterPortLabel;
		protected MVCViewTableCell _trRowTransportToImporterPortTdCellTransportToImporterPortState;
		protected MVCViewCheckBox _chkTransportToImporterPortElementCheckBox;
		protected MVCViewTableRow _trRowLandingChargesAtImporterPort;
		protected MVCViewTableCell _trRowLandingChargesAtImporterPortTdCellLandingChargesAtImporterPortLabel;
		protected MVCViewLabel _lblLandingChargesAtImporterPortLabel;
		protected MVCViewTableCell _trRowLandingChargesAtImporterPortTdCellLandingChargesAtImporterPortState;
		protected MVCViewCheckBox _chkLandingChargesAtImporterPortElementCheckBox;
		protected MVCViewTableRow _trRowUnloadToTruckFromImporterPort;
		protected MVCViewTableCell _trRowUnloadToTruckFromImporterPortTdCellUnloadToTruckFromImporterPortLabel;
		protected MVCViewLabel _lblUnloadToTruckFromImporterPortLabel;
		protected MVCViewTableCell _trRowUnloadToTruckFromImporterPortTdCellUnloadToTruckFromImporterPortState;
		protected MVCViewCheckBox _chkUnloadToTruckFromImporterPortElementCheckBox;
		protected MVCViewTableRow _trRowTransportToDestination;
		protected MVCViewTableCell _trRowTransportToDestinationTdCellTransportToDestinationLabel;
		protected MVCViewLabel _lblTransportToDestinationLabel;
		protected MVCViewTableCell _trRowTransportToDestinationTdCellTransportToDestinationState;
		protected MVCViewCheckBox _chkTransportToDestinationElementCheckBox;
		protected MVCViewTableRow _trRowInsurance;
		protected MVCViewTableCell _trRowInsuranceTdCellInsuranceLabel;
		protected MVCViewLabel _lblInsuranceLabel;
		protected MVCViewTableCell _trRowInsuranceTdCellInsuranceState;
		protected MVCViewCheckBox _chkInsuranceCheckBox;
		protected MVCViewTableRow _trRowEntryCustomsClearance;
		protected MVCViewTableCell _trRowEntryCustomsClearanceTdCellEntryCustomsClearanceLabel;
		protected MVCViewLabel _lblEntryCustomsClearanceLabel;
		protected MVCViewTableCell _trRowEntryCustomsClearanceTdCellEntryCustomsClearanceState;
		protected MVCViewCheckBox _chkEntryCustomsClearanceElementCheckBox;
		protected MVCViewTableRow _trRowEntryDutiesAndTaxes;
		protected MVCViewTableCell _trRowEntryDutiesAndTaxesTdCellEntryDutiesAndTaxesLabel;
		protected MVCViewLabel _lblEntryDutiesAndTaxesLabel;
		protected MVCViewTableCell _trRowEntryDutiesAndTaxesTdCellEntryDutiesAndTaxesState;
		protected MVCViewCheckBox _chkEntryDutiesAndTaxesElementCheckBox;
		protected MVCViewTableRow _trRow2State;
		protected MVCViewTableCell _trRow2StateTdCellStateLabel;
		protected MVCViewLabel _lblStateElementLabel;
		protected MVCViewTableCell _trRow2StateTdCellStateCheck;
		protected MVCViewCheckBox _chkStateElementCheckBox;
		protected MVCViewTableRow _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1;
		protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation;
		protected MVCViewFieldSet _fdsElementInformationGen;
		protected MVCViewTable _fdsElementInformationGenTblHeaderTable;
		protected MVCViewTableRow _fdsElementInformationGenTblHeaderTableTrMutliLanguageRow;
		protected MVCViewTableCell _fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell;
		protected MVCViewDiv _divMultiLanguageElementsContainer;
		protected MVCViewSpan _spnMultiLanguageChangeSpan;
		protected MVCViewSelect _selMultiLanguageSelect;
		protected MVCViewTableRow _trRowDescription;
		protected MVCViewTableCell _trRowDescriptionTdCell1;
		protected MVCViewLabel _lblDescriptionLabel;
		protected MVCViewTableCell _trRowDescriptionTdCell2;
		protected MVCViewTextArea _txaDescription;
		protected MVCViewTableCell _trRowDescriptionTdCell3;
		protected MVCViewTableRow _trRowHtmlCode;
		protected MVCViewTableCell _trRowHtmlCodeTdCell1;
		protected MVCViewLabel _lblHtmlCodeLabel;
		protected MVCViewTableCell _trRowHtmlCodeTdCell2;
		protected MVCViewTextArea _txaHtmlCode;
		protected MVCViewTableCell _trRowHtmlCodeTdCell3;
		protected MVCViewTableRow _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons;
		protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons;
		protected MVCViewDiv _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons;
		protected MVCViewButton _btnSaveGen;
		protected MVCViewButton _btnCancelCommercialTermGen;
        /// <summary>
        /// The edit and add reference-data types and the edit code are only stored and returned
        /// through the public properties below; no code in this class reads them while building the
        /// tree.
        /// </summary>
        private ReferenceDataTypeDataContract? _editRefenceDataType;
		private string _editCode;
		private ReferenceDataTypeDataContract? _addRefenceDataType;
        /// <summary>
        /// Stays null until the first call to BreadCrumbAvailabledScreenCodes, which fills it and
        /// then returns the same list on every later call.
        /// </summary>
        private List<string> availableScreenCodes;


		public override string ReleaseName
		{
			get { return "Community"; }
		}
		public override string AreaName
		{
			get { return AREA_NAME; }
		}
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}
		/// <summary>
		/// The screen code identifies this screen itself and differs from the three codes returned
		/// for breadcrumbs.
		/// </summary>
		public override string ScreenCode
		{
			get { return "Community.ReferenceData.EditCommercialTermRefData"; }
		}
        /// <summary>
        /// Plain pass-through with no validation. Null is a legal value for the nullable type and
        /// is stored as given.
        /// </summary>
        public ReferenceDataTypeDataContract? EditRefenceDataType
		{
			get { return _editRefenceDataType; }
			set { _editRefenceDataType = value; }
		}
		public string EditCode
		{
			get { return _editCode; }
			set { _editCode = value; }
		}
		public ReferenceDataTypeDataContract? AddRefenceDataType
		{
			get { return _addRefenceDataType; }
			set { _addRefenceDataType = value; }
		}

        /// <summary>
        /// Returns the screen codes that may appear in this screen's breadcrumb trail, in insertion
        /// order: management, admin dashboard, edit. Because the list is cached and returned by
        /// reference, a caller that adds or removes entries changes what every later call on this
        /// controller sees.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The null check makes the three Add calls run once per controller instance, so
            // repeated calls never duplicate entries.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.ReferenceData.ReferenceDataManagement");
availableScreenCodes.Add("Community.Common.AdminDashboard");
availableScreenCodes.Add("Community.ReferenceData.ReferenceDataEdit");
                        }
            return availableScreenCodes;
        }

		/// <summary>
		/// Entry point for building the view, and the only shown method that publishes anything to
		/// ViewData. The root form gets no ParentElement because it is the top of the tree.
		/// </summary>
		public virtual void InitializeMainElement()
		{
			if (_frmMain == null)
			{
				_frmMain = new MVCViewForm();
				_frmMain.Controller = this;
				_frmMain.Id = "frmMain";
				_frmMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The container table must exist before it is added, so its initializer runs
				// first; otherwise a null would be placed in the form's children.
				InitializeMainContainerTableElement();
				_frmMain.ChildElements.Add(_frmMainTblContainerTable);
				// Runs only when the form was just created, so a second call leaves ViewData as it
				// is. Views look the form up by the key "frmMain", which matches its Id.
				ViewData["frmMain"] = _frmMain;
			}
		}
		/// <summary>
		/// Builds the outer table that wraps the whole form and gives it the CssClass
		/// "FormContainer". It depends on _frmMain being set first, because ParentElement is copied
		/// from that field; if it is called before InitializeMainElement, the parent link stays
		/// null.
		/// </summary>
		public virtual void InitializeMainContainerTableElement()
		{
			if (_frmMainTblContainerTable == null)
			{
				_frmMainTblContainerTable = new MVCViewTable();
				_frmMainTblContainerTable.Controller = this;
				// Ids are built by appending an underscore and the element's own part to the
				// parent Id, so "frmMain" becomes "frmMain_tblContainerTable", then
				// "frmMain_tblContainerTable_trRow1", and so on down the tree.
				_frmMainTblContainerTable.Id = "frmMain_tblContainerTable";
				_frmMainTblContainerTable.CssClass = "FormContainer";
				_frmMainTblContainerTable.ParentElement = _frmMain;
				_frmMainTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainContainerTableRow1Element();
				_frmMainTblContainerTable.ChildElements.Add(_frmMainTblContainerTableTrRow1);

			}
		}
		
		/// <summary>
		/// Builds the single row of the container table. Rows keep their children in a Cells
		/// collection rather than ChildElements, so the cell is added through Cells.
		/// </summary>
		public virtual void InitializeMainContainerTableRow1Element()
		{
			if (_frmMainTblContainerTableTrRow1 == null)
			{
				_frmMainTblContainerTableTrRow1 = new MVCViewTableRow();
				_frmMainTblContainerTableTrRow1.Controller = this;
				_frmMainTblContainerTableTrRow1.Id = "frmMain_tblContainerTable_trRow1";
				_frmMainTblContainerTableTrRow1.ParentElement = _frmMainTblContainerTable;
				// The collection is created before the cell initializer runs, so it is ready when
				// the cell is added on the next lines.
				_frmMainTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainContainerTableRow1Cell1Element();
				_frmMainTblContainerTableTrRow1.Cells.Add(_frmMainTblContainerTableTrRow1TdCell1);
			}
		}			
		/// <summary>
		/// Builds the only cell of the container row. The cell holds the main table as its one
		/// child.
		/// </summary>
		public virtual void InitializeMainContainerTableRow1Cell1Element()
		{
			if (_frmMainTblContainerTableTrRow1TdCell1 == null)
			{				
				_frmMainTblContainerTableTrRow1TdCell1 = new MVCViewTableCell();				
				_frmMainTblContainerTableTrRow1TdCell1.Controller = this;
				_frmMainTblContainerTableTrRow1TdCell1.Id = "frmMain_tblContainerTable_trRow1_tdCell1";
				_frmMainTblContainerTableTrRow1TdCell1.ParentElement = _frmMainTblContainerTableTrRow1;
				_frmMainTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainContainerTableRow1Cell1MainTableElement();
				_frmMainTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTable);
			}
		}
		/// <summary>
		/// Builds the main form table, CssClass "Form", and fills it with four rows in a fixed
		/// sequence: the title row, the edit-element row, the information row and the buttons row.
		/// The rows sit in ChildElements in exactly that sequence, because each row is created and
		/// added before the next one is initialized. Each row initializer is guarded by its own
		/// field, so it builds its subtree only once.
		/// </summary>
		public virtual void InitializeMainContainerTableRow1Cell1MainTableElement()
		{
			if (_frmMainTblContainerTableTrRow1TdCell1TblMainTable == null)
			{					
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable.Controller = this;
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable";
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable.CssClass = "Form";
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable.ParentElement = _frmMainTblContainerTableTrRow1TdCell1;
				// The collection must exist before the first row is added below; the row
				// initializers themselves do not touch it.
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
				InitializeMainContainerTableRow1Cell1MainTableRowTitleEditElementElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement);
				InitializeMainContainerTableRow1Cell1MainTableRowEditElementElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement);
				// This row holds the element-information fieldset, which contains the
				// multi-language select and the description and HTML code text areas declared in
				// the fields above.
				InitializeMainContainerTableRow1Cell1MainTableRow1Element();				
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1);
				// The buttons row comes last, so the save and cancel buttons follow all the input
				// rows in the collection.
				InitializeMainContainerTableRow1Cell1MainTableButtonsElement();				
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons);
				
			}
		}

		/// <summary>
		/// Builds the title row above the edit fields. It has one cell, which is created by its own
		/// initializer and added to Cells. ParentElement is taken from the main-table field, so
		/// this method should run from InitializeMainContainerTableRow1Cell1MainTableElement after
		/// that table exists.
		/// </summary>
		public virtual void InitializeMainContainerTableRow1Cell1MainTableRowTitleEditElementElement()
		{
			if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement == null)
			{
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement = new MVCViewTableRow();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement.Controller = this;
				// The Id follows the same rule:
				// "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable" plus
				// "_trRowTitleEditElement".
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitleEditElement";
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement.ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTable;
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement.Cells = new MVCViewTableCellCollection();
				InitializeMainContainerTableRow1Cell1MainTableRowTitleEditElementCell1Element();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement.Cells.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1);
			}
		}
    }
}
