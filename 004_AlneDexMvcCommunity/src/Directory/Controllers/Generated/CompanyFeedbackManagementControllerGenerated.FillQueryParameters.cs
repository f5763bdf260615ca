/*
 * Turns the model's search criteria into query parameters for company feedback, and writes
 * selected page elements straight to the HTTP response. FillQueryParameters always copies the
 * free-text words, sort order and paging. It copies the detailed filters only when a folder is
 * selected or advanced parameters are shown, and then lets the current perspective override sort
 * order and state. The refresh methods store the requested page number, build the form element
 * tree if needed, set grid state and render the grids. ResetSearchWidget updates the widget's
 * advanced-search flag before rendering it.
 */
using System;
using System.Configuration;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Services.Community.Contracts.Directory;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated {
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel> {
    	/// <summary>
    	/// Fills the passed contract in place. Fields not set here keep whatever value the caller
    	/// gave them.
    	/// </summary>
    	protected virtual void FillQueryParameters(CompanyFeedbackSearchQueryParametersDataContract queryPrms) {
    		// Free-text words are applied in every mode and are only trimmed, not wrapped in
    		// wildcards.
    		if( Model.SearchCriteria.Value.AllWords2Search.HasValue ) {
    			queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
    		}
    		// Because && binds tighter than ||, this reads as: a selected folder, or an advanced
    		// flag that is present and true. Otherwise none of the filters below are copied.
    		if( Model.SelectedFolder.HasValue ||  Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value ){
    			if( Model.SearchCriteria.Value.CompanyAuthorCode.HasValue ) {
    				queryPrms.CompanyAuthorCode = Model.SearchCriteria.Value.CompanyAuthorCode.Value;
    			}
    			if( Model.SearchCriteria.Value.SelectedCompany.HasValue ) {
    				queryPrms.SelectedCompany = Model.SearchCriteria.Value.SelectedCompany.Value;
    			}
    			if( Model.SearchCriteria.Value.ActNumber.HasValue ) {
    				// Wraps the trimmed text in % on both sides for a contains-style match, so "
    				// 12 " becomes "%12%".
    				queryPrms.ActNumber = string.Format("%{0}%",Model.SearchCriteria.Value.ActNumber.Value.Trim());
    			}
    			if( Model.SearchCriteria.Value.ProcedureRequest.HasValue ) {
    				queryPrms.ProcedureRequest = string.Format("%{0}%",Model.SearchCriteria.Value.ProcedureRequest.Value.Trim());
    			}
    			if( Model.SearchCriteria.Value.ProcurementContract.HasValue ) {
    				queryPrms.ProcurementContract = string.Format("%{0}%",Model.SearchCriteria.Value.ProcurementContract.Value.Trim());
    			}
    			// Unlike the text fields above, these are copied without a HasValue check.
    			queryPrms.State = Model.SearchCriteria.Value.State.Value;
    			queryPrms.Type = Model.SearchCriteria.Value.Type.Value;
    			queryPrms.IssueDateFrom = Model.SearchCriteria.Value.IssueDateFrom.Value;
    			queryPrms.IssueDateTo = Model.SearchCriteria.Value.IssueDateTo.Value;
    			queryPrms.ValidUntilDateFrom = Model.SearchCriteria.Value.ValidUntilDateFrom.Value;
    			queryPrms.ValidUntilDateTo = Model.SearchCriteria.Value.ValidUntilDateTo.Value;
    		}
    		// The chosen sort order survives only for perspectives not listed in the switch below;
    		// each listed case forces LastModified.
    		queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
    		// Deleted feedback is excluded for every perspective and every set of criteria.
    		queryPrms.State2Exclude = CompanyFeedbackStateDataContract.Deleted;
    		switch (Model.CurrentPerspective) {
    			case CompanyFeedbackManagementPerspectiveEnum.LastModified :
    				queryPrms.OrderParam = CompanyFeedbackSearchOrderParamDataContract.LastModified;
    				break;
    			case CompanyFeedbackManagementPerspectiveEnum.All :
    				queryPrms.OrderParam = CompanyFeedbackSearchOrderParamDataContract.LastModified;
    				break;
    			// This perspective replaces any state taken from the criteria with Approved;
    			// Canceled and Expired do the same with their own states.
    			case CompanyFeedbackManagementPerspectiveEnum.Published :
    				queryPrms.OrderParam = CompanyFeedbackSearchOrderParamDataContract.LastModified;
    				queryPrms.State = CompanyFeedbackStateDataContract.Approved;
    				break;
    			case CompanyFeedbackManagementPerspectiveEnum.Canceled :
    				queryPrms.OrderParam = CompanyFeedbackSearchOrderParamDataContract.LastModified;
    				queryPrms.State = CompanyFeedbackStateDataContract.Canceled;
    				break;
    			case CompanyFeedbackManagementPerspectiveEnum.Expired :
    				queryPrms.OrderParam = CompanyFeedbackSearchOrderParamDataContract.LastModified;
    				queryPrms.State = CompanyFeedbackStateDataContract.WarningExpired;
    				break;
    		}
    		if( Model.StartIndex.HasValue ) {
    			queryPrms.StartIdx = Model.StartIndex.Value;
    		} else {
    			// With no start index, paging begins at 1.
    			queryPrms.StartIdx = 1;
    		}
    		if( Model.EndIndex.HasValue ) {
    			queryPrms.EndIdx = Model.EndIndex.Value;
    		} else {
    			// Reads the page size from appSettings. int.Parse throws if the key is missing or
    			// not numeric. With "20", EndIdx is 20, so the default window is rows 1 to 20.
    			queryPrms.EndIdx = Convert.ToInt64(int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
    		}
    	}
    	/// <summary>
    	/// Stores the page number before SetGridState runs. It then renders only the grid title and
    	/// the result list, in that order.
    	/// </summary>
    	public virtual void RefreshMatchingResultsGrid(int pageNumber) {
    		this.UpdateCurrentContextUrl();
    		Model.PageNumber.Value = pageNumber;
    		InitializeFieldsPartial();
    		SetGridState();
    		using ( HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output) ) {
    			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
    			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(output);
    		}
    	}
    	/// <summary>
    	/// Same sequence as the matching-results refresh, but for the custom query grid and its own
    	/// state setup.
    	/// </summary>
    	public virtual void RefreshCustomSearchGrid(int pageNumber) {
    		this.UpdateCurrentContextUrl();
    		Model.PageNumber.Value = pageNumber;
    		InitializeFieldsPartial();
    		SetCustomSearchGridState();
    		using ( HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output) ) {
    			_grdCustomQueryResultGrid.Render(output);
    		}
    	}
    	public virtual void ResetSearchWidget() {
    		UpdateSearchWidget();
    		WriteSearchWidget();
    	}
    	/// <summary>
    	/// Takes the inner value of DisplayAdvancedParams directly, with no HasValue check.
    	/// </summary>
    	public virtual void UpdateSearchWidget() {
    		_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
    	}
    	/// <summary>
    	/// The null check makes this idempotent: the form tree is built once and reused on later
    	/// calls.
    	/// </summary>
    	protected virtual void InitializeFieldsPartial() {
    		if ( this._tblMainTableTrRowMiddleTdCell1TblForm == null ) {
    			InitializeMainTableRowMiddleCell1FormElement();
    		}
    	}
    	/// <summary>
    	/// Renders the form element as it stands; this method does not call InitializeFieldsPartial
    	/// itself.
    	/// </summary>
    	public virtual void WriteFieldsPartial() {
    		using ( HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output) ) {
    			_tblMainTableTrRowMiddleTdCell1TblForm.Render(output);
    		}
    	}
    	/// <summary>
    	/// Renders only the search widget, with whatever ShowAdvancedSearch value it currently
    	/// holds.
    	/// </summary>
    	public virtual void WriteSearchWidget() {
    		using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) {
    			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(output);
    		}
    	}
    }
}
