/*
 * Runs the user search for the membership administration screen. PerformSearch builds a service
 * request, fills its query parameters from the model's search criteria and current perspective
 * through FillQueryParameters, calls the users service, and stores the adapted result in
 * Model.MatchingResult. PerformCustomSearch instead runs the selected folder's stored query
 * through the query builder service with paging bounds from the model. The Refresh and Write
 * methods render pieces of the form straight to the HTTP response, building the form elements
 * first when needed. The private helpers at the end return view element fields or constant
 * conditions.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcBase;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<MembershipAdministrativeUserManagementModel>
    {
        /// <summary>
        /// When mantainPreviousValues is false the adapter gets null and builds a fresh result;
        /// when true it also gets the current MatchingResult value. If ValidateSearchParameters
        /// rejects the parameters, no service call is made and MatchingResult keeps its old value.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // Set before validation, so it stays true even when no search is actually sent.
            Model.SearchExecuted.Value = true;
            
            using (UsersServiceClient usersServiceClient = new UsersServiceClient())
            {    
                CustomListDataContract<MembershipAdministrativeUserSearchQueryResultSetDataContract> queryResult = null;
                    
                MembershipAdministrativeUserSearchRequestMessage requestMessage = new MembershipAdministrativeUserSearchRequestMessage(UserContext.CurrentUserContext);
                requestMessage.QueryParameters = new MembershipAdministrativeUserSearchQueryParametersDataContract();
            
                // Filling must come before validation, because validation inspects the filled
                // parameters rather than the model.
                FillQueryParameters(requestMessage.QueryParameters);
            
                if (ValidateSearchParameters(requestMessage.QueryParameters))
                {      
                    MembershipAdministrativeUserSearchResponseMessage response = usersServiceClient.MembershipAdministrativeUserSearch(requestMessage);
                
                    queryResult = response.QueryResult;
                    
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = UsersModelsAdapter.Transform(null, queryResult);
                    }
                    else                
                    {       
                        Model.MatchingResult.Value = UsersModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
                    }                            
                }
            }
        }        
        
        /// <summary>
        /// Reads SelectedFolder.Value.Query and StartIndex.Value.Value / EndIndex.Value.Value
        /// directly, so a folder with a query and both paging indices must already be set in the
        /// model.
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // The folder's result columns are kept on the model as well as sent in the request, so
            // the model holds the column set that goes with the result.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            
            using (QuerybuilderServiceClient service = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage requestMessage = new ExecuteQueryRequestMessage(CurrentUserContext);
                requestMessage.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                requestMessage.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // With paging on, the service is given the StartIndex..EndIndex window from the
                // model.
                requestMessage.HasPagingLogic = true;
                requestMessage.StartIndex = Model.StartIndex.Value.Value;
                requestMessage.EndIndex = Model.EndIndex.Value.Value;
                
                ExecuteQueryResponseMessage response = service.ExecuteQuery(requestMessage);
                // The existing Model.CustomQueryResult value is passed as the target; nothing is
                // assigned back to the model here.
                QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
            }                
        }        

        /// <summary>
        /// Returns false only when SimpleSearchMinCharacters is positive and the search text is too
        /// short. A setting of zero or less turns the check off.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            //Minimum amount of characters for simple search
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // && binds tighter than ||, so the two lines are separate cases. Example with a
                // minimum of 3: in simple mode, no text or "ab" (length 2) fails. In advanced
                // mode, "ab" fails but missing text passes, because other advanced fields can
                // drive the search.
                if (Model.DisplayAdvancedParams.Value == true && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters ||
                    Model.DisplayAdvancedParams.Value != true && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }
            }            
            
            return true;
        }        

        /// <summary>
        /// Copies model criteria into the request, applies the perspective's fixed filters or
        /// order, and sets the row window.
        /// </summary>
        protected virtual void FillQueryParameters(MembershipAdministrativeUserSearchQueryParametersDataContract queryPrms)
        {
            // The free text is only trimmed; it gets no wildcards, unlike the name fields below.
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }            

            // Advanced fields are copied only when a folder is selected or the advanced panel is
            // shown; otherwise they keep the data contract's defaults, even if the model still
            // holds values from an earlier advanced search.
            if (Model.SelectedFolder.HasValue || ((Model.DisplayAdvancedParams.HasValue) && (Model.DisplayAdvancedParams.Value.Value)))
            {
                if (Model.SearchCriteria.Value.CompanyName.HasValue)
                {
                    // Wraps the trimmed text in % for a contains-style LIKE match, e.g. "  abc "
                    // becomes "%abc%".
                    queryPrms.CompanyName = String.Format("%{0}%", Model.SearchCriteria.Value.CompanyName.Value.Trim());
                }
                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    queryPrms.Name = String.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                }
                queryPrms.AdministrativeUser = Model.SearchCriteria.Value.AdministrativeUser.Value;
                queryPrms.DateFrom = Model.SearchCriteria.Value.DateFrom.Value;
                queryPrms.DateTo = Model.SearchCriteria.Value.DateTo.Value;
            }
            // Taken from the criteria first, so the LastModified perspective below can override
            // it.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

            // The perspective wins over the user's choices: IsAdministrator and NormalUsers
            // replace any AdministrativeUser value set above. Other perspectives leave the
            // parameters as filled.
            switch (Model.CurrentPerspective)
            {
                case MembershipAdministrativeUserManagementPerspectiveEnum.LastModified:
                {
                    queryPrms.OrderParam = MembershipAdministrativeUserSearchOrderParamDataContract.LASTMODIF;
                    break;
                }
                case MembershipAdministrativeUserManagementPerspectiveEnum.IsAdministrator:
                {
                    queryPrms.AdministrativeUser = true;
                    break;
                }
                case MembershipAdministrativeUserManagementPerspectiveEnum.NormalUsers:
                {
                    queryPrms.AdministrativeUser = false;
                    break;
                }
            }

            // Indices are 1-based. Without a model value, the window starts at row 1.
            if (Model.StartIndex.HasValue)
                queryPrms.StartIdx = Model.StartIndex.Value;
            else
                queryPrms.StartIdx = 1;

            // Without a model value, EndIdx is the DefaultGridPageSize app setting. With a setting
            // of 20 the request covers rows 1 to 20. int.Parse throws if the setting is missing or
            // not numeric.
            if (Model.EndIndex.HasValue)
                queryPrms.EndIdx = Model.EndIndex.Value;
            else
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }        

        /// <summary>
        /// Writes only the grid title and result grid to the response, as an HTML fragment for a
        /// partial refresh. The page number is stored before the grid state is set, so SetGridState
        /// sees the new page.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            
            // Must come before SetGridState, since on the first call the grid elements do not
            // exist yet.
            InitializeFieldsPartial();
            SetGridState();

            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }        

        /// <summary>
        /// Same sequence as RefreshMatchingResultsGrid, but for the custom query grid and its own
        /// grid state.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            
            InitializeFieldsPartial();
            SetCustomSearchGridState();

            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(writer);
            }
        }
        
        /// <summary>
        /// Syncs the widget with the model before rendering, so the written widget reflects the
        /// current advanced or simple mode.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }
        
        public virtual void UpdateSearchWidget()
        {
            // Reads DisplayAdvancedParams.Value.Value, so the model must hold a value here.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        /// <summary>
        /// Builds the form only when its top-level element is null, so repeated calls within one
        /// controller instance reuse the same elements.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>
        /// Relies on the form element already existing, e.g. through InitializeFieldsPartial; it is
        /// not created here.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlWriter);
            }
        }

        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htmlWriter);
            }
        }

        private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
        {
            {
                return GetPerpectiveFoldersSelectedItem();
            }
        }
        
        /// <summary>
        /// folderName does not affect the result; only the label is wrapped and returned.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            {
                return new StringValueWrapper(folderLabel);
            }
        }
        
        /// <summary>
        /// Each getter returns one field. Simple and advanced search use different free-text boxes
        /// but the same company, name, administrative-user and date elements.
        /// </summary>
        private MVCViewElement GetAllWords2SearchElement()
        {
            {
                return _txtAllWords2Search;
            }
        }
        
        private MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            {
                return _txtAllWords2SearchAdvanced;
            }
        }
        
        private MVCViewElement GetCompanyNameElement()
        {
            {
                return _txtCompanyName;
            }
        }
        
        private MVCViewElement GetNameElement()
        {
            {
                return _txtName;
            }
        }
        
        private MVCViewElement GetAdministrativeUserElement()
        {
            {
                return _rdbgAdministrativeUser;
            }
        }
        
        private MVCViewElement GetDateFromElement()
        {
            {
                return _dtmbDateFrom;
            }
        }
        
        private MVCViewElement GetDateToElement()
        {
            {
                return _dtmbDateTo;
            }
        }
        
        /// <summary>
        /// Constant conditions; each FalseConditionN always returns false.
        /// </summary>
        private static bool FalseCondition1()
        {
            {
                return false;
            }
        }
        
        private static bool FalseCondition2()
        {
            {
                return false;
            }
        }
        
        private static bool FalseCondition3()
        {
            {
                return false;
            }
        }
        
        private static bool FalseCondition4()
        {
            {
                return false;
            }
        }
        
        /// <summary>
        /// Returns the same element as GetAllWords2SearchAdvancedElement.
        /// </summary>
        private MVCViewElement GetAdvancedAllWords2SearchElement()
        {
            {
                return _txtAllWords2SearchAdvanced;
            }
        }
        
        private MVCViewElement GetAdvancedCompanyNameElement()
        {
            {
                return _txtCompanyName;
            }
        }
        
        private MVCViewElement GetAdvancedNameElement()
        {
            {
                return _txtName;
            }
        }
        
        private MVCViewElement GetAdvancedAdministrativeUserElement()
        {
            {
                return _rdbgAdministrativeUser;
            }
        }
        
        private MVCViewElement GetAdvancedDateFromElement()
        {
            {
                return _dtmbDateFrom;
            }
        }
        
        private MVCViewElement GetAdvancedDateToElement()
        {
            {
                return _dtmbDateTo;
            }
        }
        
        private static bool FalseCondition5()
        {
            {
                return false;
            }
        }

        private static bool FalseCondition6()
        {
            {
                return false;
            }
        }
        
        /// <summary>
        /// Always returns true, typed as nullable bool for callers that need bool?.
        /// </summary>
        private static bool? TrueCondition()
        {
            {
                return true;
            }
        }
        
        private static bool FalseCondition7()
        {
            {
                return false;
            }
        }
    }
}
