/*
 * This is the generated half of the controller that searches companies by name through the
 * companies service and shows the matches in grids. PerformSearch builds a request from the model
 * through FillQueryParameters and calls the service only when ValidateSearchParameters accepts it.
 * It then stores the transformed result in Model.MatchingResult. PerformCustomSearch instead runs
 * the selected folder's saved query through the query builder service into
 * Model.CustomQueryResult. The Refresh and Write methods render view elements straight to the HTTP
 * response, so the form elements must exist first, and InitializeFieldsPartial creates them on
 * first use.
 */
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Controllers.Generated;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.ContentManagement;
using Fenlalio.CommonLibrary.ContentManagement.Widgets;
using Fenlalio.CommonLibrary.ContentManagement.Widgets.Generated;
using Fenlalio.CommonLibrary.DocumentManagement;
using Fenlalio.CommonLibrary.DocumentsManager.FileManagement;
using Fenlalio.CommonLibrary.DocumentsManager.AttachmentFields;
using Fenlalio.CommonLibrary.MvcBase.Translation;
using Fenlalio.CommonLibrary.MvcBase.Workflow;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Overlays;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.WorkflowTaskController;
using Fenlalio.CommonLibrary.MvcLib.WorkflowTaskController.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.Services.Contracts.Translator.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.User;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using StarterSTSLib;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Mail;
using System.Resources;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Web;
using System.Web.Management;
using System.Web.Mvc;
using System.Web.Mvc.Async;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;






namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>Contains generation for ConnectUsersManagementController controller</summary>
    public abstract partial class ConnectUsersManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.ConnectUsersManagementModel>
    {
        /// <summary>Defines enumeration for PerpectiveFolders</summary>
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// The values are fixed explicitly, so a folder's number stays the same if the members
            /// are reordered.
            /// </summary>
            Back = 0,
            ClosePopUp = 1
        }

        #region public methods
        /// <summary><para>Generated method, do not modify this information.</para><para>Performs search for Search. Populates the Output parameter for this action.</para></summary>
        /// <param name="mantainPreviousValues">Mantain previous values</param>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before validation, so the model reports a search as executed even
            // when validation rejects the parameters and no call is made.
            this.Model.SearchExecuted.Value = true;
            using (CompaniesServiceClient client = new CompaniesServiceClient())
            {
                CustomListDataContract<GetCompanyNameByResourcesQueryResultSetDataContract> matchingResult = null;
                GetCompanyNameByResourcesRequestMessage requestMsg = new GetCompanyNameByResourcesRequestMessage(UserContext.CurrentUserContext);
                requestMsg.QueryParameters = new GetCompanyNameByResourcesQueryParametersDataContract();
                // The overridable fill runs before validation, so validation sees the final
                // parameters, including anything a derived class adds.
                FillQueryParameters(requestMsg.QueryParameters);
                // When validation fails, MatchingResult keeps whatever it held before.
                if (ValidateSearchParameters(requestMsg.QueryParameters))
                {
                    GetCompanyNameByResourcesResponseMessage response = client.GetCompanyNameByResources(requestMsg);
                    matchingResult = response.QueryResult;
                    // Without mantainPreviousValues the adapter gets a null existing node, so
                    // earlier results are not passed on. Otherwise the current node goes in with
                    // the new rows.
                    if (!mantainPreviousValues)
                    {
                        this.Model.MatchingResult.Value = CompaniesModelsAdapter.Transform((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyNameByResourcesQueryResultSetModelValueNode>)null, matchingResult);
                    }
                    else
                    {
                        this.Model.MatchingResult.Value = CompaniesModelsAdapter.Transform(this.Model.MatchingResult.Value, matchingResult);
                    }
                }
            }
        }
        
        /// <summary>
        /// The selected folder, its query and both paging indexes must be set, because each is read
        /// through Value and the indexes through Value.Value.
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // The folder's result columns are copied into the model first, so the request columns
            // and the grid showing the result come from the same list.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage requestMsg = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
                requestMsg.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                requestMsg.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // With paging on, the service is asked only for rows between StartIndex and
                // EndIndex, taken from the model.
                requestMsg.HasPagingLogic = true;
                requestMsg.StartIndex = this.Model.StartIndex.Value.Value;
                requestMsg.EndIndex = this.Model.EndIndex.Value.Value;
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage response = client.ExecuteQuery(requestMsg);
                // The result is written into the existing CustomQueryResult node and not assigned,
                // so the node must already exist.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
            }
        }
        
        /// <summary>
        /// Minimum-length rules apply only when the setting is above zero; zero or less accepts
        /// everything. For example, with a minimum of 3, advanced mode rejects "ab" but accepts an
        /// empty box. Simple mode rejects both an empty box and "ab" and accepts "abc".
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // In advanced mode the free-text words are optional, since other fields can narrow
                // the search. Only text that is present yet too short is rejected.
                if ((this.Model.DisplayAdvancedParams.Value ?? false) && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                    return false;

                // In simple mode the words are the only criterion, so a missing value fails as
                // well as a short one.
                if (!(this.Model.DisplayAdvancedParams.Value ?? false) && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                    return false;
            }
            return true;
        }
        
        protected virtual void FillQueryParameters(GetCompanyNameByResourcesQueryParametersDataContract queryPrms)
        {
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // The words are trimmed, so the service never sees leading or trailing spaces.
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // The name criterion is used only when a folder is selected or the advanced parameters
            // are shown. In simple mode a name left in the model is ignored.
            if (this.Model.SelectedFolder.HasValue || ((this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value)))
            {
                if (this.Model.SearchCriteria.Value.Name.HasValue)
                {
                    // The trimmed name is wrapped in percent signs for a contains-style match. For
                    // example, " acme " becomes "%acme%".
                    queryPrms.Name = string.Format("%{0}%", this.Model.SearchCriteria.Value.Name.Value.Trim());
                }
            }
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            // When the model has no paging index, the request defaults to rows 1 to 10. When the
            // index exists but holds null, null is sent instead of the default.
            if (this.Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = this.Model.StartIndex.Value == null ? null : (long?)this.Model.StartIndex.Value.Value;
            }
            else
            {
                queryPrms.StartIdx = (long?)1;
            }
            if (this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = this.Model.EndIndex.Value == null ? null : (long?)this.Model.EndIndex.Value.Value;
            }
            else
            {
                queryPrms.EndIdx = (long?)10;
            }
        }
        
        /// <summary>Refreshes Search grid MatchingResultsGrid to display content from the page: PageNumber.</summary>
        /// <param name="pageNumber">The new page.</param>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The steps run in this order: the context URL is updated, the page is stored, the
            // form elements are created if needed, and the grid state is set from the model. Only
            // then are the title and the grid rendered.
            UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            // On a partial refresh the form may not be built yet, and rendering the grid fields
            // without it would hit null elements.
            this.InitializeFieldsPartial();
            this.SetGridState();
            // Both elements are written straight into the response stream, so the action returns
            // only this HTML fragment.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }
        
        /// <summary>Refreshes Custom search grid <paramref name="_grdCustomQueryResultGrid"/> to display content from the page: PageNumber.</summary>
        /// <param name="pageNumber">The new page.</param>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            // This uses the custom-search grid state in place of the normal grid state, then
            // renders only the custom result grid.
            this.SetCustomSearchGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(writer);
            }
        }
        
        /// <summary>Resets the main search widget.</summary>
        public virtual void ResetSearchWidget()
        {
            // The advanced flag is applied to the widget before it renders, so the written HTML
            // matches the model.
            UpdateSearchWidget();
            WriteSearchWidget();
        }
        
        /// <summary>Updates advanced search flag in search widget.</summary>
        public virtual void UpdateSearchWidget()
        {
            // When DisplayAdvancedParams has no value, the widget shows the simple search.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value ?? false;
        }
        
        protected virtual void InitializeFieldsPartial()
        {
            // The whole form tree is built once. Later calls in the same controller instance reuse
            // it.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>Writes the FieldsPartial.</summary>
        public virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // InitializeFieldsPartial must have run first, or the form field is null here.
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        
        /// <summary>Writes the search widget.</summary>
        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
        #endregion
        
        #region Performace-related methods
        
        /// <summary>
        /// The return type is nullable, so callers must handle the case where no folder is
        /// selected.
        /// </summary>
        private System.Nullable<PerpectiveFoldersEnum> GetSelectedPerpectiveFolder()
        {
            return this.GetPerpectiveFoldersSelectedItem();
        }
        
        private static IValueWrapper<string> CreateFolderLabelWrapper(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// These getters expose the controller's text-box elements as the base element type.
        /// </summary>
        private MVCViewElement GetAllWords2SearchElement()
        {
            return this._txtAllWords2Search;
        }
        
        private MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetNameElement()
        {
            return this._txtName;
        }
        
        private static bool AlwaysFalse1()
        {
            return false;
        }
        
        private static bool AlwaysFalse2()
        {
            return false;
        }
        
        private static bool AlwaysFalse3()
        {
            return false;
        }
        
        private static bool AlwaysFalse4()
        {
            return false;
        }
        
        /// <summary>
        /// The numbered variants return the same element instances as the first getters.
        /// </summary>
        private MVCViewElement GetAllWords2SearchAdvancedElement2()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetNameElement2()
        {
            return this._txtName;
        }
        
        private static bool AlwaysFalse5()
        {
            return false;
        }
        
        private static bool? AlwaysTrueNullable1()
        {
            return true;
        }
        
        private static bool AlwaysFalse6()
        {
            return false;
        }
        
        private MVCViewElement GetAllWords2SearchAdvancedElement3()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetNameElement3()
        {
            return this._txtName;
        }
        
        private static bool? AlwaysTrueNullable2()
        {
            return true;
        }
        
        private static bool AlwaysFalse7()
        {
            return false;
        }
        
        private MVCViewElement GetAllWords2SearchAdvancedElement4()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetNameElement4()
        {
            return this._txtName;
        }
        
        private static bool AlwaysFalse8()
        {
            return false;
        }
        #endregion
    }
}
