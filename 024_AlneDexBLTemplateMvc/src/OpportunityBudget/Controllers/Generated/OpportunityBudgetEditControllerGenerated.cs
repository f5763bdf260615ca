/*
 * Holds the shared base state of an abstract MVC controller for editing an opportunity budget,
 * built on BusinessLineControllerBase over OpportunityBudgetEditModel. It declares protected
 * fields for each view element the screen uses: a main form with toolbar buttons, steps with
 * tables, field sets, labels, text and numeric boxes, grids, a repeater and an embedded data sheet
 * include. Alongside them sit private perspective and init-action slots, plain properties that
 * hold handler inputs (JSON strings, margin and discount percentages, ride identifiers), a toolbar
 * hook and a list of screen codes. No method here reads or assigns the element fields, so they
 * stay null until other code fills them.
 */
using System.Collections.Generic;
using System.Web.Mvc;

using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using AlneDex.BLTemplate.Services.Contracts;

using AlneDex.DataSheetManager.DataSheet.Controllers;

using AlneDex.DataSheetManager.DataSheet.Models;

using Fenlalio.ReferenceData.Mvc.Client.Controllers;
using Fenlalio.ReferenceData.Mvc.Client.Models;

using AlneDex.ProcurementProcedureDocuments.MetaModel;

using AlneDex.Archive.Client.Controllers;
using AlneDex.Archive.Client.Models;


using AlneDex.Services.Marketplace.Contracts;


using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.BI.MvcLib;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{	
	/// <summary>
	/// Abstract class that contains all Controller related logic, like dialog methods (Create, Edit, Details, modal popups, etc.; and their implementations), 
	/// unmapped handlers. 
	/// For flow related changes use the partial class OpportunityBudgetEditController.cs
	/// </summary>
	public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<OpportunityBudgetEditModel>
	{	
		#region Controller Details
		/// <summary>
		/// Both constants hold the same text. They are private, so only this class can use them and
		/// a derived controller cannot read them directly.
		/// </summary>
		private const string CONTROLLER_NAME = "OpportunityBudgetEdit";
		private const string VIEW_NAME = "OpportunityBudgetEdit";
		/// <summary>
		/// Both slots are nullable and start as null. Nothing in this code sets them. Being
		/// private, a derived class cannot set them except through members of this class.
		/// </summary>
		private OpportunityBudgetEditPerspectiveEnum? _currentPerspective = null;
		private OpportunityBudgetEditInitActionEnum ? _currentInitAction = null;
		#endregion   		

		#region Elements declarations

        #region Elements declaration
        /// <summary>
        /// The element fields are protected, so derived controllers can reach each element
        /// directly. None has an initializer, so each is null until something assigns it. The long
        /// names chain container names to the element: for example, _trNameRowTdCell2 is cell 2 of
        /// the name row.
        /// </summary>
        protected MVCViewForm _frmMainForm;
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
		protected MVCViewButton _btnPreviousStepButton;
		protected MVCViewButton _btnCreateReply;
		protected MVCViewButton _btnUpdateButton;
		protected MVCViewButton _btnDorviFenButton;
		protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
		protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack;
		protected MVCViewStep _stpGeneralInformation;
		protected MVCViewTable _stpGeneralInformationTblBudgetTable;
		protected MVCViewTableRow _stpGeneralInformationTblBudgetTableTrEditHeaderRow;
		protected MVCViewTableCell _stpGeneralInformationTblBudgetTableTrEditHeaderRowTdCell1;
		protected MVCViewFieldSet _fdsHeader;
		protected MVCViewTable _tblHeaderTable;
		protected MVCViewTableRow _trUniqueIdentifierRow;
		protected MVCViewTableCell _trUniqueIdentifierRowTdCell1;
		protected MVCViewLabel _lblEstimateUniqueIdentifierGen;
		protected MVCViewTableCell _trUniqueIdentifierRowTdCell2;
		protected MVCViewSpan _trUniqueIdentifierRowTdCell2SpnUniqueIdentifier;
		protected MVCViewTableCell _trUniqueIdentifierRowTdCell3;
		protected MVCViewTableRow _trNameRow;
		protected MVCViewTableCell _trNameRowTdCell1;
		protected MVCViewLabel _lblNameGen;
		protected MVCViewTableCell _trNameRowTdCell2;
		protected MVCViewTextBox _txtName1Gen;
		protected MVCViewTableCell _trNameRowTdCell3;
		protected MVCViewTableRow _stpGeneralInformationTblBudgetTableTrDataSheetRow;
		protected MVCViewTableCell _stpGeneralInformationTblBudgetTableTrDataSheetRowTdCell1;
		protected MVCViewFieldSet _fdsDataSheet;
		/// <summary>
		/// The include is typed by the embedded screen's controller and model
		/// (DataSheetManagerController, DataSheetManagerModel) and by this screen's
		/// OpportunityBudgetEditModel as the host model. This ties the embedded data sheet to this
		/// page's model type at compile time.
		/// </summary>
		protected MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, OpportunityBudgetEditModel> _incBudgetItems;
		protected MVCViewTableRow _stpGeneralInformationTblBudgetTableTrDiscountsMarginsRow;
		protected MVCViewTableCell _stpGeneralInformationTblBudgetTableTrDiscountsMarginsRowTdCell1;
		protected MVCViewFieldSet _fdsDiscountsMargins;
		protected MVCViewTable _tblDiscountsMarginsTable;
		protected MVCViewTableRow _trProfitMarginRow;
		protected MVCViewTableCell _trProfitMarginRowTdCell1;
		protected MVCViewLabel _lblProfitMarginGen;
		protected MVCViewTableCell _trProfitMarginRowTdCell2;
		/// <summary>
		/// Each of the three discount and margin rows follows the same layout: a label, a numeric
		/// box and a button in consecutive cells. Changing one row's structure without the others
		/// breaks that symmetry.
		/// </summary>
		protected MvcViewNumericBox _nbxProfitMarginValue;
		protected MVCViewTableCell _trProfitMarginRowTdCell3;
		protected MVCViewButton _btnApplyGen;
		protected MVCViewTableRow _trGlobalDiscountRow;
		protected MVCViewTableCell _trGlobalDiscountRowTdCell1;
		protected MVCViewLabel _lblGlobalDiscountGen;
		protected MVCViewTableCell _trGlobalDiscountRowTdCell2;
		protected MvcViewNumericBox _nbxGlobalDiscountValue;
		protected MVCViewTableCell _trGlobalDiscountRowTdCell3;
		protected MVCViewButton _btnApply1Gen;
		protected MVCViewTableRow _trComercialDiscountRow;
		protected MVCViewTableCell _trComercialDiscountRowTdCell1;
		protected MVCViewLabel _lblComercialDiscountGen;
		protected MVCViewTableCell _trComercialDiscountRowTdCell2;
		protected MvcViewNumericBox _nbxComercialDiscountValue;
		protected MVCViewTableCell _trComercialDiscountRowTdCell3;
		protected MVCViewButton _btnApply2Gen;
		protected MVCViewTableCell _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2TdCell1;
		protected MVCViewDiv _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2TdCell1DivButtonLine;
		protected MVCViewButton _btnCreateRequestsForSelectedGroupGen;
		protected MVCViewButton _btnCreateGroupGen;
		protected MVCViewStep _stpRequestGroups;
		protected MVCViewTable _stpRequestGroupsTblRequestsGroupsTable;
		protected MVCViewTableRow _stpRequestGroupsTblRequestsGroupsTableTrRequestsGroupsRow;
		protected MVCViewTableCell _stpRequestGroupsTblRequestsGroupsTableTrRequestsGroupsRowTdCell1;
		protected MVCViewFieldSet _fdsRequestsGroups;
		protected MVCViewTable _fdsRequestsGroupsTblGroupsQuestionnaireTable;
		protected MVCViewTableRow _fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1;
		protected MVCViewTableCell _fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1TdCell1;
		protected MVCViewRepeater _fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1TdCell1RptRequestsGroupsInformation;
		protected MVCViewStep _stpAvailableRides;
		protected MVCViewFieldSet _fdsAvailableRidesP2Gen;
		protected MVCViewTable _fdsAvailableRidesP2GenTblAvailableRidesTable;
		protected MVCViewTableRow _fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1;
		protected MVCViewStep _stpMyRides;
		protected MVCViewFieldSet _fdsMyRidesP2Gen;
		protected MVCViewTable _fdsMyRidesP2GenTblMyRidesTable;
		protected MVCViewTableRow _fdsMyRidesP2GenTblMyRidesTableTrRow1;
		protected MVCViewTableCell _fdsMyRidesP2GenTblMyRidesTableTrRow1TdCell1;
		protected MVCViewGrid _grdMyRidesMatchingResults;
		protected MVCViewStep _stpComparativeAnalysis;
		protected MVCViewFieldSet _fdsComparativeAnalysisP2Gen;
		protected MVCViewTable _fdsComparativeAnalysisP2GenTblComparativeAnalysisTable;
		protected MVCViewTableRow _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow1;
		protected MVCViewTableCell _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow1TdCell1;
		protected MVCViewGrid _grdBudgetComparativeAnalysis;
		protected MVCViewTableRow _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2;
		protected MVCViewTableCell _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2TdCell1;
		protected MVCViewDiv _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow2TdCell1DivButtonLine;
		protected MVCViewButton _btnCreateComparativeAnalysisGen;
        #endregion
		#endregion
			
		#region Unmapped Properties
		/// <summary>
		/// These three identifiers have no public accessor, unlike the values below, so only code
		/// inside this class can read or write them.
		/// </summary>
		private string _editBudgetUniqueIdentifier;
		private string _editOpportunityDossierUniqueIdentifier;
		private string _viewBudgetUniqueIdentifier;
		/// <summary>
		/// The JSON properties wrap their backing fields with no checks or parsing. Whatever string
		/// is assigned, including null or malformed text, is returned unchanged by the getter.
		/// </summary>
		private string _saveViewModelViewModelsDataJSONStringBusinessItemValues;
		public string SaveViewModelViewModelsDataJSONStringBusinessItemValues
		{
			get	{ return _saveViewModelViewModelsDataJSONStringBusinessItemValues; }
			set	{ _saveViewModelViewModelsDataJSONStringBusinessItemValues=value; }
		}
		
		private string _saveViewModelViewModelsDataJSONPricelistLineValues;
		public string SaveViewModelViewModelsDataJSONPricelistLineValues
		{
			get	{ return _saveViewModelViewModelsDataJSONPricelistLineValues; }
			set	{ _saveViewModelViewModelsDataJSONPricelistLineValues=value; }
		}
		
		/// <summary>
		/// The percentage values are nullable doubles, so null can mean no value was supplied, as
		/// distinct from an explicit 0. Code that reads them must handle null before doing
		/// arithmetic.
		/// </summary>
		private double? _applyProfitMarginProfitMargin;
		public double? ApplyProfitMarginProfitMargin
		{
			get	{ return _applyProfitMarginProfitMargin; }
			set	{ _applyProfitMarginProfitMargin=value; }
		}
		
		/// <summary>
		/// Same plain pass-through as the profit margin. The setter puts no range limit on the
		/// value, so negative or very large discounts are stored as given.
		/// </summary>
		private double? _applyGlobalDiscountGlobalDiscount;
		public double? ApplyGlobalDiscountGlobalDiscount
		{
			get	{ return _applyGlobalDiscountGlobalDiscount; }
			set	{ _applyGlobalDiscountGlobalDiscount=value; }
		}
		
		/// <summary>
		/// The spelling Comercial is part of the public property name. Renaming it would change the
		/// member that other code binds to.
		/// </summary>
		private double? _applyComercialDiscountComercialDiscount;
		public double? ApplyComercialDiscountComercialDiscount
		{
			get	{ return _applyComercialDiscountComercialDiscount; }
			set	{ _applyComercialDiscountComercialDiscount=value; }
		}
		/// <summary>
		/// The three ride identifier properties are separate fields with no link between them.
		/// Setting one does not update the others, even when they refer to the same ride.
		/// </summary>
		private string _requestRideRideUniqueIdentifier;
		public string RequestRideRideUniqueIdentifier
		{
			get	{ return _requestRideRideUniqueIdentifier; }
			set	{ _requestRideRideUniqueIdentifier=value; }
		}
		private string _rideViewRideUniqueIdentifier;
		public string RideViewRideUniqueIdentifier
		{
			get	{ return _rideViewRideUniqueIdentifier; }
			set	{ _rideViewRideUniqueIdentifier=value; }
		}
		private string _rideDetailRideUniqueIdentifier;
		public string RideDetailRideUniqueIdentifier
		{
			get	{ return _rideDetailRideUniqueIdentifier; }
			set	{ _rideDetailRideUniqueIdentifier=value; }
		}

        #endregion	

		#region Helper Methods

        #region Toolbar buttons handling
        /// <summary>
        /// The base hook reports no selected toolbar item by returning null. It is virtual so a
        /// derived controller can override it to return a ToolBarEnum value; the nullable return
        /// type keeps "none selected" distinct from any enum member.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			return null;
		}

		#endregion

		#endregion

		#region Enums


	    #endregion
		#region Unmapped Handlers *************************

        /// <summary>
        /// Each controller instance gets its own list with these two codes. The list is private and
        /// mutable, and nothing in this code reads it or adds to it.
        /// </summary>
        private List<string> availableScreenCodes = new List<string> { "BusinessLine.Opportunities.BudgetRequest.OpportunityBudgetEdit", "BusinessLine.OpportunityBudget.OpportunityBudgetEdit" };

    }
#endregion
}
