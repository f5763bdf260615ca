/*
 * Runs certificate request searches for the management controller and writes refreshed parts of
 * the page straight to the HTTP response. A standard search fills a service query from the model's
 * criteria and current perspective, validates it, calls the users service, and either replaces or
 * merges the model's matching results. A folder's saved query goes instead to the querybuilder
 * service with paging taken from the model. The refresh methods set the page number, create the
 * form elements if needed, set grid state and then render only the affected elements. Several
 * members read nested `.Value.Value` nullables and so need those model values to be set.
 */
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Configuration;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Class that represents a generated controller for MVC entity: CertificateRequestManagement
    /// </summary>
    public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementModel>
    {
        /// <summary>
        /// Fetches the search results for CertificateRequest by the supplied parameters
        /// </summary>
        /// <param name="mantainPreviousValues">If true, include previous matching results with the new results, otherwise the new results replace earlier matching results</param>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // Set before validation, so the model counts as searched even when the parameters are
            // rejected and no results are fetched.
            Model.SearchExecuted.Value = true;
            using (var usersService = new UsersServiceClient())
            {
                // Stays null when validation fails, in which case MatchingResult is left as it
                // was.
                CustomListDataContract<CertificateRequestSearchQueryResultSetDataContract> result = null;
                CertificateRequestSearchRequestMessage msg = new CertificateRequestSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

                msg.QueryParameters = new CertificateRequestSearchQueryParametersDataContract();
                // Filling comes first so that validation sees the trimmed and wildcard-wrapped
                // values that would actually be sent.
                FillQueryParameters(msg.QueryParameters);

                if (ValidateSearchParameters(msg.QueryParameters))
                {
                    var response = usersService.CertificateRequestSearch(msg);
                    result = response.QueryResult;
                    if (!mantainPreviousValues)
                    {
                        // The typed null cast picks the node-based Transform overload and supplies
                        // no previous results, so the new page replaces the old one.
                        Model.MatchingResult.Value = UsersModelsAdapter.Transform((NodeBase<CertificateRequestSearchQueryResultSetModelValueNode>)null, result);
                    }
                    else
                    {
                        // Passing the current results lets the adapter combine them with the new
                        // ones, as when appending more rows.
                        Model.MatchingResult.Value = UsersModelsAdapter.Transform(Model.MatchingResult.Value, result);
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the search results for CertificateRequest based on exists custom query.
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // Needs a selected folder that has a query. The columns are stored on the model first,
            // and the request columns below are built from that stored copy.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

            using (QuerybuilderServiceClient service = new QuerybuilderServiceClient())
            {
                var request = new ExecuteQueryRequestMessage(CurrentUserContext);
                request.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                request.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                request.HasPagingLogic = true;
                // StartIndex and EndIndex must both hold values here, because `.Value.Value` on an
                // empty nullable throws.
                request.StartIndex = Model.StartIndex.Value.Value;
                request.EndIndex = Model.EndIndex.Value.Value;

                var response = service.ExecuteQuery(request);
                // Nothing is assigned from this call, so results reach the model only through the
                // existing CustomQueryResult object passed in.
                QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
            }
        }

        /// <summary>
        /// Validates search model
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            // A minimum of zero or less turns the length check off entirely.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // `&&` binds tighter than `||`. With a minimum of 3: in advanced mode "ab" fails
                // but an empty box passes, since other fields can narrow the search. In simple
                // mode both an empty box and "ab" fail.
                if (Model.DisplayAdvancedParams.Value == true && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters
                    || Model.DisplayAdvancedParams.Value != true && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Fill the search parameters
        /// </summary>
        protected virtual void FillQueryParameters(CertificateRequestSearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // Only the free-text words are sent in every mode. The fields below are sent only
                // for a selected folder or advanced mode.
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            // `DisplayAdvancedParams.Value.Value` is read only after HasValue, and a false inner
            // value keeps the advanced fields out of the query.
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    // Wrapped as a contains pattern, so " smith " is sent as "%smith%".
                    queryPrms.Name = String.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                }
                if (Model.SearchCriteria.Value.Usercode.HasValue)
                {
                    queryPrms.Usercode = String.Format("%{0}%", Model.SearchCriteria.Value.Usercode.Value.Trim());
                }
                // Copied even when unset, so a null state or date simply leaves that filter empty.
                queryPrms.RequestState = Model.SearchCriteria.Value.RequestState.Value;
                queryPrms.DateFrom = Model.SearchCriteria.Value.DateFrom.Value;
                queryPrms.DateTo = Model.SearchCriteria.Value.DateTo.Value;
            }

            // The user's chosen ordering is the default. The perspective switch below can override
            // it or the request state.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // LastModified forces the ordering, and each state perspective forces RequestState,
            // replacing any state picked in the criteria. Any other perspective leaves both values
            // as filled above.
            switch (Model.CurrentPerspective)
            {
                case CertificateRequestManagementPerspectiveEnum.LastModified:
                    queryPrms.OrderParam = CertificateRequestSearchOrderParamDataContract.LastModified;
                    break;
                case CertificateRequestManagementPerspectiveEnum.Accepted:
                    queryPrms.RequestState = CertificateRequestStateDataContract.Accepted;
                    break;
                case CertificateRequestManagementPerspectiveEnum.Downloaded:
                    queryPrms.RequestState = CertificateRequestStateDataContract.Downloaded;
                    break;
                case CertificateRequestManagementPerspectiveEnum.Pending:
                    queryPrms.RequestState = CertificateRequestStateDataContract.Pending;
                    break;
                case CertificateRequestManagementPerspectiveEnum.Rejected:
                    queryPrms.RequestState = CertificateRequestStateDataContract.Rejected;
                    break;
                case CertificateRequestManagementPerspectiveEnum.Revoked:
                    queryPrms.RequestState = CertificateRequestStateDataContract.Revoked;
                    break;
            }

            // HasValue separates "never set", which defaults to the first row (1), from "set to
            // null", which sends a null start.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value == null ? (long?)null : (long)Model.StartIndex.Value;
            }
            else
                queryPrms.StartIdx = 1;

            // If unset, the end index defaults to the DefaultGridPageSize app setting, so with 20
            // the first request covers rows 1 to 20. int.Parse throws when that setting is missing
            // or not numeric.
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value == null ? (long?)null : (long)Model.EndIndex.Value;
            }
            else
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }

        /// <summary>
        /// Generated method for refreshing CertificateRequest's matching results grid 
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            // The page number is stored before SetGridState so the grid state is built for the
            // requested page.
            Model.PageNumber.Value = pageNumber;
            // Ensures the grid and title elements exist before they are configured and rendered.
            this.InitializeFieldsPartial();
            SetGridState();

            // Output goes directly to the response stream, title first and then grid, instead of
            // through a view result.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        /// <summary>
        /// Generated method for refreshing custom searc grid
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            // Same sequence as the matching-results refresh, but for the grid bound to the custom
            // query result.
            SetCustomSearchGridState();

            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(writer);
            }
        }

        /// <summary>
        /// Resets the search widget
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            // The widget is updated first so the rendered markup reflects the current
            // advanced-search flag.
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        /// <summary>
        /// Updates the search widget
        /// </summary>
        public virtual void UpdateSearchWidget()
        {
            // DisplayAdvancedParams must hold a value, because `.Value.Value` throws on an empty
            // nullable.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        /// <summary>
        /// Initializes the form elements of the main view if they have not been initialized yet.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            // The form element doubles as the "already built" flag, so repeated calls build the
            // form only once.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// Method that renders the MVC view elements for the fields state
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            // Does not initialize the form itself, so the form element must already have been
            // built.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }

        /// <summary>
        /// Method that renders the MVC view elements for the search widget state
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }

        private PerpectiveFoldersEnum? PerpectiveFolders()
        {
            // Thin wrapper giving the perspective folder selection a delegate-style accessor.
            return GetPerpectiveFoldersSelectedItem();
        }

        private static IValueWrapper<string> PerpectiveFolders_Label(string folderName, string folderLabel)
        {
            // folderName is ignored, and the label text alone becomes the displayed value.
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// These accessors hand the search widget the same control instances the form owns, so both
        /// share state.
        /// </summary>
        private MVCViewElement SearchWidget_AllWords2Search_Ctrl()
        {
            return _txtAllWords2Search;
        }

        private MVCViewElement SearchWidget_AllWords2SearchAdvanced_Ctrl()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement SearchWidget_Name_Ctrl()
        {
            return _txtName;
        }

        private MVCViewElement SearchWidget_Usercode_Ctrl()
        {
            return _txtUsercode;
        }

        private MVCViewElement SearchWidget_RequestState_Ctrl()
        {
            return _selRequestState;
        }

        private MVCViewElement SearchWidget_DateFrom_Ctrl()
        {
            return _dtmbDateFrom;
        }

        private MVCViewElement SearchWidget_DateTo_Ctrl()
        {
            return _dtmbDateTo;
        }

        /// <summary>
        /// Each of these visibility checks returns false without looking at any model state, so the
        /// fields they govern stay hidden.
        /// </summary>
        private static bool SearchWidget_AllWords2Search_IsVisible()
        {
            return false;
        }

        private static bool SearchWidget_AllWords2SearchAdvanced_IsVisible()
        {
            return false;
        }

        private static bool SearchWidget_Name_IsVisible()
        {
            return false;
        }

        private static bool SearchWidget_Usercode_IsVisible()
        {
            return false;
        }

        /// <summary>
        /// Returns the same control instances as the accessors above under a second naming form.
        /// </summary>
        private MVCViewElement SearchWidgetAdvancedCtrl()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement SearchWidgetNameCtrl()
        {
            return _txtName;
        }

        private MVCViewElement SearchWidgetUsercodeCtrl()
        {
            return _txtUsercode;
        }

        private MVCViewElement SearchWidgetRequestStateCtrl()
        {
            return _selRequestState;
        }
    }
}
