/*
 * Serves a bulk-action page over page redirections: it fills search parameters from the model,
 * runs the tendering service search and writes chosen view elements straight to the response
 * output instead of returning a view. A bulk action runs through
 * InvokeMultiplePageRedirectionService, which collects the selected ids, hands them with a service
 * client to a caller-supplied delegate, clears the selection, searches again and re-renders the
 * title and grid. The methods share state through Model and the view element fields, which must be
 * built by InitializeFieldsPartial before anything renders them. The Delete and Cancel
 * perspectives differ only in the Canceled filter sent to the search.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System;
	using System.Web.UI;
	using System.Configuration;
	using System.Linq;
	using System.Web;
	using System.Collections.Generic;
	using System.Web.Mvc;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Reflection;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.SOA;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.SOA.Exceptions;
	using Fenlalio.CommonLibrary.Common.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
	using Fenlalio.CommonLibrary.Services.Helpers;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Tendering;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MetaModels;
	using AlneDex.Services.Community.Contracts.Tendering.Generated;
public abstract partial class PageRedirectionManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PageRedirectionManagementBulkActionModel>
{

	#region methods

    #region write partial

    /// <see cref="PageRedirectionManagementBulkActionControllerGenerated.WriteGridTitleFields"/> method description.
	protected virtual void WriteGridTitleFields()
	{
		// The elements are written in call order into the current response, so this order fixes
		// their order in the HTML; they must already exist, as built by InitializeFieldsPartial.
		using (var htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(htmlWriter);
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter);
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(htmlWriter);
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(htmlWriter);
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(htmlWriter);
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(htmlWriter);
		}
	}

    
	#endregion


	/// <see cref="PageRedirectionManagementBulkActionControllerGenerated.SetCommonDefaultModelValues"/> method description.
	protected virtual void SetCommonDefaultModelValues()
	{
		// Each default is applied only when the value is missing, so values posted back by the
		// client are kept.
		if (!Model.DisplayAdvancedParams.HasValue)
		{
			Model.DisplayAdvancedParams.Value = false;
		}

        if (!Model.StartIndex.HasValue)
        {
            Model.StartIndex.Value = 1;
        }

        if (!Model.EndIndex.HasValue)
        {
			// int.Parse throws if the DefaultGridPageSize setting is missing or not an integer;
			// with a setting of 20 the first request covers rows 1 to 20.
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }

        // Unlike the checks above, this one tests the inner nullable of PageNumber rather than the
        // wrapper.
        if (!Model.PageNumber.Value.HasValue)
        {
            Model.PageNumber.Value = 0;
        }
	}

    /// <see cref="PageRedirectionManagementBulkActionControllerGenerated.InvokeMultiplePageRedirectionService"/> method description.
	protected virtual ActionResult InvokeMultiplePageRedirectionService(ServiceInvoker del, string successMsg, string warningMsg)
	{
		// Without a selection no service call is made and only the warning message is queued.
		if (Model.PageRedirectionsSelected.HasValue)
		{
			NodeBase<AlneDex.Mvc.Community.Tendering.Models.SearchQueryResultSetModelValueNode> remainingResults;
			CustomList<Int64> selectedIds;
			GetSelectedPageRedirections(out selectedIds, out remainingResults);		

			using (var managementClient = new TenderingServiceClient())
			{
				// The delegate decides which service operation runs on the ids; the client is
				// disposed as soon as it returns.
				del(managementClient, selectedIds);
			}

            // The selection is cleared and the row range dropped so that the follow-up search is
            // not tied to the rows shown before the action.
            Model.PageRedirectionsSelected.Value.ClearChildNodes();
            Model.StartIndex.Value = null;
            Model.EndIndex.Value = null;

            // Passing false replaces the stored results instead of passing the old ones on to the
            // adapter, and page 0 puts the grid back on its first page.
            PerformSearch(false);
			int pageNumber = 0;	

			RefreshMatchingResultsGrid(pageNumber);
			RefreshMessagePanel(MessageType.Information, successMsg);
		}
		else
		{
			RefreshMessagePanel(MessageType.Warning, warningMsg);	
		}
		return new EmptyResult();
	}

	/// <see cref="PageRedirectionManagementBulkActionControllerGenerated.ValidateSearchModel"/> method description.
	protected virtual bool ValidateSearchModel()
	{
		// A minimum of zero or less turns the check off. Because && binds tighter than ||,
		// advanced mode fails only on text that is present but too short, while simple mode also
		// fails when no text is given; with a minimum of 3, simple mode rejects "ab" and an empty
		// box, and advanced mode accepts an empty box.
		if (CommonSettings.SimpleSearchMinCharacters > 0)
		{
			if (Model.DisplayAdvancedParams.Value.GetValueOrDefault() &&
				Model.SearchCriteria.Value.AllWords2Search.HasValue &&
				Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters ||
				!Model.DisplayAdvancedParams.Value.GetValueOrDefault() &&
				(!Model.SearchCriteria.Value.AllWords2Search.HasValue ||
				Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
			{
				return false;
			}
		}
		return true;
	}

	/// <see cref="PageRedirectionManagementBulkActionControllerGenerated.FillQueryParameters"/> method description.
	protected virtual void FillQueryParameters(SearchQueryParametersDataContract queryPrms)
	{
		if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
		{
			// The free text is sent in every mode, trimmed.
			queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
		}
		// The advanced criteria are sent only when a folder is selected or the advanced parameters
		// are shown; otherwise the query carries just the text, Canceled filter, order and row
		// range.
		if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
		{
			queryPrms.Id = Model.SearchCriteria.Value.Id.Value;			

			if (Model.SearchCriteria.Value.Title.HasValue)
			{
				// The trimmed title is wrapped in percent signs, so " home " becomes "%home%".
				queryPrms.Title = string.Format("%{0}%", Model.SearchCriteria.Value.Title.Value.Trim());
			}

			queryPrms.ActiveFrom = Model.SearchCriteria.Value.ActiveFrom.Value;
			queryPrms.ActiveUntil = Model.SearchCriteria.Value.ActiveUntil.Value;

			queryPrms.Status = Model.SearchCriteria.Value.Status.Value;
		}

		// Delete lists records with Canceled set to true and Cancel lists those with it false; any
		// other perspective leaves Canceled as the contract's default.
		if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tendering.Models.PageRedirectionManagementBulkActionPerspectiveEnum.Delete)
		{
			queryPrms.Canceled = true;
		}
		if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tendering.Models.PageRedirectionManagementBulkActionPerspectiveEnum.Cancel)
		{
			queryPrms.Canceled = false;
		}

		queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

		if (Model.StartIndex.HasValue)
		{
		    // A wrapper holding a null sends a null start index, while a missing wrapper falls
		    // back to row 1.
		    queryPrms.StartIdx = (Model.StartIndex.Value.HasValue) ? (Int64) Model.StartIndex.Value : (Int64?) null;
		}
		else
		{
		    queryPrms.StartIdx = 1;
		}

		if (Model.EndIndex.HasValue)
		{
		    queryPrms.EndIdx = (Model.EndIndex.Value.HasValue) ? (Int64)Model.EndIndex.Value : (Int64?)null;
		}
		else
		{
		    // Same fallback as SetCommonDefaultModelValues, read from the same setting.
		    queryPrms.EndIdx = (Int64) int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
		}
	}

	/// <see cref="PageRedirectionManagementBulkActionControllerGenerated.RefreshMatchingResultsGrid"/> method description.
	protected virtual void RefreshMatchingResultsGrid(int pageNumber)
	{
		// The page number is stored and the elements are built before SetGridState and rendering
		// run, and only the grid title and grid are written, not the whole form.
		UpdateCurrentContextUrl();

		Model.PageNumber.Value = pageNumber;

		InitializeFieldsPartial(); 

		SetGridState();

		using (var htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
		{
			//renders only the part of the view with the search result - the name of the perspective and the grid
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter);
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlWriter);
		}
	}

	/// <see cref="PageRedirectionManagementBulkActionControllerGenerated.InitializeFieldsPartial"/> method description.
	protected virtual void InitializeFieldsPartial()
	{
		//create the view only if it hasn't been created before
		if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
		{
			// The null check on the form field acts as a built flag, so repeated calls in one
			// request reuse the same element tree.
			InitializeMainTableRowMiddleCell1FormElement();
		}
	}

	/// <see cref="PageRedirectionManagementBulkActionControllerGenerated.WriteFieldsPartial"/> method description.
	protected virtual void WriteFieldsPartial()
	{
		using (var htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
		{
            // Renders the whole form and relies on InitializeFieldsPartial having run first.
            this._tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlWriter);
		}
	}

    /// <see cref="PageRedirectionManagementBulkActionControllerGenerated.RefreshMessagePanel"/> method description.
	protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
    { 
		// Messages accumulate, so two calls in one request queue two entries.
		this.Messages.Add(new MVCViewMessage() { MessageType = msgType,  Text = msgText}); 
	}

	/// <see cref="PageRedirectionManagementBulkActionControllerGenerated.PerformSearch"/> method description.
	protected virtual void PerformSearch(bool mantainPreviousValues) 
	{
		// The flag is set before validation, so it stays true even when the parameters are
		// rejected and no search is sent.
		this.Model.SearchExecuted.Value = true;

		using (var managementClient = new TenderingServiceClient()) 
		{ 
			CustomListDataContract<SearchQueryResultSetDataContract> queryResult = null; 

            var request = new SearchRequestMessage(UserContext.CurrentUserContext) { QueryParameters = new SearchQueryParametersDataContract() };

			FillQueryParameters(request.QueryParameters);

		    // When validation fails, MatchingResult keeps its earlier value.
		    if (ValidateSearchParameters(request.QueryParameters))
		    {
		        var response = managementClient.Search(request);
		        queryResult = response.QueryResult;
		        if (!mantainPreviousValues)
		        {
		            Model.MatchingResult.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(null, queryResult);
		        }
		        else
		        {
		            // Here the current results go to the adapter in place of null.
		            Model.MatchingResult.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
		        }
		    }
        }
	}

	/// <see cref="PageRedirectionManagementBulkActionControllerGenerated.GetSelectedPageRedirections"/> method description.
	protected virtual void GetSelectedPageRedirections(out CustomList<Int64> selectedIds, out NodeBase<AlneDex.Mvc.Community.Tendering.Models.SearchQueryResultSetModelValueNode> remainingResults)
	{			
        // Each pass adds one selected id and removes the node with that id from remainingResults.
        selectedIds = new CustomList<Int64>();
        remainingResults = Model.MatchingResult.Value;
        for (int i = 0; i < Model.PageRedirectionsSelected.Value.Count(); i++)
        {
            int pageNumber = Model.PageNumber.Value.Value;
            int defaultGridPageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // The lambda below reads index, a copy of i made on each pass.
            int index = i;
            selectedIds.Add(Model.PageRedirectionsSelected.Value[i].Value.Value);
            remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(match => match.Value.Id == Model.PageRedirectionsSelected.Value[index].Value.Value));
        }
	}

	#endregion

    #region wrappers

	/// <see cref="PageRedirectionManagementBulkActionControllerGenerated.PerpectiveFoldersEnum"/> wrapper for the GetPerpectiveFoldersSelectedItem method call.
	private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
	{
		return GetPerpectiveFoldersSelectedItem();
	}

	/// <see cref="IValueWrapper{String}"/> wrapper for a folder label.
	private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
	{
		return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
	}

	/// <see cref="Nullable{Boolean}"/> wrapper telling whether the delete perspective is the current one.
	private bool? IsDeletePerspective()
	{
		// The comparison always yields true or false, returned as a nullable bool.
		return Model.CurrentPerspective == AlneDex.Mvc.Community.Tendering.Models.PageRedirectionManagementBulkActionPerspectiveEnum.Delete;
	}

	/// <see cref="Nullable{Boolean}"/> wrapper telling whether the cancel perspective is the current one.
	private bool? IsCancelPerspective()
	{
		return Model.CurrentPerspective == AlneDex.Mvc.Community.Tendering.Models.PageRedirectionManagementBulkActionPerspectiveEnum.Cancel;
	}

	/// <see cref="Boolean"/> wrapper for a constant false value.
	private static bool GetFalseValue()
	{
		return false;
	}

	/// <see cref="UrlValueWrapper"/> wrapper for PageRedirectionManagementBulkActionModel.PreviousContextUrl property.
	private Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper GetPreviousContextUrl()
	{
		return Model.PreviousContextUrl;
	}

	/// <see cref="MVCViewElement"/> wrapper for the _txtAllWords2Search control.
	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchElement()
	{
		return _txtAllWords2Search;
	}

	/// <see cref="MVCViewElement"/> wrapper for the _txtAllWords2SearchAdvanced control.
	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement()
	{
		return _txtAllWords2SearchAdvanced;
	}

	/// <see cref="MVCViewElement"/> wrapper for the _txtId control.
	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetIdElement()
	{
		return _txtId;
	}

	/// <see cref="MVCViewElement"/> wrapper for the _txtTitle control.
	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetTitleElement()
	{
		return _txtTitle;
	}

	/// <see cref="MVCViewElement"/> wrapper for the _dtmbActiveFrom control.
	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetActiveFromElement()
	{
		return _dtmbActiveFrom;
	}

	/// <see cref="MVCViewElement"/> wrapper for the _dtmbActiveUntil control.
	private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetActiveUntilElement()
	{
		return _dtmbActiveUntil;
	}

	#endregion
}
}
