/*
 * Resets, pages and sorts the administrative-user search screens, for both the regular folder
 * search and the custom query search, and builds the initial screen model from the users service.
 * Each path first sets the paging window (page number, start and end index) and the ordering on
 * the shared Model. It then runs a search, refreshes the matching grid and writes the changed cell
 * or fields back as markup. The page size comes from the DefaultGridPageSize app setting, and
 * int.Parse throws if that setting is missing or not numeric. The ajax actions return an
 * EmptyResult, so their output is what the refresh and write helpers emit.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Common.Translator;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Helpers;
using Fenlalio.Translator.Mvc.Controllers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// This class defines the generated code for the MembershipAdministrativeUserManagementController controller. It is provided to be extended.
	/// </summary>
	public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<MembershipAdministrativeUserManagementModel>
	{
		#region Methods

		#region Public methods

		#region FolderControllerBase.tt
			

		/// <summary>
		/// Returns the folder view to its first page with the folder's default order. When
		/// updatePerspective is true it also reloads the perspective and the folder widget.
		/// </summary>
		private void ResetManagement(bool updatePerspective)
		{
			if (updatePerspective)
			{
				// The advanced search parameters are collapsed only when the model is kept between
				// requests.
				if (ModelStorageEnabled)
				{
					Model.DisplayAdvancedParams.Value = false;
				}
				Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			}


			Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
			// The window starts at page 0 and covers rows 1 to the configured page size, so a page
			// size of 25 gives StartIndex 1 and EndIndex 25.
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			PerformSearch(false);
			// The search is run with false, and SearchExecuted is then set back to false, so the
			// reset is not shown as a search the user ran.
			Model.SearchExecuted.Value = false;
			if (updatePerspective)
			{
				RefreshFolderWidget(FolderFolderName);
			}

			
			// The middle cell is rebuilt before its title is set and before it is written, so the
			// written markup carries the current grid and title.
			InitializeMainTableRowMiddleCell1Element();

			// The title is replaced only when a folder is selected, that folder has an owner and
			// the title span exists. The folder label is then shown in upper case.
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text =
						new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
			}

			using (var htmlWriter = CreateHtmlTextWriter())
			{
				
				WriteCell(htmlWriter, _tblMainTableTrRowMiddleTdCell1);
			
			}
		}

		#endregion



		#region FolderControllerCustomSearchPartial.tt


		/// <summary>
		/// Does the same reset for the custom query view, always reloading the perspective and the
		/// folder widget. The title is always set to "CUSTOM SEARCH".
		/// </summary>
		private void ResetCustomFolderManagement()
		{
			Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// The previous custom result is replaced with an empty node before the new search, so
			// rows from the last query are not kept.
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			PerformCustomSearch();
			Model.SearchExecuted.Value = false;
			InitializeFieldsPartial();
			RefreshCustomSearchGrid(0);
			RefreshFolderWidget(FolderFolderName);
            // The title fields are cleaned up first, and the fixed custom-search title is set
            // after that cleanup.
            this.CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
		}
	
		#endregion
		#region

		/// <summary>
		/// Moves the regular result grid to the page in Model.PageNumber, which must hold a value.
		/// It searches again only when the requested rows are not already loaded.
		/// </summary>
		protected virtual ActionResult ResultListGoToPageInternal()
		{
			
			// The criteria's EndIdx is the last row the requested page needs, and the loaded rows
			// are compared against it.
			var idxStart = Model.SearchCriteria.Value.EndIdx.Value;
			var maxEndIdx = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// A reload happens when nothing is loaded yet, or when EndIdx is past both the loaded
			// row count and the current end index. For example, with StartIdx 20 and EndIdx 39, 20
			// rows loaded and EndIndex 20, the window becomes 21 to 40 and the search runs again.
			if (Model.MatchingResult.Value == null || 
				(idxStart > Model.MatchingResult.Value.ChildNodesCount && idxStart > maxEndIdx)
			)
			{
				Model.StartIndex.Value = (int) Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int) idxStart + 1;
				PerformSearch(ModelStorageEnabled);
            }

			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

			return new EmptyResult();
		}

        

		/// <summary>
		/// This GET action passes the sort column, the direction and every bound search field to
		/// ResultListOrderByInternal unchanged.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(string columnId, string sort,
                                MembershipAdministrativeUserManagementPerspectiveEnum? perspective,
                                    string allWords2Search,
                                    int? pageNumber,
                                    long? startIdx,
                                    long? endIdx,
                                    int? currentPagingStyle,
                                    bool? displayAdvancedParams,
                                    MembershipAdministrativeUserSearchOrderParamDataContract? orderParam,
                                    bool? searchExecuted,
                                    string companyName,
                                    string name,
                                    bool? administrativeUser,
                                    string dateFrom,
                                    string dateTo)
		{
			
			return ResultListOrderByInternal(columnId, sort,
                                perspective,
                                    allWords2Search,
                                    pageNumber,
                                    startIdx,
                                    endIdx,
                                    currentPagingStyle,
                                    displayAdvancedParams,
                                    orderParam,
                                    searchExecuted,
                                    companyName,
                                    name,
                                    administrativeUser,
                                    dateFrom,
                                    dateTo);

		}

		/// <param name="columnId">Table column id</param>
		/// <param name="sort">Sort order: asc/desc</param>
         /// <param name="perspective">Perspective, screen must indicate a POST parameter ("perspective") with the current active perspective </param>         /// <param name="allWords2Search"> Search by all words query argument </param>
        /// <param name="pageNumber"> the current page number </param>
        /// <param name="startIdx"> the show start index </param>
        /// <param name="endIdx"> the show end index </param>
        /// <param name="currentPagingStyle"> the current paging logic algorithm </param>
        /// <param name="displayAdvancedParams"> display advanced params </param>
        /// <param name="orderParam"> search order param </param>
        /// <param name="searchExecuted"> search executed </param>
        /// <param name="companyName"> Company Name </param>
        /// <param name="name"> Name </param>
        /// <param name="administrativeUser"> is Administrative User </param>
        /// <param name="dateFrom"> Last Login Filter Date From </param>
        /// <param name="dateTo"> Last Login Filter Date To </param>
		protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort,
                                MembershipAdministrativeUserManagementPerspectiveEnum? perspective,
                                    string allWords2Search,
                                    int? pageNumber,
                                    long? startIdx,
                                    long? endIdx,
                                    int? currentPagingStyle,
                                    bool? displayAdvancedParams,
                                    MembershipAdministrativeUserSearchOrderParamDataContract? orderParam,
                                    bool? searchExecuted,
                                    string companyName,
                                    string name,
                                    bool? administrativeUser,
                                    string dateFrom,
                                    string dateTo)
		{

                // Each query argument is copied into its field before
                // ProcessAdvancedSearchAjaxBoundArguments runs further down.
                _advancedSearchAjaxAllWords2Search = allWords2Search;
                _advancedSearchAjaxPageNumber = pageNumber;
                _advancedSearchAjaxStartIdx = startIdx;
                _advancedSearchAjaxEndIdx = endIdx;
                _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
                _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
                _advancedSearchAjaxOrderParam = orderParam;
                _advancedSearchAjaxSearchExecuted = searchExecuted;
                _advancedSearchAjaxCompanyName = companyName;
                _advancedSearchAjaxName = name;
                _advancedSearchAjaxAdministrativeUser = administrativeUser;
                // Each date is parsed with DateTime.TryParse. A null, empty or unparsable value,
                // such as "abc", stores null rather than throwing.
                DateTime parsedDateFilter;
                if (DateTime.TryParse(dateFrom, out parsedDateFilter)) {
                  _advancedSearchAjaxDateFrom = parsedDateFilter;  
                } else
                {
                  _advancedSearchAjaxDateFrom = null;   
                }
                if (DateTime.TryParse(dateTo, out parsedDateFilter)) {
                  _advancedSearchAjaxDateTo = parsedDateFilter;  
                } else
                {
                  _advancedSearchAjaxDateTo = null;   
                }

                _currentPerspective = perspective;

			// When the model is not kept between requests and none exists yet, it is built here,
			// along with its page name, before the bound arguments are applied to it.
			if (!this.ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				InitializeModel();
				Model.CurrentPageName =
						new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administrative Users"));

			}

			ProcessAdvancedSearchAjaxBoundArguments();

			// A sort value clears the start and end index and sets the order parameter from it. A
			// blank or whitespace sort leaves the existing order and window as they are.
			if (!string.IsNullOrWhiteSpace(sort))
			{
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<MembershipAdministrativeUserSearchOrderParamDataContract>(sort);
			}

			// The grid is redrawn at the model's page number, and page 0 is used when that number
			// is null.
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));



			return new EmptyResult();
		}
		#endregion


		#region FolderControllerCustomSearchPartial

		protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
		{

			// This reads the regular search criteria, the same as the result list paging, but tests
			// and reloads the custom query result and refreshes the custom query grid.
			var idxStart = Model.SearchCriteria.Value.EndIdx.Value;
			var maxEndIdx = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// This uses the same test as the regular grid, but against the custom query rows. A
			// null result always forces PerformCustomSearch, and otherwise a reload happens only
			// when EndIdx is past both the row count and EndIndex.
			if (Model.CustomQueryResult.Value == null ||
				(idxStart > Model.CustomQueryResult.Value.ChildNodesCount && idxStart > maxEndIdx)
			)
			{
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)idxStart + 1;
				PerformCustomSearch();
			}

			// Model.PageNumber must hold a value here, as in the regular grid paging.
			RefreshCustomSearchGrid(Model.PageNumber.Value.Value);

			return new EmptyResult();
		}

		/// <summary>
		/// This GET action passes only the column and the sort direction, with no search fields, to
		/// CustomQueryResultGridOrderByInternal.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
		{
			return CustomQueryResultGridOrderByInternal(columnId, sort);
		}

		#endregion

		#endregion

		#region Protected methods




		/// <summary>
		/// Initializes the model in session with the initial values.
		/// </summary>
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, the service call is skipped entirely and
			// the page name is not set.
			if (!AvoidCallingInitTransaction)
			{
				InitMembershipAdministrativeUserManagementModelResponseMessage responseMessage = null;
				using (UsersServiceClient proxy = new UsersServiceClient())
				{
					// The request is built from CurrentUserContext, and
					// FillInitModelRequestMessage can add to it before it is sent.
					var initMembershipAdministrativeUserManagementModelRequestMessage = new InitMembershipAdministrativeUserManagementModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(initMembershipAdministrativeUserManagementModelRequestMessage);
					responseMessage = proxy.InitMembershipAdministrativeUserManagementModel(initMembershipAdministrativeUserManagementModelRequestMessage);
				}

				// The proxy is disposed when the using block ends, and the model is filled from
				// the response after that.
				FillModel(responseMessage);
				Model.CurrentPageName =
					new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administrative Users"));
			}
		}

		#endregion

        #endregion
	}
}
