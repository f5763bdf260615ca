/*
 * These methods build, on first call only, the view elements for the awarded supplier bank
 * information section of the contract detail view: a two-option radio group, a break line and a
 * four-column grid. Each method does its work only while its backing field is null, so later calls
 * reuse the first instance. Every element is given this controller and
 * `_fdsAwardedSupplierBankInformationSection` as its parent. That field is read at call time, so
 * the section has to be built first or `ParentElement` stays null. Grid rows are produced later,
 * one per bank information item, and each cell's label comes from a separate per-cell initializer.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Configuration;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.Security;
using System.Web.UI.WebControls;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
		/// <summary>
		/// Generated class for ContractDetailView
		/// </summary>
		public abstract partial class ContractDetailViewControllerGenerated :
			CommunityControllerBase<ContractDetailViewModel>
	{
		#region Controller element constructors

		/// <summary>
		/// Visualization element constructor _rdbgGroupedCompanyRadio
		/// </summary>
		public virtual void InitializeGroupedCompanyRadioElement()
		{
			// The null check makes the method idempotent, so repeated initialization passes never
			// replace the element or add a second click trigger.
			if (_rdbgGroupedCompanyRadio == null)
			{
				// A single empty wrapper is shared by `HelpText` and `Title`, so both render
				// blank.
				var _fdsEmptyString = new StringValueWrapper("");
				// The resource key given to the constructor is the same key passed below to the
				// item creator as the false-option key.
				_rdbgGroupedCompanyRadio = new MVCViewRadioButtonGroup("Community.Tendering.ContractDetailView.rdbgGroupedCompanyRadioFalseText");
				_rdbgGroupedCompanyRadio.Controller = this;
				_rdbgGroupedCompanyRadio.Id = "rdbgGroupedCompanyRadio";
				_rdbgGroupedCompanyRadio.Name = "rdbgGroupedCompanyRadio";
				// A lambda is used so the bound model node is looked up whenever the element asks
				// for it, not fixed at construction.
				_rdbgGroupedCompanyRadio.ValueNode = () => Model.ShowDistinctedCompanyInformation;
				// Visibility is recomputed from the model on each read, and every missing step
				// counts as hidden. If the `SupplierIsGroupedCompany` node is null, or its `Value`
				// is null, the result is false. Otherwise the stored boolean is used, so a node
				// holding true shows the radio and one holding false hides it.
				_rdbgGroupedCompanyRadio.IsVisible = new DelegateValueWrapper<bool?>(() => Model.SupplierIsGroupedCompany != null && Model.SupplierIsGroupedCompany.Value != null ? Model.SupplierIsGroupedCompany.Value.Value : false);
				// Enabled is a fixed false rather than a delegate, so unlike `IsVisible` it does
				// not follow the model.
				_rdbgGroupedCompanyRadio.IsEnabled = false;
				_rdbgGroupedCompanyRadio.ParentElement = _fdsAwardedSupplierBankInformationSection;
				_rdbgGroupedCompanyRadio.HelpText = _fdsEmptyString;
				_rdbgGroupedCompanyRadio.Title = _fdsEmptyString;
				// The click trigger targets the `ChangeSupplierBankAccountGridInformation` action
				// of the `ContractDetailView` controller in this controller's area.
				var _rdbgGroupedCompanyRadioOnClickActionTrigger = new MVCViewElementCallActionTrigger();
				_rdbgGroupedCompanyRadioOnClickActionTrigger.AreaName = AREA_NAME;
				_rdbgGroupedCompanyRadioOnClickActionTrigger.ControllerName = "ContractDetailView";
				_rdbgGroupedCompanyRadioOnClickActionTrigger.ActionName = "ChangeSupplierBankAccountGridInformation";
				// The call goes through Ajax with the form blocked while it runs, which keeps the
				// user from editing the form until the request completes.
				_rdbgGroupedCompanyRadioOnClickActionTrigger.UseAjax = true;
				_rdbgGroupedCompanyRadioOnClickActionTrigger.BlockForm = true;
				_rdbgGroupedCompanyRadioOnClickActionTrigger.Method = HttpVerbs.Get;
				// The request sends one argument named "value" taken from this radio group's
				// current form value, URI-encoded. The element is resolved through a lambda over
				// the field, so the trigger reads whatever instance the field holds when it fires.
				_rdbgGroupedCompanyRadioOnClickActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument() {Name = "value",Value = new MVCViewFormElementArgumentValue() {Element = () => _rdbgGroupedCompanyRadio,AddEncodeUri = true}}});
				_rdbgGroupedCompanyRadio.OnClick.Add(_rdbgGroupedCompanyRadioOnClickActionTrigger);
				// The item creator gets the model node as it is now, not through a lambda. It also
				// gets the display text and resource key for the true option ("Distinct Bank
				// Accounts by Company Group Member") and for the false option ("Single Company
				// Group Bank Account").
				_rdbgGroupedCompanyRadio.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgGroupedCompanyRadio, Model.ShowDistinctedCompanyInformation, new StringValueWrapper("Distinct Bank Accounts by Company Group Member"), new StringValueWrapper("Single Company Group Bank Account"), "Community.Tendering.ContractDetailView.rdbgGroupedCompanyRadioTrueText", "Community.Tendering.ContractDetailView.rdbgGroupedCompanyRadioFalseText");

				// A node identifier is attached only when the node exists and is enabled. A
				// disabled or missing node gets none.
				if (Model.ShowDistinctedCompanyInformation != null && Model.ShowDistinctedCompanyInformation.IsEnabled)
				{
					// The identifier wraps the model node and carries the name
					// "rdbgGroupedCompanyRadio", the same string as the element's `Id` and `Name`,
					// which ties the model node back to this element.
					MVCViewElementNodeIdentifier rdbgGroupedCompanyRadioNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ShowDistinctedCompanyInformation);
					rdbgGroupedCompanyRadioNodeIdentifier.Name = "rdbgGroupedCompanyRadio";
					Model.ShowDistinctedCompanyInformation.NodeId = rdbgGroupedCompanyRadioNodeIdentifier;
				}

				// The service action list names only the action the click trigger calls, and it is
				// passed together with the element it applies to.
				GetServiceActionConfiguration (new string[] { "ContractDetailView.ChangeSupplierBankAccountGridInformation" }, _rdbgGroupedCompanyRadio);
			}
		}

		/// <summary>
		/// Visualization element constructor _fdsAwardedSupplierBankInformationSection_brkGroupSeparator
		/// </summary>
		public virtual void InitializeAwardedSupplierBankInformationSectionGroupSeparatorElement()
		{
			// Same build-once guard as the other initializers.
			if (_fdsAwardedSupplierBankInformationSectionBrkGroupSeparator == null)
			{
				// The break line is created with a null argument and no text or title is set on
				// it.
				_fdsAwardedSupplierBankInformationSectionBrkGroupSeparator = new MVCViewBreakline(null);
				_fdsAwardedSupplierBankInformationSectionBrkGroupSeparator.Controller = this;
				_fdsAwardedSupplierBankInformationSectionBrkGroupSeparator.Id = "fdsAwardedSupplierBankInformationSection_brkGroupSeparator";
				// The visibility rule is identical to the radio group's, so the separator shows
				// and hides together with it whenever the supplier's grouped-company flag changes.
				_fdsAwardedSupplierBankInformationSectionBrkGroupSeparator.IsVisible = new DelegateValueWrapper<bool?>(() => Model.SupplierIsGroupedCompany != null && Model.SupplierIsGroupedCompany.Value != null ? Model.SupplierIsGroupedCompany.Value.Value : false);
				_fdsAwardedSupplierBankInformationSectionBrkGroupSeparator.ParentElement = _fdsAwardedSupplierBankInformationSection;
		}
	}

		/// <summary>
		/// Visualization element constructor _grdAwardedSupplierBankInformationGrid
		/// </summary>
		public virtual void InitializeAwardedSupplierBankInformationGridElement()
		{
			// Build-once guard: headers and the row creator are set up only on the first call.
			if (_grdAwardedSupplierBankInformationGrid == null)
			{
				var _fdsEmptyString = new StringValueWrapper("");
				// The constructor gets the grid's resource key, and help text and title are both
				// set to empty further down.
				_grdAwardedSupplierBankInformationGrid = new MVCViewGrid("Community.Tendering.ContractDetailView.grdAwardedSupplierBankInformationGrid");
				_grdAwardedSupplierBankInformationGrid.Controller = this;
				_grdAwardedSupplierBankInformationGrid.Id = "grdAwardedSupplierBankInformationGrid";
				// The grid's value node is a lambda that reads `ContractDetail.Value` each time it
				// is evaluated.
				_grdAwardedSupplierBankInformationGrid.ValueNode = () => this.Model.ContractDetail.Value.ContractSupplierBankInformation;
				_grdAwardedSupplierBankInformationGrid.ParentElement = _fdsAwardedSupplierBankInformationSection;
				_grdAwardedSupplierBankInformationGrid.HelpText = _fdsEmptyString;
				_grdAwardedSupplierBankInformationGrid.Title = _fdsEmptyString;
				_grdAwardedSupplierBankInformationGrid.TableCssClass = "FenlalioGrid";
				// Rows cannot be selected, and the grid is rendered with the "FenlalioGrid" table
				// class.
				_grdAwardedSupplierBankInformationGrid.IsSelectable = false;
				// Each of the four header columns is 25% wide, so together they fill 100%, and
				// none offers ordering. The header `Id` set here is what each row cell's
				// `HeaderId` refers to below.
				var _grdAwardedSupplierBankInformationGridSupplierNameCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdSupplierNameCol@");
				_grdAwardedSupplierBankInformationGridSupplierNameCol.Id = "grdAwardedSupplierBankInformationGrid_thSupplierNameCol";
				_grdAwardedSupplierBankInformationGridSupplierNameCol.Text = new StringValueWrapper("Supplier");
				_grdAwardedSupplierBankInformationGridSupplierNameCol.DisplayOrderBy = false;
				_grdAwardedSupplierBankInformationGridSupplierNameCol.Width = new Unit("25%");
				_grdAwardedSupplierBankInformationGrid.HeaderColumns.Add(_grdAwardedSupplierBankInformationGridSupplierNameCol);
				var _grdAwardedSupplierBankInformationGridSupplierBankNameCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdSupplierBankNameCol@");
				_grdAwardedSupplierBankInformationGridSupplierBankNameCol.Id = "grdAwardedSupplierBankInformationGrid_thSupplierBankNameCol";
				_grdAwardedSupplierBankInformationGridSupplierBankNameCol.Text = new StringValueWrapper("Bank Name");
				_grdAwardedSupplierBankInformationGridSupplierBankNameCol.DisplayOrderBy = false;
				_grdAwardedSupplierBankInformationGridSupplierBankNameCol.Width = new Unit("25%");
				_grdAwardedSupplierBankInformationGrid.HeaderColumns.Add(_grdAwardedSupplierBankInformationGridSupplierBankNameCol);
				var _grdAwardedSupplierBankInformationGridSupplierAccountTypeCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdSupplierAccountTypeCol@");
				_grdAwardedSupplierBankInformationGridSupplierAccountTypeCol.Id = "grdAwardedSupplierBankInformationGrid_thSupplierAccountTypeCol";
				_grdAwardedSupplierBankInformationGridSupplierAccountTypeCol.Text = new StringValueWrapper("Account Type");
				_grdAwardedSupplierBankInformationGridSupplierAccountTypeCol.DisplayOrderBy = false;
				_grdAwardedSupplierBankInformationGridSupplierAccountTypeCol.Width = new Unit("25%");
				_grdAwardedSupplierBankInformationGrid.HeaderColumns.Add(_grdAwardedSupplierBankInformationGridSupplierAccountTypeCol);
				var _grdAwardedSupplierBankInformationGridSupplierAccountNumberCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdSupplierAccountNumberCol@");
				_grdAwardedSupplierBankInformationGridSupplierAccountNumberCol.Id = "grdAwardedSupplierBankInformationGrid_thSupplierAccountNumberCol";
				_grdAwardedSupplierBankInformationGridSupplierAccountNumberCol.Text = new StringValueWrapper("Account Number");
				_grdAwardedSupplierBankInformationGridSupplierAccountNumberCol.DisplayOrderBy = false;
				_grdAwardedSupplierBankInformationGridSupplierAccountNumberCol.Width = new Unit("25%");
				_grdAwardedSupplierBankInformationGrid.HeaderColumns.Add(_grdAwardedSupplierBankInformationGridSupplierAccountNumberCol);
				// The row creator receives a row index and the item for that row, and returns a
				// row holding four cells in the same order as the headers.
				MVCViewGridRowCreator<ContractSupplierBankInformationModelValueNode> rowCreator_grdAwardedSupplierBankInformationGrid = new MVCViewGridRowCreator<ContractSupplierBankInformationModelValueNode>((rowIdxAwardedSupplierBankInformationGrid, item) =>
				{
					// Each row is attached to this grid and carries its index, which is also
					// handed on to every label initializer.
					MVCViewGridRow dfrAwardedSupplierBankInformationGrid = new MVCViewGridRow(_grdAwardedSupplierBankInformationGrid, rowIdxAwardedSupplierBankInformationGrid) { Controller = this };
					// Each row receives the grid's `IsVisible` value at the moment the row is
					// built.
					dfrAwardedSupplierBankInformationGrid.IsVisible = _grdAwardedSupplierBankInformationGrid.IsVisible;
					// Each cell follows the same pattern: a constant `Id`, a `HeaderId` equal to
					// the matching header column's `Id`, and a 25% width to match the header. Its
					// label comes from an initializer that gets the cell, the row item and the row
					// index. Because the `Id` strings are constants, a given column has the same
					// cell `Id` in every row.
					var grdAwardedSupplierBankInformationGrid_tdSupplierNameCol = new MVCViewGridColumn(dfrAwardedSupplierBankInformationGrid);
					grdAwardedSupplierBankInformationGrid_tdSupplierNameCol.Id = "grdAwardedSupplierBankInformationGridtd_thSupplierNameCol";
					grdAwardedSupplierBankInformationGrid_tdSupplierNameCol.HeaderId = "grdAwardedSupplierBankInformationGrid_thSupplierNameCol";
					grdAwardedSupplierBankInformationGrid_tdSupplierNameCol.Width = new Unit("25%");
					dfrAwardedSupplierBankInformationGrid.Columns.Add(grdAwardedSupplierBankInformationGrid_tdSupplierNameCol);
					var grdAwardedSupplierBankInformationGrid_tdSupplierNameCol_SupplierNameLabel = InitializeSupplierNameLabelElement(grdAwardedSupplierBankInformationGrid_tdSupplierNameCol, item , rowIdxAwardedSupplierBankInformationGrid);
					grdAwardedSupplierBankInformationGrid_tdSupplierNameCol.Elements.Add(grdAwardedSupplierBankInformationGrid_tdSupplierNameCol_SupplierNameLabel);
					var grdAwardedSupplierBankInformationGrid_tdSupplierBankNameCol = new MVCViewGridColumn(dfrAwardedSupplierBankInformationGrid);
					grdAwardedSupplierBankInformationGrid_tdSupplierBankNameCol.Id = "grdAwardedSupplierBankInformationGridtd_thSupplierBankNameCol";
					grdAwardedSupplierBankInformationGrid_tdSupplierBankNameCol.HeaderId = "grdAwardedSupplierBankInformationGrid_thSupplierBankNameCol";
					grdAwardedSupplierBankInformationGrid_tdSupplierBankNameCol.Width = new Unit("25%");
					dfrAwardedSupplierBankInformationGrid.Columns.Add(grdAwardedSupplierBankInformationGrid_tdSupplierBankNameCol);
					var grdAwardedSupplierBankInformationGrid_tdSupplierBankNameCol_SupplierBankNameLabel = InitializeSupplierBankNameLabelElement(grdAwardedSupplierBankInformationGrid_tdSupplierBankNameCol, item , rowIdxAwardedSupplierBankInformationGrid);
					grdAwardedSupplierBankInformationGrid_tdSupplierBankNameCol.Elements.Add(grdAwardedSupplierBankInformationGrid_tdSupplierBankNameCol_SupplierBankNameLabel);
					var grdAwardedSupplierBankInformationGrid_tdSupplierAccountTypeCol = new MVCViewGridColumn(dfrAwardedSupplierBankInformationGrid);
					grdAwardedSupplierBankInformationGrid_tdSupplierAccountTypeCol.Id = "grdAwardedSupplierBankInformationGridtd_thSupplierAccountTypeCol";
					grdAwardedSupplierBankInformationGrid_tdSupplierAccountTypeCol.HeaderId = "grdAwardedSupplierBankInformationGrid_thSupplierAccountTypeCol";
					grdAwardedSupplierBankInformationGrid_tdSupplierAccountTypeCol.Width = new Unit("25%");
					dfrAwardedSupplierBankInformationGrid.Columns.Add(grdAwardedSupplierBankInformationGrid_tdSupplierAccountTypeCol);
					var grdAwardedSupplierBankInformationGrid_tdSupplierAccountTypeCol_SupplierAccountTypeLabel = InitializeSupplierAccountTypeLabelElement(grdAwardedSupplierBankInformationGrid_tdSupplierAccountTypeCol, item , rowIdxAwardedSupplierBankInformationGrid);
					grdAwardedSupplierBankInformationGrid_tdSupplierAccountTypeCol.Elements.Add(grdAwardedSupplierBankInformationGrid_tdSupplierAccountTypeCol_SupplierAccountTypeLabel);
					var grdAwardedSupplierBankInformationGrid_tdSupplierAccountNumberCol = new MVCViewGridColumn(dfrAwardedSupplierBankInformationGrid);
					grdAwardedSupplierBankInformationGrid_tdSupplierAccountNumberCol.Id = "grdAwardedSupplierBankInformationGridtd_thSupplierAccountNumberCol";
					grdAwardedSupplierBankInformationGrid_tdSupplierAccountNumberCol.HeaderId = "grdAwardedSupplierBankInformationGrid_thSupplierAccountNumberCol";
					grdAwardedSupplierBankInformationGrid_tdSupplierAccountNumberCol.Width = new Unit("25%");
					dfrAwardedSupplierBankInformationGrid.Columns.Add(grdAwardedSupplierBankInformationGrid_tdSupplierAccountNumberCol);
					var grdAwardedSupplierBankInformationGrid_tdSupplierAccountNumberCol_SupplierAccountNumberLabel = InitializeSupplierAccountNumberLabelElement(grdAwardedSupplierBankInformationGrid_tdSupplierAccountNumberCol, item , rowIdxAwardedSupplierBankInformationGrid);
					grdAwardedSupplierBankInformationGrid_tdSupplierAccountNumberCol.Elements.Add(grdAwardedSupplierBankInformationGrid_tdSupplierAccountNumberCol_SupplierAccountNumberLabel);
				// The finished row, with its four labelled cells, is returned to the rows creator.
				return dfrAwardedSupplierBankInformationGrid;
				});
				// The rows creator is handed the bank information collection node read from
				// `ContractDetail.Value` right now, not through a lambda, along with the per-row
				// delegate above. It is what turns each item in that collection into a row.
				_grdAwardedSupplierBankInformationGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ContractSupplierBankInformationModelValueNode, ContractSupplierBankInformationModel>(Model.ContractDetail.Value.ContractSupplierBankInformation, rowCreator_grdAwardedSupplierBankInformationGrid);
			// `HasValue` is tested before the collection is touched, so when the contract detail
			// has no value, or the collection is null or disabled, no node identifier is attached.
			if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.ContractSupplierBankInformation != null && Model.ContractDetail.Value.ContractSupplierBankInformation.IsEnabled)
			{
				MVCViewElementNodeIdentifier _grdAwardedSupplierBankInformationGridNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.ContractSupplierBankInformation);
				// The identifier name matches the grid's `Id`, which links the collection node
				// back to this grid.
				_grdAwardedSupplierBankInformationGridNodeIdentifier.Name = "grdAwardedSupplierBankInformationGrid";
				Model.ContractDetail.Value.ContractSupplierBankInformation.NodeId = _grdAwardedSupplierBankInformationGridNodeIdentifier;
			}
		}
		}

		#endregion
	}
}
