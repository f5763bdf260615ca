/*
 * Serves sort and paging requests for the Documents Type Class Management screen's result grids,
 * and fills that screen's model from the init service. ResultListOrderByInternal saves the
 * request's search arguments in controller fields. It builds a model if none is stored, applies
 * any new sort, then runs the search and redraws the grid. CustomQueryResultGridGoToPageInternal
 * fetches custom query rows again only when the rows already held cannot cover the requested
 * range. InitModelInternal calls the service and passes the response to FillModel, which copies
 * each value that is present into the model and then calls OnAfterFillModel.
 */
using System.Web.Script.Serialization;
using System.Web.Mvc;
/* << %region I(usings) - DONT_TOUCH_THIS_LINE - Justify Manual Code before this line >> */
/* << %endregion - DONT_TOUCH_THIS_LINE - Justify Manual Code before this line >> */
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	#region Enums

	#endregion Enums

	public abstract partial class DocumentsTypeClassManagementControllerGenerated : CommunityManagementControllerBase<Models.DocumentsTypeClassManagementModel>
	{/* << %region I(ctor) - DONT_TOUCH_THIS_LINE - Justify Manual Code before this line >> */
		/* << %endregion - DONT_TOUCH_THIS_LINE - Justify Manual Code before this line >> */
		
		#region PRIVATE


		#endregion PRIVATE
	}
	#region Ajax

	

	#endregion Ajax
	
	#region IResult

	#endregion IResult

	#region IForm

	#endregion IForm

	#region IQueryResultGrid

	public abstract partial class DocumentsTypeClassManagementControllerGenerated
	{
		#region Binding of Parameters
		
		#endregion Binding of Parameters

		#region ResultListOrderBy

		/// <summary>
		/// Returns an EmptyResult, so the only output is what PerformSearch and
		/// RefreshMatchingResultsGrid write into the model. The fields are set first because
		/// ProcessAdvancedSearchAjaxBoundArguments, called afterwards, works from them.
		/// </summary>
		protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, Models.DocumentsTypeClassManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, Services.Community.Contracts.SupportData.DocumentsTypeClassSearchOrderParamDataContract? orderParam, bool? searchExecuted)
		{
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_currentPerspective = perspective;
			// With model storage off, a request may arrive with no model, and every later step
			// reads this.Model, so a fresh one is built first without the init service's extra
			// options.
			if (!ModelStorageEnabled && this.Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, null, null, null);
				this.Model.CurrentPageName = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Documents Type Class Management")));
			}
			// Runs after the model exists, so the bound arguments land on the new model rather
			// than being lost.
			ProcessAdvancedSearchAjaxBoundArguments();
			// A blank or whitespace sort keeps the current order and range. A real sort clears
			// both indexes so the search is not held to the old window, and replaces the order
			// parameter with the one GetSortOrder parses from the text.
			if (!string.IsNullOrWhiteSpace(sort))
			{
				this.Model.StartIndex.Value = null;
				this.Model.EndIndex.Value = null;
				this.Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<Services.Community.Contracts.SupportData.DocumentsTypeClassSearchOrderParamDataContract>(sort);
			}
			// Order matters: the search fills the results, the fields are then initialized, and
			// the grid is redrawn last at the stored page, or page 0 when none is set.
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
			return new EmptyResult();
		}

		#endregion ResultListOrderBy

		#region CustomQueryResultGridGoToPage

		/// <summary>
		/// Redraws the custom query grid for the page range already placed in the search criteria,
		/// fetching only when needed.
		/// </summary>
		protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
		{
			long? endIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
			// The model's end index serves as the page size when set. Otherwise the
			// DefaultGridPageSize app setting is parsed, and int.Parse throws if that setting is
			// missing or not a number.
			int pageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// Fetches again when no custom query result is loaded yet, or when the requested end index lies
			// past the rows held and past one page. Example: 50 rows held, page size 20, end index
			// 60 gives a fetch; end index 40 does not. A null end index makes both comparisons
			// false, so only a missing result triggers the call.
			if (this.Model.CustomQueryResult.Value == null || (endIdx > this.Model.CustomQueryResult.Value.ChildNodesCount && endIdx > pageSize))
			{
				// Each criteria index is moved up by one before the fetch. For example, StartIdx
				// 40 and EndIdx 59 become StartIndex 41 and EndIndex 60.
				this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
				this.Model.EndIndex.Value = (int)endIdx.Value + 1;
				PerformCustomSearch();
			}
			// Falls back to page 0 when the page number is null, like the order-by path.
			RefreshCustomSearchGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
			return new EmptyResult();
		}

		#endregion CustomQueryResultGridGoToPage

		#region CustomQueryResultGridOrderBy

		/// <summary>
		/// Accepts GET only and hands the column and sort text to the internal method, which a
		/// subclass may override.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
		{
			return CustomQueryResultGridOrderByInternal(columnId, sort);
		}

		#endregion CustomQueryResultGridOrderBy
	}
	#endregion IQueryResultGrid

	#region IInit
	public abstract partial class DocumentsTypeClassManagementControllerGenerated
	{
		#region ResultListOrderBy
			
		#endregion ResultListOrderBy
		
		#region CustomQueryResultGridGoToPage

		#endregion CustomQueryResultGridGoToPage
		
		#region CustomQueryResultGridOrderBy

		#endregion CustomQueryResultGridOrderBy
	}

	#endregion IInit

    #region IInitModel

	public abstract partial class DocumentsTypeClassManagementControllerGenerated
	{
        
		/// <summary>
		/// <para>Initializes the page Model (Documents Type Class Management) extracting informations from GetInitModel service and filling the model with those informations.</para>
		/// <list type="bullet">
		/// <listheader>Action type:</listheader>
		/// <item>Service caller.</item>
		/// </list>
		/// </summary>
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is true, no service call is made and neither the
			// model nor its page name changes here.
			if (!AvoidCallingInitTransaction)
			{
				Services.Community.Contracts.SupportData.InitDocumentsTypeClassManagementModelResponseMessage resp;
				// The client is disposed when the block ends. The response is declared outside the
				// block so FillModel can still use it afterwards.
				using (var client = new Services.Community.Contracts.SupportData.SupportDataServiceClient())
				{
					var request = new Services.Community.Contracts.SupportData.InitDocumentsTypeClassManagementModelRequestMessage(CurrentUserContext);
					// Hook that lets a subclass add to the request, which already carries the
					// current user context, before it is sent.
					FillInitModelRequestMessage(request);
					// The reply is cast to the specific response type, so any other type throws
					// InvalidCastException.
					resp = (Services.Community.Contracts.SupportData.InitDocumentsTypeClassManagementModelResponseMessage)client.InitDocumentsTypeClassManagementModel(request);
				}
				FillModel(resp);
				// The page name is set after FillModel, so it replaces any name set during the
				// fill.
				this.Model.CurrentPageName = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Documents Type Class Management")));
			}
		}


		/// <summary>
		/// Protected method that allow you to configure the model from the resp properties defined by a WCF contract without having to repeat the all service calling code or even configure each model property.
		/// </summary>
        protected virtual void FillModel(Services.Community.Contracts.SupportData.InitDocumentsTypeClassManagementModelResponseMessage resp)
        {
			// Every block below follows one rule: a null value, or an empty list, leaves the
			// model's current value alone. A value that is present is copied in, and OriginalValue
			// is set to the same value so the two agree after initialization.
			if(resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				// The adapter receives the model's current list as well as the service data and
				// returns the value to store.
				this.Model.MatchingResult.Value =  Models.SupportDataModelsAdapter.Transform(this.Model.MatchingResult.Value, resp.MatchingResult);
				this.Model.MatchingResult.OriginalValue = this.Model.MatchingResult.Value;				
			}
			if(resp.SearchCriteria != null)
			{
				this.Model.SearchCriteria.Value =  Models.SupportDataModelsAdapter.Transform(this.Model.SearchCriteria.Value, resp.SearchCriteria);
				this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;				
			}
			// The nullable scalars are tested with HasValue, so a response that omits them keeps
			// whatever the model already held.
			if(resp.DisplayAdvancedParams.HasValue)
			{
                this.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                this.Model.DisplayAdvancedParams.OriginalValue = this.Model.DisplayAdvancedParams.Value;
			}
			if(resp.SearchExecuted.HasValue)
			{
                this.Model.SearchExecuted.Value = resp.SearchExecuted;
                this.Model.SearchExecuted.OriginalValue = this.Model.SearchExecuted.Value;
			}
			if(resp.PageNumber.HasValue)
			{
                this.Model.PageNumber.Value = resp.PageNumber;
                this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
			}
			if(resp.StartIndex.HasValue)
			{
                this.Model.StartIndex.Value = resp.StartIndex;
                this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
			}
			if(resp.EndIndex.HasValue)
			{
                this.Model.EndIndex.Value = resp.EndIndex;
                this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
			}
			// These two are tested against null rather than with HasValue, but they follow the
			// same keep-when-absent rule.
			if(resp.CurrentPagingStyle != null)
			{
                this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
			}
			if(resp.CustomSearchMode != null)
			{
                this.Model.CustomSearchMode.Value = resp.CustomSearchMode;
                this.Model.CustomSearchMode.OriginalValue = this.Model.CustomSearchMode.Value;
			}
			if(resp.SelectedFolder != null)
			{
				
				
				
				
                	this.Model.SelectedFolder.Value =  Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, resp.SelectedFolder);
                    this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
				
				
				
				
				
				
				
				
			}
			if(resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				
				
				
				
	                this.Model.ExtraFolders.Value =  Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value,resp.ExtraFolders);
	                this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
				
				
				

				
				
			}
			// This is the list whose ChildNodesCount the go-to-page action compares against, so an
			// empty response leaves that action to fetch on its first call.
			if(resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				
				
				
				
	                this.Model.CustomQueryResult.Value =  Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value,resp.CustomQueryResult);
	                this.Model.CustomQueryResult.OriginalValue = this.Model.CustomQueryResult.Value;
				
				
				

				
				
			}
			if(resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				
				
				
				
	                this.Model.CustomQueryColumns.Value =  Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value,resp.CustomQueryColumns);
	                this.Model.CustomQueryColumns.OriginalValue = this.Model.CustomQueryColumns.Value;
				
				
				

				
				
			}

			// Runs once every copy is done, even when the response supplied nothing, so overrides
			// see the fully filled model.
			OnAfterFillModel();
        }
	}
	#endregion IInitModel
}
