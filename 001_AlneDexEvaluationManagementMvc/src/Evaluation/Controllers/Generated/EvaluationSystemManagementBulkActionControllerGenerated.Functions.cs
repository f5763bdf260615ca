/*
 * Fills a search request for evaluation templates from the model's criteria, sends it to the
 * evaluation service and stores the result tree in the model, then writes grid or form fragments
 * straight into the HTTP response. PerformSearch creates the request, has FillQueryParameters fill
 * it, checks it with ValidateSearchParameters and only then calls the service.
 * RefreshMatchingResultsGrid sets the page number before building and rendering the grid.
 * GetSelectedEvaluationSystems reads the checked rows and removes them from the same result tree
 * that the model holds.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using System.Configuration;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.Mvc.Marketplace.Activity.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
	/// Controller : EvaluationSystemManagementBulkAction
	/// System     : EvaluationManagement
	/// </summary>
    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementBulkActionModel>
    {


        #region Class Elements











        #endregion 

        #region Functions

        /// <summary>
        /// The all-words filter applies whenever it has a value. The other criteria apply only when
        /// a folder is selected or the advanced parameters are shown.
        /// </summary>
        protected virtual void FillQueryParameters(EvaluationSystemSearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            if ((Model.SelectedFolder.HasValue) || ((Model.DisplayAdvancedParams.HasValue == true) && (Model.DisplayAdvancedParams.Value == true)))
            {
                if (Model.SearchCriteria.Value.TemplateName.HasValue)
                {
                    // The trimmed text is wrapped in percent signs, so " abc " becomes "%abc%".
                    // The description and market code filters work the same way.
                    queryPrms.TemplateName = string.Format("%{0}%", Model.SearchCriteria.Value.TemplateName.Value.Trim());
                }

                if (Model.SearchCriteria.Value.Description.HasValue)
                {
                    queryPrms.Description = string.Format("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim());
                }

                // Sharing type and state are copied without the HasValue check that the text
                // filters use.
                queryPrms.TemplateSharingType = Model.SearchCriteria.Value.TemplateSharingType.Value;

                if (Model.SearchCriteria.Value.AssociatedMarketCode.HasValue)
                {
                    queryPrms.AssociatedMarketCode = string.Format("%{0}%", Model.SearchCriteria.Value.AssociatedMarketCode.Value.Trim());
                }

                queryPrms.State = Model.SearchCriteria.Value.State.Value;
            }


            // This runs after the criteria, so in these three perspectives it replaces any state
            // the user chose. Activate lists deactivated templates that passed validation,
            // Deactivate lists active ones, and Delete lists deactivated templates not used in
            // procedures. Other perspectives keep the user's state.
            if (Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Activate)
            {
                queryPrms.State = BaseStateDataContract.Deactivated;


                queryPrms.IsValidationOk = true;
                queryPrms.State = BaseStateDataContract.Deactivated;

            }
            else if (Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Deactivate)
            {
                queryPrms.State = BaseStateDataContract.Active;

                queryPrms.State = BaseStateDataContract.Active;

            }
            else if (Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Delete)
            {
                queryPrms.State = BaseStateDataContract.Deactivated;

                queryPrms.HasBeenUsedInProcedures = false;

            }

            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // Every search is limited to templates of the current user's company, whatever the
            // criteria.
            queryPrms.IsTemplate = true;

            queryPrms.CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;

            // With no indexes set and DefaultGridPageSize at 20, the range 1 to 20 is requested.
            // If that setting is missing or not a number, int.Parse throws.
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
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

        }

        /// <summary>
        /// The page number is set before the form is built and the grid state is set, so the grid
        /// renders the requested page. Only the title and the result grid are written, not the
        /// whole form.
        /// </summary>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                //Title
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);

                // Results list
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);


            }
        }

        protected virtual void InitializeFieldsPartial()
        {

            // The form is built only on the first call. Later calls reuse the existing elements.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }

        }

        protected virtual void WriteFieldsPartial()
        {

            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The form element must already exist, for example through
                // InitializeFieldsPartial, or this call has nothing to render.
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }

        }

        protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
        {
            // The message is only queued in Messages. Nothing is rendered here.
            Messages.Add(new MVCViewMessage { MessageType = msgType, Text = msgText });
        }

        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before validation, so it is true even when validation fails and the
            // service is never called.
            Model.SearchExecuted.Value = true;
            using (var proxy = new EvaluationServiceClient())
            {

                CustomListDataContract<EvaluationSystemSearchQueryResultSetDataContract> queryResultSet = null;

                // 1. Fill Messages
                EvaluationSystemSearchRequestMessage msg = new EvaluationSystemSearchRequestMessage(UserContext.CurrentUserContext);
                msg.QueryParameters = new EvaluationSystemSearchQueryParametersDataContract();
                // 2. Fill Parameters
                FillQueryParameters(msg.QueryParameters);
                // When validation fails, MatchingResult keeps its previous value.
                if (ValidateSearchParameters(msg.QueryParameters))
                {

                    // 3. Get proxy and invoke method
                    EvaluationSystemSearchResponseMessage response = proxy.EvaluationSystemSearch(msg);


                    queryResultSet = response.QueryResult;

                    // 4. Process output message
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = TenderingSupportModelsAdapter.Transform(null, queryResultSet);
                    }
                    else
                    {
                        TenderingSupportModelsAdapter.Transform(Model.MatchingResult.Value, queryResultSet);
                    }
                }

            }
        }

        /// <summary>
        /// Returns the ids of the checked templates and the result tree with the matching rows
        /// removed. Rows are matched on Id. remainingResults refers to the same tree as
        /// Model.MatchingResult, so that tree is changed too.
        /// </summary>
        protected virtual void GetSelectedEvaluationSystems(out CustomList<long> selectedIds, out NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();
            remainingResults = Model.MatchingResult.Value;

            // The loop runs once per selected entry, in selection order.
            for (int i = 0; i < Model.EvaluationSystemsSelected.Value.Count(); i++)
            {
                int currentPageNumber = Model.PageNumber.Value.Value;
                int defaultPageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                int positionInCurrentPage = i;
                // Each selected Id is added, even if no row matches it. An Id selected twice
                // appears twice.
                selectedIds.Add(Model.EvaluationSystemsSelected.Value[i].Value.Value);
                // Each selected entry removes at most the first row with that Id. If no row
                // matches, FirstOrDefault returns null and RemoveChildNode receives null.
                remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(result => result.Value.Id.Value == Model.EvaluationSystemsSelected.Value[i].Value));
            }
        }

        #endregion

    }
}
