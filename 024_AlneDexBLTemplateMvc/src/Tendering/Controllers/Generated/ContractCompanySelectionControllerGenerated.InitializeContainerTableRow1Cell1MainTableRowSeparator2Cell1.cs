/*
 * Builds on demand one branch of the main form's view-element tree: a separator cell, and the
 * search-results row whose single cell holds two result divs, the first of which wraps the
 * single-companies matching-results grid. Each initializer creates its element only while its
 * backing field is null, sets the controller, a path-style Id and the parent, and stores the
 * element in that field. It then runs its children's initializers and adds the fields they fill to
 * its own collection. A child takes its parent from the parent's field, so that field must be
 * assigned before the child initializer runs, and a repeated call changes nothing.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Documents.Model;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.Mvc.InMemoryDocuments;
using Fenlalio.CommonLibrary.Mvc.Search;
using Fenlalio.CommonLibrary.Mvc.Services;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Util;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.PageResponseMessages;
using Fenlalio.CommonLibrary.MvcLib.StateManager;
using Fenlalio.CommonLibrary.MvcLib.ValidationManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Companies;
using AlneDex.CommonBusiness.CompanyImport;
using AlneDex.CommonBusiness.GlobalFilters;
using AlneDex.CommonBusiness.ProcurementProceduresAdministration;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.BusinessItems;
using AlneDex.CommonBusiness.Tendering;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.ExpressionBuilders;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.ExpressionBuilders;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ReferenceData.Mvc.Client.Bindings;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Email;
using AlneDex.Services.Marketplace.DataObjects.Queries;
using AlneDex.Services.SessionState.Contracts.Common;
using AlneDex.Services.SessionState.Contracts.Common.General;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Validations;
using Fenlalio.CommonLibrary.Mvc.Translations;
using Fenlalio.Mvc.Localization;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Filters;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Archive.Client.ArchiveService;
using AlneDex.CommonBusiness.Languages;
using AlneDex.Mvc.Marketplace.Models.Searchers;
using AlneDex.Services.Marketplace.DataObjects.Searchers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractCompanySelectionControllerGenerated : MarketplaceSupportControllerBase<ContractCompanySelectionModel>
	{
		#region Section_MainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1

		/// <summary>
		/// Creates the cell of the second separator row; this cell gets no child collection and no
		/// children.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1Element()
		{
			// The null guard makes the method run once; later calls keep the element already
			// stored, including one set by an override or by other code.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 == null)
            {
				MVCViewTableCell vElement = new MVCViewTableCell();
				vElement.Controller = this;
				vElement.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2_tdCell1";
				// Copies the current value of the separator row field, so the separator row must
				// be initialized before this cell for the parent link to be set; otherwise it
				// stays null.
				vElement.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 = vElement;
			}
		}

		#endregion

		#region Section_MainFormContainerTableRow1Cell1MainTableSearchResultsRow

		/// <summary>
		/// Creates the row that holds the search results, linked under the main table, and builds
		/// its single cell.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSearchResultsRowElement()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRow == null)
            {
				MVCViewTableRow vElement = new MVCViewTableRow();
				vElement.Controller = this;
				vElement.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSearchResultsRow";
				// Reads the main table field at creation time, so the main table is expected to
				// exist before this row is built.
				vElement.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRow = vElement;
				// The collection must exist before the Add below, and it is created only inside
				// the guard, so an existing row keeps its cells.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRow.Cells =new MVCViewTableCellCollection(); 
				// Runs after the row is stored in its field, so the cell picks up this row as its
				// parent instead of null.
				InitializeMainFormContainerTableRow1Cell1MainTableSearchResultsRowCell1Element();
				// Adds whatever the cell field holds after the call; if the cell already existed,
				// that same instance is added here.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1);
			}
		}

		#endregion

		#region Section_MainFormContainerTableRow1Cell1MainTableSearchResultsRowCell1

		/// <summary>
		/// Creates the results cell and fills it with the single-company div and then the
		/// multiple-company div.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSearchResultsRowCell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1 == null)
            {
				MVCViewTableCell vElement = new MVCViewTableCell();
				vElement.Controller = this;
				vElement.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSearchResultsRow_tdCell1";
				vElement.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRow;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1 = vElement;
				// Created before either child initializer, so both Add calls have a collection to
				// write to.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1.ChildElements =new MVCViewElementCollection<MVCViewElement>(); 
				// The call order sets the child order: the single-company div comes first and the
				// multiple-company div second.
				InitializeMainFormContainerTableRow1Cell1MainTableSearchResultsRowCell1SingleCompaniesSearchMatchingResultsDivElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1DivSingleCompaniesSearchMatchingResultsDiv);
				// The multiple-company div is built in the same way; its visibility rule is not
				// set in this method.
				InitializeMainFormContainerTableRow1Cell1MainTableSearchResultsRowCell1MultipleCompaniesSearchMatchingResultsDivElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1DivMultipleCompaniesSearchMatchingResultsDiv);
			}
		}

		#endregion

		#region Section_MainFormContainerTableRow1Cell1MainTableSearchResultsRowCell1SingleCompaniesSearchMatchingResultsDiv

		/// <summary>
		/// Creates the div that wraps the single-companies matching-results grid inside the results
		/// cell.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSearchResultsRowCell1SingleCompaniesSearchMatchingResultsDivElement()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1DivSingleCompaniesSearchMatchingResultsDiv == null)
            {
				MVCViewDiv vElement = new MVCViewDiv();
				vElement.Controller = this;
				vElement.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSearchResultsRow_tdCell1_divSingleCompaniesSearchMatchingResultsDiv";
				// The delegate is evaluated each time visibility is read, so it follows the
				// current Model. For example, with IsRequestCompanyInvitationSearch null the div
				// is shown, and with true or false it is hidden.
				vElement.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.IsRequestCompanyInvitationSearch.HasValue);
				vElement.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1DivSingleCompaniesSearchMatchingResultsDiv = vElement;
				// Set up before the grid initializer so the grid can be added right after it
				// returns.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1DivSingleCompaniesSearchMatchingResultsDiv.ChildElements =new MVCViewElementCollection<MVCViewElement>(); 
				// The grid is the only child of this div, so hiding the div also hides the grid.
				InitializeSingleCompaniesMatchingResultsElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1DivSingleCompaniesSearchMatchingResultsDiv.ChildElements.Add(_grdSingleCompaniesMatchingResults);
			}
		}

		#endregion
	}
}
