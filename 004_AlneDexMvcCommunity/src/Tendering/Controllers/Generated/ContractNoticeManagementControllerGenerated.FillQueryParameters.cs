/*
 * Turns the model's search criteria into a contract-notice search query and writes parts of the
 * page as HTML straight to the response. FillQueryParameters copies the free-text words, sort
 * order and paging bounds on every call, and copies the other filters only when a folder is
 * selected or advanced parameters are shown. The refresh methods set the requested page number,
 * make sure the form is built, set the grid state and then render only the grid markup. The widget
 * methods sync and write the search widget, and WriteFieldsPartial writes the whole form.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Configuration;

using Fenlalio.CommonLibrary.MvcBase.Client;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Selectors;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base class for ContractNoticeManagementController.
	/// </summary>
	public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel>
	{
		protected virtual void FillQueryParameters(ContractNoticePublicSearchQueryParametersDataContract queryPrms)
		{
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue) 
			{
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			// The detailed filters are sent only in folder mode or advanced mode, so values left
			// in hidden advanced fields do not narrow a plain word search.
			if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value)) 
			{
				if (Model.SearchCriteria.Value.Reference.HasValue)
				{
					// Reference, Description, Region and Regulation are trimmed and wrapped in
					// percent signs, so " A12 " becomes "%A12%".
					queryPrms.Reference = String.Format("%{0}%", Model.SearchCriteria.Value.Reference.Value.Trim());
				}
				if (Model.SearchCriteria.Value.Description.HasValue)
				{
					queryPrms.Description = String.Format("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim());
				}
				if (Model.SearchCriteria.Value.MainCategory.HasValue)
				{
					queryPrms.MainCategory = Model.SearchCriteria.Value.MainCategory.Value;
				}
				if (Model.SearchCriteria.Value.CategorizationSystemCode.HasValue)
				{
					// Unlike the fields around it, the categorization code is only trimmed and
					// gets no percent signs.
					queryPrms.CategorizationSystemCode = String.Format("{0}", Model.SearchCriteria.Value.CategorizationSystemCode.Value.Trim());
				}
				if (Model.SearchCriteria.Value.Region.HasValue)
				{
					queryPrms.Region = String.Format("%{0}%", Model.SearchCriteria.Value.Region.Value.Trim());
				}
				if (Model.SearchCriteria.Value.Regulation.HasValue)
				{
					queryPrms.Regulation = String.Format("%{0}%", Model.SearchCriteria.Value.Regulation.Value.Trim());
				}
                // Status and date bounds are copied without a HasValue check, so whatever each
                // node holds is passed on, even when it is unset.
                queryPrms.RequestStatus = Model.SearchCriteria.Value.RequestStatus.Value;
                queryPrms.PublishDateFrom = Model.SearchCriteria.Value.PublishDateFrom.Value;
                queryPrms.PublishDateTo = Model.SearchCriteria.Value.PublishDateTo.Value;
                queryPrms.TendersDeadlineFrom = Model.SearchCriteria.Value.TendersDeadlineFrom.Value;
                queryPrms.TendersDeadlineTo = Model.SearchCriteria.Value.TendersDeadlineTo.Value;
                queryPrms.OpenDateFrom = Model.SearchCriteria.Value.OpenDateFrom.Value;
                queryPrms.OpenDateTo = Model.SearchCriteria.Value.OpenDateTo.Value;
			}
			// Sort order is copied in every mode, outside the advanced branch.
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			
			// Without an explicit start index, paging starts at row 1.
			if(Model.StartIndex.HasValue)
				queryPrms.StartIdx = Model.StartIndex.Value;
			else
				queryPrms.StartIdx = 1;
			
			// The default end index is the DefaultGridPageSize app setting, so a page size of 20
			// gives rows 1 to 20. int.Parse throws if the setting is missing or not an integer.
			if(Model.EndIndex.HasValue)
				queryPrms.EndIdx = Model.EndIndex.Value;
			else
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }     
		/// <summary>
		/// The page number must be stored before the grid state is set so that state reflects the
		/// requested page. Only the title and grid are written, which lets the caller replace just
		/// that region.
		/// </summary>
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetGridState();
			using(HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
			}
		}
				
		/// <summary>
		/// Works like RefreshMatchingResultsGrid but sets the custom-search grid state and renders
		/// only the custom query grid.
		/// </summary>
		public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetCustomSearchGridState();
			using(HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
                _grdCustomQueryResultGrid.Render(writer);
            }
        }
		/// <summary>
		/// The widget's advanced flag is updated from the model first, so the markup written next
		/// matches the current DisplayAdvancedParams value.
		/// </summary>
		public virtual void ResetSearchWidget()
		{
			UpdateSearchWidget();
			WriteSearchWidget();
		}
		public virtual void UpdateSearchWidget()
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}
		
		/// <summary>
		/// The null check builds the form element at most once per controller instance, so repeated
		/// refreshes reuse the built elements.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			if(this._tblMainTableTrRowMiddleTdCell1TblForm == null)
				InitializeMainTableRowMiddleCell1FormElement();
		}
		/// <summary>
		/// This method renders the form without building it, so InitializeFieldsPartial or another
		/// initializer must have run first.
		/// </summary>
		public virtual void WriteFieldsPartial()
		{
			using(HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
			}
		}
		public virtual void WriteSearchWidget()
		{
			using(HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
			}
		}		
	}
}
