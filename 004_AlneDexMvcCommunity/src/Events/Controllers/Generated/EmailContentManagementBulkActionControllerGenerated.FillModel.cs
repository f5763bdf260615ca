/*
 * Copies a service init response into the bulk-action page model and prepares the result grid and
 * search widget. FillModel moves each present response field into the matching model property,
 * converting complex values through adapter Transform calls and copying scalars directly, then
 * sets OriginalValue to the new Value so both start out equal. FillInitModelRequestMessage builds
 * fresh search parameters for the init request and fills them through FillQueryParameters.
 * SetGridState applies the stored paging style and page number to the result grid, SetUpGridTitle
 * blanks the title spans, and ResetSearchWidget updates and then writes the search widget.
 */
using System;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Constants;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Translator;

using AlneDex.Services.Community.Contracts.Events;
using AlneDex.Services.Community.Contracts.Query;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Enums;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionModel>
    {
        /// <summary>
        /// A null field leaves the existing model value and its OriginalValue untouched. For list
        /// fields, an empty list does the same. A response therefore never clears a model property;
        /// it only overwrites the ones it carries.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Events.InitEmailContentManagementBulkActionModelResponseMessage resp)
        {
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // Transform receives the model's current value together with the response data,
                // and its return value replaces Value.
                base.Model.MatchingResult.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(base.Model.MatchingResult.Value, resp.MatchingResult);
                // OriginalValue is assigned the Value just produced, so the two match right after
                // filling.
                base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null)
            {
                base.Model.SearchCriteria.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(base.Model.SearchCriteria.Value, resp.SearchCriteria);
                base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
            }
            if (resp.DisplayAdvancedParams != null)
            {
                // Scalar flags and indexes need no adapter and are copied as they arrive.
                base.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted != null)
            {
                base.Model.SearchExecuted.Value = resp.SearchExecuted;
                base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
            }
            if (resp.PageNumber != null)
            {
                base.Model.PageNumber.Value = resp.PageNumber;
                base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
            }
            if (resp.StartIndex != null)
            {
                base.Model.StartIndex.Value = resp.StartIndex;
                base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
            }
            if (resp.EndIndex != null)
            {
                base.Model.EndIndex.Value = resp.EndIndex;
                base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle != null)
            {
                base.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode != null)
            {
                base.Model.CustomSearchMode.Value = resp.CustomSearchMode;
                base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
            }
            if (resp.SelectedFolder != null)
            {
                // Folder data goes through the common adapter rather than the events adapter used
                // for results and criteria.
                base.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, resp.SelectedFolder);
                base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
            }
            // Requiring Count > 0 means an empty folder list from the service keeps whatever
            // folders the model already held.
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                base.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, resp.ExtraFolders);
                base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
            }
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                // Custom query rows and columns are converted by the query builder adapter. Each
                // is skipped separately when empty, so one can be refreshed without the other.
                base.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                base.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
            }
            if (resp.TemplateList != null && resp.TemplateList.Count > 0)
            {
                base.Model.TemplateList.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(base.Model.TemplateList.Value, resp.TemplateList);
                base.Model.TemplateList.OriginalValue = base.Model.TemplateList.Value;
            }
            if (resp.SendEmailType != null)
            {
                base.Model.SendEmailType.Value = resp.SendEmailType;
                base.Model.SendEmailType.OriginalValue = base.Model.SendEmailType.Value;
            }
            if (resp.EmailContentsSelected != null && resp.EmailContentsSelected.Count > 0)
            {
                // Any earlier selection is discarded and replaced, not merged. OriginalValue is
                // assigned this new node before the loop adds its children.
                base.Model.EmailContentsSelected.Value = new NodeBase<Int64ValueNode>();
                base.Model.EmailContentsSelected.OriginalValue = base.Model.EmailContentsSelected.Value;
                // Each id in Items becomes one Int64ValueNode child, in order. For example, items
                // 5 and 9 yield two children, 5 then 9.
                foreach (long selectedId in resp.EmailContentsSelected.Items)
                {
                    base.Model.EmailContentsSelected.Value.AddChildNode(new Int64ValueNode(selectedId));
                }
            }
            // Runs on every call, even when the response carried nothing and no property changed.
            OnAfterFillModel();
        }
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Events.InitEmailContentManagementBulkActionModelRequestMessage req)
        {
            // A new parameters object is created on each call, so nothing from an earlier request
            // carries over.
            req.InitialSearchParameters = new AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchQueryParametersDataContract();
            // Only the getter runs here. Its result is discarded.
            _ = base.Model.CurrentPerspective;
            // FillQueryParameters writes the current search settings into the parameters object
            // just attached to the request.
            FillQueryParameters(req.InitialSearchParameters);
        }
        protected void SetUpGridTitle()
        {
            // Each title span gets a new, empty StringValueWrapper, replacing any text it held.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
        public virtual void SetGridState()
        {
            // A stored style matching neither ForwardsOnlyPagination nor FullPagination, or a null
            // style, leaves the grid's paging style as it was.
            if (base.Model.CurrentPagingStyle.Value == ((int)PaginatorStyleType.ForwardsOnlyPagination) && base.Model.CurrentPagingStyle.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.ForwardsOnlyPagination);
            }
            else if (base.Model.CurrentPagingStyle.Value == ((int)PaginatorStyleType.FullPagination) && base.Model.CurrentPagingStyle.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.FullPagination);
            }
            // Page settings apply only when a page number is stored and the grid already has an
            // active paginator. Otherwise both page and size stay unchanged.
            if (base.Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                // The stored page number is nullable, and the null check above makes unwrapping it
                // with .Value safe.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                // The page size is read from the DefaultGridPageSize app setting on every call.
                // Int32.Parse throws if that setting is missing or not an integer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        protected virtual void ResetSearchWidget()
        {
            // The widget is updated before it is written, so the write reflects the refreshed
            // state.
            UpdateSearchWidget();
            WriteSearchWidget();
        }
    }
}
