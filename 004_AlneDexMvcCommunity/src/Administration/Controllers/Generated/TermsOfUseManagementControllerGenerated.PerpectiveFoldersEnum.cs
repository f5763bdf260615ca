/*
 * This partial controller runs the terms-of-use search screen. It fills a search contract from the
 * model's criteria, sends it to the administration WCF service, or sends a saved folder query to
 * the query-builder service, and puts the adapted results back into the model. The widget methods
 * render parts of the page (grids, search widget, form) straight into the HTTP response output,
 * after building the form element tree on demand through InitializeFieldsPartial. Model values
 * such as StartIndex, EndIndex, PageNumber and DisplayAdvancedParams are shared by the search and
 * render paths. The small private accessors at the end return the same view-element fields or
 * constant booleans.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using AlneDex.Services.Community.Contracts.Administration;
    using System;
    using System.Security.Principal;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;

    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Parameters;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Administration.Models;

    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;


    public abstract partial class TermsOfUseManagementControllerGenerated: CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.TermsOfUseManagementModel>
    {

        /// <summary>
        /// Values handed back by GetPerpectiveFoldersSelectedItem. GetSelectedPerspectiveFolder
        /// passes them on as a nullable, so null means no folder item is selected.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back,
			CreateTermsOfUseTopButton,
			ClosePopUp,

        }
        #region Index Actions

        #region Perform Search

        /// <summary>
        /// The request carries the current user context, and both proxies are disposed by their
        /// using blocks. If validation rejects the filled parameters, no service call is made and
        /// MatchingResult keeps whatever value it had before.
        /// </summary>
        public virtual void PerformSearch( bool mantainPreviousValues)
        {
            // This is set before any validation, so the model reports a search as executed even
            // when the service is never called.
            Model.SearchExecuted.Value = true;

            using (AdministrationServiceClient proxy = new AdministrationServiceClient())
            {
                CustomListDataContract<TermsOfUseSearchQueryResultSetDataContract> sResult = null;
                TermsOfUseSearchRequestMessage sRequest = new TermsOfUseSearchRequestMessage(UserContext.CurrentUserContext);

                sRequest.QueryParameters = new TermsOfUseSearchQueryParametersDataContract();

                // Filling must come before validation, because ValidateSearchParameters inspects
                // the filled contract rather than the model.
                FillQueryParameters(sRequest.QueryParameters);

                if (ValidateSearchParameters(sRequest.QueryParameters))
                {
                    TermsOfUseSearchResponseMessage sResponse = proxy.TermsOfUseSearch(sRequest);
                    sResult = sResponse.QueryResult;

                    // When true, the current MatchingResult goes to the adapter together with the
                    // new results. When false, the adapter gets null and has no earlier results to
                    // combine with.
                    if(mantainPreviousValues)
                        Model.MatchingResult.Value = AdministrationModelsAdapter.Transform(Model.MatchingResult.Value, sResult);
                    else
                        Model.MatchingResult.Value = AdministrationModelsAdapter.Transform(null, sResult);
                }

            }
            
        }

        /// <summary>
        /// Runs the SQL text of the selected folder's saved query with paging. SelectedFolder, its
        /// Query, StartIndex and EndIndex must all hold values, because each is dereferenced
        /// directly. Unlike FillQueryParameters, this method has no fallback for missing indexes.
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            
            // The column set is stored on the model first and then converted for the request, so
            // the model and the request describe the same columns.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient proxy = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {

                var sRequest = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(CurrentUserContext);
                sRequest.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                sRequest.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                sRequest.HasPagingLogic = true;
                sRequest.StartIndex = Model.StartIndex.Value.Value;
                sRequest.EndIndex = Model.EndIndex.Value.Value;

                var sResponse = proxy.ExecuteQuery(sRequest);

                // The result is transformed into the existing CustomQueryResult value, and any
                // return value from the adapter is ignored.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, sResponse.QueryResult);
                
            }

        }

        /// <summary>
        /// A minimum of zero or less turns the check off. Otherwise, advanced mode fails only when
        /// search words are present but too short, while simple mode also fails when words are
        /// missing. Example with a minimum of 3: simple mode with "ab" or no words returns false.
        /// Advanced mode with no words returns true. A null DisplayAdvancedParams counts as simple
        /// mode.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
            {

                // && binds tighter than ||, so this reads as two whole alternatives: the
                // advanced-mode case, or the simple-mode case.
                if (Model.DisplayAdvancedParams.Value == true && (Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)
                    || (Model.DisplayAdvancedParams.Value != true && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)))
                {
                   
                    return false;
                }
            }
            return true;
        }


        protected virtual void FillQueryParameters(TermsOfUseSearchQueryParametersDataContract queryPrms)
        {

            // Words are trimmed before sending. A value of only spaces becomes an empty string,
            // not null.
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }


            // Name, target, version and date filters are copied only when a folder is selected or
            // the advanced panel is shown. In plain simple search only the words, order and paging
            // are sent.
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {

                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    // The trimmed name is wrapped in percent wildcards for a substring match, so "
                    // abc " becomes "%abc%".
                    queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                }

 			    queryPrms.Target = Model.SearchCriteria.Value.Target.Value;

 			    queryPrms.PublishedVersion = Model.SearchCriteria.Value.PublishedVersion.Value;

 			    queryPrms.PublicationDateFrom = Model.SearchCriteria.Value.PublicationDateFrom.Value;
            }

            // The order chosen in the criteria is the default. The switch below can replace it for
            // particular perspectives.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

            switch (Model.CurrentPerspective)
            {
                // The LastModified perspective always orders by modified date, whatever the user
                // picked.
                case TermsOfUseManagementPerspectiveEnum.LastModified:
                    queryPrms.OrderParam = TermsOfUseSearchOrderParamDataContract.by_ModifiedDate;
                    break;
            }

            // Without a start index, paging starts at 1, so indexes here are one-based.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }

            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value;
            }
            else
            {
                // With no end index, the page size comes from the DefaultGridPageSize app setting.
                // A value of 20 gives rows 1 to 20. Int32.Parse throws if the setting is missing
                // or not numeric.
                queryPrms.EndIdx = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        #endregion

        #region Widget Management

        /// <summary>
        /// Steps run in order: the context URL is updated and the requested page is stored before
        /// the form is initialised and grid state is set, so those steps see the new page. Only the
        /// title span and the result grid are written to the response, not the whole page.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;

			// Builds the form element tree on first use so the elements rendered below are
			// available. Later calls do nothing once the form exists.
			InitializeFieldsPartial();

            SetGridState();

            using (var textWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(textWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(textWriter);
            }
        }


		/// <summary>
		/// Works like RefreshMatchingResultsGrid, but sets the custom-search grid state and renders
		/// only the custom query grid.
		/// </summary>
		public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;

			InitializeFieldsPartial();

            SetCustomSearchGridState();

            using (var textWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(textWriter);
            }
        }

        /// <summary>
        /// Applies the current advanced-search flag to the widget before rendering it, so the
        /// output matches the model.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        public virtual void UpdateSearchWidget()
        {
		    // DisplayAdvancedParams must hold a value here, because its inner nullable is read
		    // with .Value and throws when empty.
		    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            
        }

		#endregion

        /// <summary>
        /// The form field is the only guard, so building happens at most once per controller
        /// instance unless that field is reset.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// The form field is not checked here, so InitializeFieldsPartial or another initialising
        /// path must run first.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (var textWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(textWriter);
            }
        }

		public virtual void WriteSearchWidget()
        {
            using (var textWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(textWriter);
            }
        }

		
        #endregion


        /// <summary>
        /// Passes the selected perspective item through unchanged, null included.
        /// </summary>
        private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
        {
            return GetPerpectiveFoldersSelectedItem();
        }

        /// <summary>
        /// Wraps the label text as a constant string value. Only folderLabel contributes to the
        /// result.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// This and the following accessors each return one existing field element. They create
        /// nothing, so every caller gets the same instance.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchElement()
        {
            return _txtAllWords2Search;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetNameElement()
        {
            return _txtName;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetTargetElement()
        {
            return _selTarget;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetPublishedVersionElement()
        {
            return _txtPublishedVersion;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetPublicationDateFromElement()
        {
            return _dtmbPublicationDateFrom;
        }

        /// <summary>
        /// Constant predicates. Each one returns the same fixed value on every call.
        /// </summary>
        private static System.Boolean AlwaysFalse1()
        {
            return false;
        }

        private static System.Boolean AlwaysFalse2()
        {
            return false;
        }

        private static System.Boolean AlwaysFalse3()
        {
            return false;
        }

        private static System.Boolean AlwaysFalse4()
        {
            return false;
        }

        /// <summary>
        /// The numbered variants return the same fields as the unnumbered accessors above: two
        /// callers share one element instance.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement2()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetNameElement2()
        {
            return _txtName;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetTargetElement2()
        {
            return _selTarget;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetPublishedVersionElement2()
        {
            return _txtPublishedVersion;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetPublicationDateFromElement2()
        {
            return _dtmbPublicationDateFrom;
        }

        private static System.Boolean AlwaysFalse5()
        {
            return false;
        }

        private static System.Boolean AlwaysFalse6()
        {
            return false;
        }

        /// <summary>
        /// Returns true as a nullable boolean, for callers that expect a nullable flag rather than
        /// a plain one.
        /// </summary>
        private static System.Nullable<System.Boolean> AlwaysTrue1()
        {
            return true;
        }

        private static System.Boolean AlwaysFalse7()
        {
            return false;
        }

        /// <summary>
        /// Third set of accessors over the same fields. Changes to an element through any variant
        /// are visible through all of them.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement3()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetNameElement3()
        {
            return _txtName;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetTargetElement3()
        {
            return _selTarget;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetPublishedVersionElement3()
        {
            return _txtPublishedVersion;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetPublicationDateFromElement3()
        {
            return _dtmbPublicationDateFrom;
        }

        private static System.Nullable<System.Boolean> AlwaysTrue2()
        {
            return true;
        }

        private static System.Boolean AlwaysFalse8()
        {
            return false;
        }

        /// <summary>
        /// Fourth set of accessors. These also return the same underlying fields, including the
        /// advanced words textbox.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement4()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetNameElement4()
        {
            return _txtName;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetTargetElement4()
        {
            return _selTarget;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetPublishedVersionElement4()
        {
            return _txtPublishedVersion;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetPublicationDateFromElement4()
        {
            return _dtmbPublicationDateFrom;
        }

        /// <summary>
        /// Constant false predicates. None reads model or request state.
        /// </summary>
        private static System.Boolean AlwaysFalse9()
        {
            return false;
        }

        private static System.Boolean AlwaysFalse10()
        {
            return false;
        }

        private static System.Boolean AlwaysFalse11()
        {
            return false;
        }
    }
}
