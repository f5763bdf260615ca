/*
 * Builds the buyer catalog search query from the bound model, runs the search through the
 * tendering service client, and renders form and grid fragments straight into the HTTP response.
 * PerformSearch creates the request, fills it through FillQueryParameters, and calls the service
 * only when ValidateSearchParameters accepts the parameters. The results then either replace
 * Model.MatchingResult or go to the adapter together with the existing tree.
 * RefreshMatchingResultsGrid sets the page number and builds the form elements before rendering.
 * GetSelectedBuyerCatalogs collects the selected ids and removes the matching nodes from the
 * result tree.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    /// <summary>
    /// Auto-generated Controller for Business Controller named BuyerCatalogManagementBulkActionController
    /// </summary>
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionModel>
    {
        /// <summary>
        /// Fill query parameters based on form inputs
        /// </summary>
        protected virtual void FillQueryParameters(AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchQueryParametersDataContract queryPrms)
        {
            // The free-text words are sent on every search, trimmed, whatever the folder or
            // advanced-search state.
            if(Model.SearchCriteria.Value.AllWords2Search.HasValue)
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            // The remaining criteria count only when a folder is selected or the advanced flag is
            // set and true. Otherwise they are left at the defaults of the new parameters object.
            if(Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                if(Model.SearchCriteria.Value.CatalogTitle.HasValue)
                    queryPrms.CatalogTitle = string.Format("%{0}%", Model.SearchCriteria.Value.CatalogTitle.Value.Trim());
                if(Model.SearchCriteria.Value.CatalogReference.HasValue)
                    queryPrms.CatalogReference = string.Format("%{0}%", Model.SearchCriteria.Value.CatalogReference.Value.Trim());
                if(Model.SearchCriteria.Value.MainCategoryCPV.HasValue)
                    queryPrms.MainCategoryCPV = Model.SearchCriteria.Value.MainCategoryCPV.Value;
                if(Model.SearchCriteria.Value.MainCategoryCALVALIO.HasValue)
                    queryPrms.MainCategoryCALVALIO = Model.SearchCriteria.Value.MainCategoryCALVALIO.Value;
                if(Model.SearchCriteria.Value.SupplierName.HasValue)
                    queryPrms.SupplierName = Model.SearchCriteria.Value.SupplierName.Value;
                if(Model.SearchCriteria.Value.ContractingAuthName.HasValue)
                    queryPrms.ContractingAuthName = Model.SearchCriteria.Value.ContractingAuthName.Value;
                // Dates, catalog type and state are copied without a HasValue check, so whatever
                // the wrappers hold is sent.
                queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;
                queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;
                queryPrms.CatalogType = Model.SearchCriteria.Value.CatalogType.Value;
                queryPrms.State = Model.SearchCriteria.Value.State.Value;
            }
            // This runs after the criteria block, so the perspective overrides any state the user
            // picked. Activate lists inactive catalogs and Deactivate lists active ones.
            if(Model.CurrentPerspective == Models.BuyerCatalogManagementBulkActionPerspectiveEnum.Activate)
            {
                queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            }
            else if(Model.CurrentPerspective == Models.BuyerCatalogManagementBulkActionPerspectiveEnum.Deactivate)
            {
                queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
            }
            // The sort order is copied on every search, outside the folder condition.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // A StartIndex wrapper that has a value is copied even when that value is null. A
            // wrapper with no value gives StartIdx 1.
            if(Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value == null ? (long?) null : (long) Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }
            if(Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value == null ? (long?) null : (long) Model.EndIndex.Value;
            }
            else
            {
                // The default end index comes from the DefaultGridPageSize app setting. A missing
                // or non-numeric setting makes int.Parse throw, and a setting of "20" gives EndIdx
                // 20.
                queryPrms.EndIdx = (long) int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        } //end of 'FillQueryParameters'
        
        /// <summary>
        /// Refresh Matching Results Grid
        /// </summary>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            // The page number is stored before InitializeFieldsPartial and SetGridState run.
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            // Only the grid title span and the result grid are written to the response output. The
            // writer is disposed when the block ends.
            using(System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        } //end of 'RefreshMatchingResultsGrid'
        
        /// <summary>
        /// Initialize specific This is a pre-generated only once method for section div
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            // The form element is built only on the first call, and later calls reuse the same
            // instance.
            if(_tblMainTableTrRowMiddleTdCell1TblForm == null) InitializeMainTableRowMiddleCell1FormElement();
        } //end of 'InitializeFieldsPartial'
        
        /// <summary>
        /// Write specific partial response for section div
        /// </summary>
        protected virtual void WriteFieldsPartial()
        {
            using(System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // This needs the form element to exist already, for example through
                // InitializeFieldsPartial. Otherwise the field is null here.
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        } //end of 'WriteFieldsPartial'
        
        /// <summary>
        /// Refresh Message Panel
        /// </summary>
        protected virtual void RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType msgType, string msgText)
        {
            // The message is only added to the Messages collection. Nothing is rendered here.
            this.Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage() { MessageType = msgType, Text = msgText });
        } //end of 'RefreshMessagePanel'
        
        /// <summary>
        /// Execute the search of buyer catalogs and load the matching results
        /// </summary>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before validation, so it stays true even when validation rejects the
            // parameters and no service call is made.
            Model.SearchExecuted.Value = true;
            using(AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient proxy = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchQueryResultSetDataContract> matchingResult = null;
                AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchRequestMessage search = new AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                search.QueryParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchQueryParametersDataContract();
                FillQueryParameters(search.QueryParameters);
                // When validation fails, Model.MatchingResult keeps its previous contents.
                if(ValidateSearchParameters(search.QueryParameters))
                {
                    AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchResponseMessage searchResponse = proxy.BuyerCatalogIndexedSearch(search);
                    matchingResult = searchResponse.QueryResult;
                    // With mantainPreviousValues false, the adapter receives a null node and its
                    // result replaces the model's tree. With true, the existing tree is passed in
                    // instead.
                    if(!mantainPreviousValues)
                        Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode>) null, matchingResult);
                    else
                        AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, matchingResult);
                }
            } //end of using 'proxy'
        } //end of 'PerformSearch'
        
        /// <summary>
        /// Collect the identifiers of the selected buyer catalogs and remove them from the matching results
        /// </summary>
        protected virtual void GetSelectedBuyerCatalogs(out Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds, out Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // remainingResults starts as the model's own result tree, and the nodes are removed
            // from it.
            remainingResults = Model.MatchingResult.Value;
            // For selections 5 and 9, selectedIds becomes [5, 9] and the first result nodes with
            // Id 5 and Id 9 are removed.
            for(int i = 0; i < System.Linq.Enumerable.Count(Model.BuyerCatalogsSelected.Value); i++)
            {
                // The double Value unwraps the selection wrapper and then its nullable id.
                selectedIds.Add(Model.BuyerCatalogsSelected.Value[i].Value.Value);
                remainingResults.RemoveChildNode(System.Linq.Enumerable.FirstOrDefault(Model.MatchingResult.Value, x => x.Value.Id.Value == Model.BuyerCatalogsSelected.Value[i].Value));
            }
        } //end of 'GetSelectedBuyerCatalogs'

        private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
        {
            return GetPerpectiveFoldersSelectedItem();
        } //end of 'GetSelectedPerspectiveFolder'

        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetFolderLabelValueWrapper(string folderName, string folderLabel)
        {
            // Only folderLabel goes into the returned StringValueWrapper.
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        } //end of 'GetFolderLabelValueWrapper'
    } //end of 'BuyerCatalogManagementBulkActionControllerGenerated'
}
