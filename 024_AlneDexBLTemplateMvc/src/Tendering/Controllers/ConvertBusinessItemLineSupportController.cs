/// <summary>
/// This file implements the behavior for the Convert Business Item Line Support Controller.
/// </summary>
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BusinessItemLibraryProperties;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Session;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

    /// <summary>
    /// Represents a specialized Convert Business Item Line Support controller.
    /// </summary>
    public class ConvertBusinessItemLineSupportController : ConvertBusinessItemLineSupportControllerGenerated
    {
        /// <summary>
        /// Fills the query parameters with the controller information.
        /// </summary>
        /// <param name="queryParameters">The query parameters.</param>
        private void FillQueryParameters(BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersDataContract queryParameters)
        {
            #region Quick Search
            // The quick search text is wrapped in percent signs on both sides before it goes to
            // the service, so a search for "pipe" is sent as "%pipe%". No quick search value is
            // sent when the criteria hold none.
            if (Model.BusinessItemLinesSearchCriteria.Value.QuickSearch.HasValue)
            {
                queryParameters.QuickSearch = "%" + Model.BusinessItemLinesSearchCriteria.Value.QuickSearch.Value + "%";
            }
            #endregion

            // A start index already in the model comes from an earlier search or from paging and
            // is reused. Otherwise the first block starts at row 1.
            if (Model.BusinessItemLineStartIndex.HasValue)
            {
                queryParameters.StartIdx = Model.BusinessItemLineStartIndex.Value;
            }
            else
            {
                queryParameters.StartIdx = 1;
                // The default is written back into the model. Paging later reads the stored end
                // index with .Value.Value, so the model must always match the range that was
                // actually requested.
                Model.BusinessItemLineStartIndex.Value = Convert.ToInt32(queryParameters.StartIdx);
            }

            if (Model.BusinessItemLineEndIndex.HasValue)
            {
                queryParameters.EndIdx = Model.BusinessItemLineEndIndex.Value;
            }
            else
            {
                // The default end index is twice the DefaultGridDatasourceSize setting. With a
                // setting of 50, the first request covers rows 1 to 100. int.Parse throws if the
                // setting is absent or is not a whole number.
                queryParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]) * 2;
                Model.BusinessItemLineEndIndex.Value = Convert.ToInt32(queryParameters.EndIdx);
            }

            // The model value is itself nullable, hence the double .Value. The identifier is only
            // sent when the model node has a value.
            if (Model.ComparativeAnalysisId.HasValue)
            {
                queryParameters.ComparativeAnalysisId = Model.ComparativeAnalysisId.Value.Value;
            }

            // The cached configuration named in the model is searched for the first line property
            // of type Code and the first of type Description. Their names tell the service which
            // keys hold each line's code and description.
            if (Model.BusinessItemConfigName.HasValue)
            {
                BusinessItemConfiguration config = CacheManager.BusinessItemLibraryCacheManager.Instance.Get(Model.BusinessItemConfigName.Value);
                List<PropertyTypeBase> properties = config.Properties.LineProperties.Items;
                PropertyTypeBase codeProperty = properties.Find(prop => prop.PropertyType == PropertyTypeEnum.Code);
                PropertyTypeBase descProperty = properties.Find(prop => prop.PropertyType == PropertyTypeEnum.Description);

                queryParameters.ItemCodeKey = codeProperty.Name;
                queryParameters.ItemDescriptionKey = descProperty.Name;
            }
        }

        /// <summary>
        /// Performs the Web Service calls to get the Business Item Lines based on a Comparative Analysis
        /// </summary>
        /// <param name="maintainPreviousValues">Indicates whether to maintain the previously selected values or override them.</param>
        private void PerformSearch(bool maintainPreviousValues)
        {
            // The using block disposes the service client once the response has been received and
            // adapted.
            using (TenderingSupportServiceClient service = new TenderingSupportServiceClient())
            {
                BusinessItemLineSearchItemLinesForComparativeAnalysisRequestMessage request = new BusinessItemLineSearchItemLinesForComparativeAnalysisRequestMessage(CurrentUserContext);
                request.QueryParameters = new BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersDataContract();

                // The query parameters must be filled before the call, because they read and
                // update the paging indices stored in the model.
                FillQueryParameters(request.QueryParameters);

                BusinessItemLineSearchItemLinesForComparativeAnalysisResponseMessage response = service.BusinessItemLineSearchItemLinesForComparativeAnalysis(request);

                // The adapter turns the raw query result into tree nodes. Each node holds a
                // LineIdentifier plus one Key/Value pair, which is the shape FilterResults relies
                // on.
                var result =
                    TenderingSupportModelsAdapter.Transform(
                    null,
                    response.QueryResult);

                if (result != null)
                {
                    result = FilterResults(result);
                }

                // When paging, true appends the newly fetched block to the rows already loaded. A
                // new search passes false and replaces them.
                if (maintainPreviousValues)
                {
                    Model.BusinessItemLinesSearchResult.Value.AddRange(result);
                }
                else
                {
                    Model.BusinessItemLinesSearchResult.Value = result;
                }
            }
        }

        /// <summary>
        /// Performs the necessary filtering to just display the code and description of each Business Line.
        /// </summary>
        /// <param name="results">The results.</param>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNode> FilterResults(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNode> results)
        {
            // The new root receives at most one child per business item line.
            var rootNode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNode>();

            // Rows are grouped by LineIdentifier, so each group gathers every Key/Value pair
            // returned for one line.
            var thisGroup = results.GroupBy(obj => obj.Value.LineIdentifier.Value);

            BusinessItemConfiguration config;

            // These empty defaults are used when the model names no configuration. In that case
            // the Name comparisons below run against the defaults instead of configured property
            // names.
            PropertyTypeBase codeProperty = new PropertyTypeBase();
            PropertyTypeBase descProperty = new PropertyTypeBase();

            if (Model.BusinessItemConfigName.HasValue)
            {
                config = CacheManager.BusinessItemLibraryCacheManager.Instance.Get(Model.BusinessItemConfigName.Value);
                List<PropertyTypeBase> properties = config.Properties.LineProperties.Items;
                codeProperty = properties.Find(prop => prop.PropertyType == PropertyTypeEnum.Code);
                descProperty = properties.Find(prop => prop.PropertyType == PropertyTypeEnum.Description);
            }

            foreach (var item in thisGroup)
            {
                var filteredItem = new BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNode();

                filteredItem.Value = new BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModel();

                // Key and Value are blanked on the output node because it carries the line's text
                // in its dedicated Code and Description fields.
                filteredItem.Value.LineIdentifier.Value = item.First().Value.LineIdentifier.Value;
                filteredItem.Value.Key.Value = string.Empty;
                filteredItem.Value.Value.Value = string.Empty;

                // A line is kept only when it has both a code row and a description row. For
                // example, line L1 with rows (ItemCode, "A1") and (ItemDesc, "Pipe") yields one
                // node with Code "A1" and Description "Pipe". Line L2 with only an ItemCode row is
                // dropped.
                var thisCodeItem = item.FirstOrDefault(obj => obj.Value.Key.Value == codeProperty.Name);

                if (thisCodeItem != null)
                {
                    var thisDescItem = item.FirstOrDefault(obj => obj.Value.Key.Value == descProperty.Name);

                    if (thisDescItem != null)
                    {
                        // Code and Description are cast to StringValueNode so their text value can
                        // be assigned.
                        var thisCode = filteredItem.Value.Code;
                        ((StringValueNode)thisCode).Value =
                            item.FirstOrDefault(obj => obj.Value.Key.Value == codeProperty.Name).Value.Value.Value;

                        var thisDesc = filteredItem.Value.Description;
                        ((StringValueNode)thisDesc).Value =
                            item.FirstOrDefault(obj => obj.Value.Key.Value == descProperty.Name).Value.Value.Value;

                        // Each line that passes the check is added exactly once, whatever number
                        // of property rows it had.
                        rootNode.AddChildNode(filteredItem);
                    }
                }
            }
            return rootNode;
        }

        /// <summary>
        /// Executed when the convert into alternative action is triggered.
        /// </summary>
        /// <returns>
        /// A process result.
        /// </returns>
        protected override ActionResult ConvertIntoAlternativeInternal()
        {
            // The identifier of the line being converted is stored. The selection, results and
            // criteria are then reset so the dialog opens empty instead of showing an earlier
            // search.
            Model.BusinessItemLineIdentifierToConvert.Value = this.ConvertIntoAlternativeLineId;
            Model.SelectedBusinessItemLine.Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringValueNode>();
            Model.BusinessItemLinesSearchResult.Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNode>();
            Model.BusinessItemLinesSearchCriteria.Value = new BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersModel();

            return base.ConvertIntoAlternativeInternal();
        }

        /// <summary>
        /// Executed when the select business line action is triggered.
        /// </summary>
        /// <returns>
        /// A process result.
        /// </returns>
        protected override ActionResult SelectInternal()
        {
            // Exactly one selected line is required to proceed. With none, or with several, a
            // warning is shown and an empty result keeps the dialog open.
            if (Model.SelectedBusinessItemLine.HasValue && Model.SelectedBusinessItemLine.Value.ChildNodesCount == 1)
            {
                // The modal is closed and the opener's ConvertItemIntoAlternative action on the
                // Tendering BusinessItemLineMap controller is invoked to continue the conversion.
                return this.CloseModalAndCallOpenerAction("Tendering", "BusinessItemLineMap", "ConvertItemIntoAlternative");
            }
            else
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, BusinessLineSentences.TenderingMessages.ConvertBusinessLineItemSelectAnItem.Value);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Executed when the search business item lines action is invoked.
        /// </summary>
        /// <returns>
        /// A process result.
        /// </returns>
        protected override ActionResult SearchBusinessItemLinesInternal()
        {
            // Clearing both indices makes FillQueryParameters fall back to row 1 and twice the
            // datasource size, so every new search starts from the first block.
            Model.BusinessItemLineStartIndex.Value = null;
            Model.BusinessItemLineEndIndex.Value = null;

            PerformSearch(false);

            // After a new search the grid is always shown from page 0.
            RefreshBusinessItemLineGrid(0);

            return new EmptyResult();
        }

        /// <summary>
        /// Performs a go back or advance process for Items.
        /// </summary>
        /// <param name="startIdx">The start index.</param>
        /// <param name="endIdx">The end index.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <returns>
        /// A process result.
        /// </returns>
        protected override ActionResult BusinessItemLineSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // More rows are fetched only when the requested page ends past the rows already
            // loaded. Suppose the setting is 50, 100 rows are loaded and a page ending at 120 is
            // requested. The start becomes 101 and the end becomes max(120, 100 + 100) = 200, so
            // rows 101 to 200 are appended.
            if (endIdx > Model.BusinessItemLinesSearchResult.Value.ChildNodesCount)
            {

                Model.BusinessItemLineStartIndex.Value = Model.BusinessItemLineEndIndex.Value + 1;
                int previousEndIndex = Model.BusinessItemLineEndIndex.Value.Value;
                Model.BusinessItemLineEndIndex.Value = Math.Max(endIdx, (Model.BusinessItemLineEndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]) * 2).Value);

                // The search runs only if the end index actually grew, so the same range is never
                // fetched twice.
                if (previousEndIndex < Model.BusinessItemLineEndIndex.Value)
                {
                    PerformSearch(true);
                }

            }

            // The grid is re-rendered for the requested page whether or not new rows were fetched.
            this.RefreshBusinessItemLineGrid(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// Sets the grid current state.
        /// </summary>
        private void SetGridState()
        {
            // The dash paging style is applied on every refresh, before the page and size are
            // restored.
            _grdBusinessItemLineSearchMatchingResults.SetCurrentPagingStyle(PaginatorStyleType.Dash);

            // The page is restored only when the model holds a page number and the grid has an
            // active paginator. A null stored page maps to 0 through ushort.MinValue.
            if (Model.BusinessItemLinePageNumber.HasValue && _grdBusinessItemLineSearchMatchingResults.ActivePaginator != null)
            {
                _grdBusinessItemLineSearchMatchingResults.ActivePaginator.CurrentPage = Model.BusinessItemLinePageNumber.Value ?? ushort.MinValue;
                // The page size comes from DefaultGridPageSize, which is separate from the
                // datasource size that controls how many rows are fetched per block.
                _grdBusinessItemLineSearchMatchingResults.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Refreshes the Business Line Grid data source.
        /// </summary>
        private void RefreshBusinessItemLineGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();

            // The page number is stored before the grid is initialized and its state is set,
            // because SetGridState reads it from the model.
            Model.BusinessItemLinePageNumber.Value = pageNumber;

            this.InitializeBusinessItemLineSearchMatchingResultsElement();

            SetGridState();

            // The grid HTML is rendered through a writer created by the controller, and the writer
            // is disposed once rendering ends.
            using (var writer = this.CreateHtmlTextWriter())
            {
                _grdBusinessItemLineSearchMatchingResults.Render(writer);
            }
        }
    }
}
