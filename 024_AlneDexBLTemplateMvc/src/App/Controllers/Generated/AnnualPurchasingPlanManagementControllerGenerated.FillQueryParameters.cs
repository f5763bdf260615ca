#region Using Directives

using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Linq;
using System.Web;
using System.Web.UI;

using Microsoft.CSharp;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Mvc.Community;

using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Services.Contracts.Entities;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Integration;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Plugins;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Views;

using AlneDex.BLTemplate.Services.Contracts.App;

using AlneDex.Services.Marketplace.Contracts.App;

using AlneDex.BLTemplate.Mvc.App.Models;

using AlneDex.ReferenceData.Services.Contracts;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;


using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureDocuments.MetaModel;


#endregion

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// Partial class that handles annualPurchasingPlanManagement element related methods.
	/// 
	/// Public and Protected methods: 
	/// FillQueryParameters - is used to fill query parameters object from the search criteria
	/// Refresh<Grid> - methods such as this one redraw a grid for a given page number
	/// Write<Elements> - methods such as this one are used to render concrete element / elements
	/// 
	/// </summary>
	public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel> 
	{
		/// <summary>
		/// Fills search query parameters from model
		/// </summary>
		/// <param name="queryPrms">Query parameters</param>
		protected virtual void FillQueryParameters(AnnualPurchasingPlanSearchQueryParametersDataContract queryPrms)
		{
			if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				// Only the keywords are trimmed here; they are sent whether or not the advanced
				// panel is open.
				queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			
			// Dates, location, budget, state and authors are only sent when a folder is selected
			// or the advanced panel is open, so hidden advanced fields never narrow a simple
			// search.
			if (this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value))
			{
				if (this.Model.SearchCriteria.Value.Year.HasValue)
				{
					queryPrms.Year = this.Model.SearchCriteria.Value.Year.Value;
				}
				
				// These criteria are copied as they stand, without a HasValue check, so an empty
				// criterion passes through to the query unchanged.
				queryPrms.PublishingDateFrom = this.Model.SearchCriteria.Value.PublishingDateFrom.Value;
				queryPrms.PublishingDateTo = this.Model.SearchCriteria.Value.PublishingDateTo.Value;
				queryPrms.VersionDateFrom = this.Model.SearchCriteria.Value.VersionDateFrom.Value;
				queryPrms.VersionDateTo = this.Model.SearchCriteria.Value.VersionDateTo.Value;
				
				if (this.Model.SearchCriteria.Value.LocationCode.HasValue)
				{
					queryPrms.LocationCode = this.Model.SearchCriteria.Value.LocationCode.Value;
				}
				
				queryPrms.BusinessOperationId = this.Model.SearchCriteria.Value.BusinessOperationId.Value;
				queryPrms.BudgetGlobalValueFrom = this.Model.SearchCriteria.Value.BudgetGlobalValueFrom.Value;
				queryPrms.BudgetGlobalValueTo = this.Model.SearchCriteria.Value.BudgetGlobalValueTo.Value;
				queryPrms.BaseState = this.Model.SearchCriteria.Value.BaseState.Value;
				
				if (this.Model.SearchCriteria.Value.CreateAuthor.HasValue)
				{
					// Wrapping the trimmed author in % signs makes it a contains-match pattern, so
					// "smith " becomes "%smith%".
					queryPrms.CreateAuthor = string.Format("%{0}%", this.Model.SearchCriteria.Value.CreateAuthor.Value.Trim());
				}
				
				if (this.Model.SearchCriteria.Value.VersionAuthor.HasValue)
				{
					queryPrms.VersionAuthor = string.Format("%{0}%", this.Model.SearchCriteria.Value.VersionAuthor.Value.Trim());
				}
				
			}
			// The sort order is always sent, regardless of which criteria were applied.
			queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
			
			// The perspective overrides any BaseState taken from the advanced criteria above, so a
			// state filter typed by the user only applies when no perspective case below matches.
			switch (this.Model.CurrentPerspective) {
				case AnnualPurchasingPlanManagementPerspectiveEnum.Draft:
					{
						queryPrms.BaseState = AppStateDataContract.Draft;
						break;
					}
				case AnnualPurchasingPlanManagementPerspectiveEnum.Published:
					{
						queryPrms.BaseState = AppStateDataContract.Published;
						break;
					}
				case AnnualPurchasingPlanManagementPerspectiveEnum.UnderApproval:
					{
						queryPrms.BaseState = AppStateDataContract.UnderApproval;
						break;
					}
				case AnnualPurchasingPlanManagementPerspectiveEnum.Approved:
					{
						queryPrms.BaseState = AppStateDataContract.Approved;
						break;
					}
				case AnnualPurchasingPlanManagementPerspectiveEnum.Rejected:
					{
						queryPrms.BaseState = AppStateDataContract.Rejected;
						break;
					}
			}
			
			if (this.Model.StartIndex.HasValue)
			{
				// The cast widens the model index to the nullable long that the query contract
				// expects.
				queryPrms.StartIdx = (long?)this.Model.StartIndex.Value;
			} else 
			{
				// Indexes are 1-based: with no StartIndex the query starts at row 1, so a page
				// size of 20 yields rows 1 to 20.
				queryPrms.StartIdx = (long?)1;
			}
			
			if (this.Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = (long?)this.Model.EndIndex.Value;
			} else 
			{
				// With no EndIndex, the first page ends at the DefaultGridPageSize app setting;
				// int.Parse throws if that key is missing or not an integer, so the setting must
				// be present in the configuration.
				queryPrms.EndIdx = (long?)int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		/// <summary>
		/// Refreshes the grid with the current result set for given page number 
		/// (note: pageNumber is assumed to be valid - i.e. is already checked on the client side)
		/// </summary>
		/// <param name="pageNumber">Page number</param>
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			// Update current context URL
			UpdateCurrentContextUrl();
			
			// Update actual page number
			this.Model.PageNumber.Value = pageNumber;
			
			// Actually draw the page
			InitializeFieldsPartial();
			
			// Handle grid
			SetGridState();
			
			// Write fields partial
			using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// Only the grid title and the result grid are written, so the client can swap just
				// these parts for the new page.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
			}
		}
		
		/// <summary>
		/// Refreshes the grid with the current custom search result set for given page number 
		/// (note: pageNumber is assumed to be valid - i.e. is already checked on the client side)
		/// </summary>
		/// <param name="pageNumber">Page number</param>
		public virtual void RefreshCustomSearchGrid(int pageNumber) 
		{
			// Update current context URL
			UpdateCurrentContextUrl();

			// Update actual page number
			this.Model.PageNumber.Value = pageNumber;

			// Actually draw the page
			InitializeFieldsPartial();

			// Handle grid
			SetCustomSearchGridState();

			// Write fields partial
			using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// Only the custom query grid is written back for the requested page.
				_grdCustomQueryResultGrid.Render(writer);
			}
		}
		
		/// <summary>
		/// This method encloses reset search widget procedure:
		/// updates the search widget and writes it
		/// </summary>
		public virtual void ResetSearchWidget() 
		{
			// Order matters: the widget state must be updated before rendering, or the old
			// advanced-search visibility is written.
			UpdateSearchWidget();
			WriteSearchWidget();
		}
		
		/// <summary>
		/// Updates search widget controls - are only prepared for render
		/// </summary>
		public virtual void UpdateSearchWidget()
		{
			// DisplayAdvancedParams is read through two Value levels with no null check, so it
			// must be set before this is called.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
		}
		
		/// <summary>
		/// Initializes the form element if it has not been initialized yet
		/// </summary>
		protected virtual void InitializeFieldsPartial() 
		{
			// The form is built once per controller instance; later partial refreshes reuse the
			// existing element tree instead of rebuilding it.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}
		
		/// <summary>
		/// Writes fields partial
		/// </summary>
		public virtual void WriteFieldsPartial()
		{
			using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// The form element must already exist here; call InitializeFieldsPartial first or
				// this render fails on a null field.
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
			}
		}
		
		/// <summary>
		/// Handles rendering of search widget after it has been updated
		/// </summary>
		public virtual void WriteSearchWidget() 
		{
    		using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) 
			{
        		_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
        	}
		}
		
		/// <summary>
		/// Intializes included controller from adminModeDiv.
		/// </summary>
		/// <returns>Included admin mode selector controller</returns>
		protected Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.InAdminModeSelectorController GetInAdminModeSelectorController()
		{
			// The include element is created lazily on first request.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector == null)
			{
				InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivInAdminModeSelectorElement();
			}
			
			// The included controller is loaded through its model creator only once; later calls
			// return the same instance.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector.IncludedController == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector.ModelCreator.LoadModel(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector);
			}
			
			return _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector.IncludedController;
		}
	}
}
