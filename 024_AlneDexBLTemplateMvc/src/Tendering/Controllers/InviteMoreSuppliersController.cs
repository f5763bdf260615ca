/*
 * Drives a modal for inviting more supplier companies to an existing tender request: it searches
 * companies, pages through the results and turns the selected company codes into invitations. On
 * initialisation it copies the request, category, invitation and contract notice data from the
 * procedure model stored under VCModelKey. When invitations are added, it writes the updated
 * invitation counters back to that same model. Search results come from the tendering service in
 * batches sized by the DefaultGridDatasourceSize setting and are kept in
 * Model.CompaniesToInviteSearchResult; paging either reuses that list or appends the next batch
 * before the grid is rendered again. A category-picker popup supplies the category filter, and a
 * company created in another popup triggers a fresh search by that company's name.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Community.Contracts.Interests;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Interests.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class InviteMoreSuppliersController : InviteMoreSuppliersControllerGenerated
    {
        /// <summary>
        /// Fills the init request and then pulls the tender context from the opener's procedure
        /// model, so later searches and invitations can use CurrentRequest and CurrentInvitation.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitInviteMoreSuppliersModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            // With no key, an empty key, or a key that resolves to something other than a
            // ProcedureEditModel, the fields keep whatever the base fill left in them.
            if(Model.VCModelKey.HasValue && !String.IsNullOrEmpty(Model.VCModelKey.Value))
            {   
                MVCInstanceModelBase procModel = GetModelInstance<MVCInstanceModelBase>(Model.VCModelKey.Value);
                if(procModel is ProcedureEditModel)
                {
                    ProcedureEditModel procedureModel = (ProcedureEditModel)procModel;
                    Model.CurrentCategory.Value = procedureModel.CurrentCategory.Value;
                    Model.CurrentRequest.Value = procedureModel.CurrentRequest.Value;
                    Model.SupplierBusinessCardName.Value = procedureModel.SupplierBusinessCardName.Value;
                    // The procedure's CurrentRequestInvitations becomes this modal's
                    // CurrentInvitation; AddModalInternal later updates its counters and hands it
                    // back under the same key.
                    Model.CurrentInvitation.Value = procedureModel.CurrentRequestInvitations.Value;
                    Model.ContractNoticeUniqueIdentifier.Value = procedureModel.ContractNoticeUniqueIdentifier.Value;
                }
            }
        }

        /// <summary>
        /// Resets the search to the first batch before the view is built. With
        /// DefaultGridDatasourceSize set to 50, the window is indexes 1 to 50 on page 0, with empty
        /// selection, results and criteria. int.Parse throws if the setting is missing or not a
        /// number.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            Model.CompaniesToInviteStartIndex.Value = 1;
            Model.CompaniesToInviteEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            Model.CompaniesToInvitePageNumber.Value = 0;
            Model.SelectedCompaniesToInvite.Value = new NodeBase<StringValueNode>();
            Model.CompaniesToInviteSearchResult.Value = new NodeBase<CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNode>();
            Model.CompaniesToInviteSearchCriteria.Value = new CompanySearchWithInterestsAfterPublishQueryParametersModel();
            return base.IndexInternal();
        }

        /// <summary>
        /// Copies the modal's search criteria onto the service query. Text filters become wildcard
        /// patterns, a country also brings in its sub-locations, and missing paging indexes fall
        /// back to the first batch.
        /// </summary>
        private void FillQueryParameters(CompanySearchWithInterestsAfterPublishQueryParametersDataContract queryParameters)
        {
            if(Model.CompaniesToInviteSearchCriteria.Value.QuickSearch.HasValue)
            {
                // The value is wrapped in '%' on both sides, so "acme" is sent as "%acme%".
                // Company name, VAT and DUNS below are handled the same way.
                queryParameters.QuickSearch = '%' + Model.CompaniesToInviteSearchCriteria.Value.QuickSearch.Value + '%';
            }
            if(Model.CompaniesToInviteSearchCriteria.Value.CompanyName.HasValue)
            {
                queryParameters.CompanyName = '%' + Model.CompaniesToInviteSearchCriteria.Value.CompanyName.Value + '%';
            }
            if(Model.CompaniesToInviteSearchCriteria.Value.VAT.HasValue)
            {
                queryParameters.VAT = '%' + Model.CompaniesToInviteSearchCriteria.Value.VAT.Value + '%';
            }
            if(Model.CompaniesToInviteSearchCriteria.Value.DUNS.HasValue)
            {
                queryParameters.DUNS = '%' + Model.CompaniesToInviteSearchCriteria.Value.DUNS.Value + '%';
            }
            if(Model.CompaniesToInviteSearchCriteria.Value.CountryCode.HasValue)
            {
                queryParameters.CountryCode = Model.CompaniesToInviteSearchCriteria.Value.CountryCode.Value;
                // Sub-locations are fetched recursively, so a country search also covers the codes
                // of all its descendant locations. If the cache returns null, only CountryCode is
                // sent and CountryCodeChilds stays unset.
                var childsLocation = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.GetChildrenByParentLocationRecursively(queryParameters.CountryCode);
                if(childsLocation != null)
                {
                    queryParameters.CountryCodeChilds = new StringListDataRecord();
                    foreach(var child in childsLocation)
                    {
                        queryParameters.CountryCodeChilds.Add(child.Code);
                    }
                }
            }
            if(Model.CompanySearchCategory.HasValue && Model.CompanySearchCategory.Value.Code.HasValue)
            {
                // Only one category code is ever sent, the one chosen in SelectCategory.
                queryParameters.CategoryCodes = new StringListDataRecord { Model.CompanySearchCategory.Value.Code.Value };
            }
            // The indexes are 1-based and inclusive on the first batch, for example 1 and 50 when
            // the batch size is 50.
            if(Model.CompaniesToInviteStartIndex.HasValue)
            {
                queryParameters.StartIdx = Model.CompaniesToInviteStartIndex.Value;
            }
            else
            {
                queryParameters.StartIdx = 1;
            }
            if(Model.CompaniesToInviteEndIndex.HasValue)
            {
                queryParameters.EndIdx = Model.CompaniesToInviteEndIndex.Value;
            }
            else
            {
                queryParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
        }

        /// <summary>
        /// Runs the company search for the current window. With maintainPreviousValues false it
        /// replaces the result list, as for a new search; with true it appends the batch, as when
        /// paging past the loaded results.
        /// </summary>
        private void PerformSearch(bool maintainPreviousValues)
        {
            using(var call = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var searchReq = new CallCompanySearchWithInterestsAfterPublishRequestMessage(CurrentUserContext);
                searchReq.Parameters = new CompanySearchWithInterestsAfterPublishQueryParametersDataContract();
                FillQueryParameters(searchReq.Parameters);
                // Model.CurrentRequest must already be set, which FillInitModelRequestMessage
                // does; the search is scoped to that request.
                searchReq.Parameters.RequestUniqueIdentifier = Model.CurrentRequest.Value.UniqueIdentifier.Value;
                // The user's own company is excluded so it cannot invite itself.
                searchReq.Parameters.CompanyCode2ExcludeFromResults = CurrentUserContext.CurrentCompanyCode;

                var searchRes = call.CallCompanySearchWithInterestsAfterPublish(searchReq);

                if(searchRes != null && searchRes.ResultSet != null && searchRes.ResultSet.Items != null && searchRes.ResultSet.Items.Count > 0)
                {
                    // A full batch signals that more rows may exist. With a batch size of 50, 50
                    // items set HasMoreEntities to true and 37 items set it to false.
                    if(searchRes.ResultSet.Items.Count == int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]))
                    {
                        searchRes.ResultSet.HasMoreEntities = true;
                    }
                    else
                    {
                        searchRes.ResultSet.HasMoreEntities = false;
                    }
                    // Transform is given no existing node, so the node it returns holds only this
                    // batch. The branch below decides whether that batch replaces or extends the
                    // kept list.
                    var transform = InterestsModelsAdapter.Transform((NodeBase<CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNode>)null, searchRes.ResultSet);

                    if(maintainPreviousValues)
                    {
                        // Appending keeps earlier batches, so the list index stays in line with
                        // the StartIdx/EndIdx window used in paging.
                        Model.CompaniesToInviteSearchResult.Value.AddRange(transform);
                    }
                    else
                    {
                        Model.CompaniesToInviteSearchResult.Value = transform;
                    }
                }
                else if(!maintainPreviousValues)
                {
                    // On a new search, a null response or an empty result set leaves an empty result list.
                    Model.CompaniesToInviteSearchResult.Value = new NodeBase<CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNode>();
                }      
            }
        }

        /// <summary>
        /// Callback from the company-creation popup. It looks up the new company by the code held
        /// in the popup model and searches for it by name, so it shows up in the grid. Only a null
        /// popup model is checked before its Company code is read. If the lookup returns nothing,
        /// no search runs.
        /// </summary>
        public ActionResult AddCreatedCompany(string popupModelKey)
        {
            var model = GetModelInstance<CompanyCreateWithoutResponsibleModel>(popupModelKey);
            if(model != null)
            {
                using(var call = new ReferencesServiceClient())
                {
                    var companyReq = new GetCompanyRefByCodeRequestMessage(CurrentUserContext);
                    companyReq.Code = model.Company.Value.Code.Value;

                    var companyRes = call.GetCompanyRefByCode(companyReq);
                    if(companyRes != null && companyRes.QueryResult != null)
                    {
                        // The criteria are replaced so earlier filters such as VAT or country do
                        // not hide the new company. The category filter is held in
                        // Model.CompanySearchCategory and is kept.
                        Model.CompaniesToInviteSearchCriteria.Value = new CompanySearchWithInterestsAfterPublishQueryParametersModel();
                        Model.CompaniesToInviteSearchCriteria.Value.CompanyName.Value = companyRes.QueryResult.Name;
                        return SearchCompaniesModalInternal();
                    }

                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Adds the selected companies as invitations to the current request, unless the relevant
        /// deadline has passed. On success it closes the modal and calls back the opener; otherwise
        /// it shows a panel message and leaves the modal open.
        /// </summary>
        protected override ActionResult AddModalInternal()
        {
            bool isDateExceeded = false;
            string msg = string.Empty;
            // The opening-replies date takes precedence over the reply due date, and the warning
            // text follows whichever date was checked. If neither date has a value, the deadline
            // counts as not exceeded.
            if (Model.CurrentRequest.Value.OpeningRepliesDate.HasValue)
            {
                isDateExceeded = DateIsExceeded(Model.CurrentRequest.Value.OpeningRepliesDate);
                msg = BusinessLineSentences.TenderingMessages.InviteSupplierSupportReceivingOpeningRepliesDateIsExceeded.Value;
            }
            else if (Model.CurrentRequest.Value.DueDateForReceivingReplies.HasValue)
            {
                isDateExceeded = DateIsExceeded(Model.CurrentRequest.Value.DueDateForReceivingReplies);
                msg = BusinessLineSentences.TenderingMessages.InviteSupplierSupportReceivingRepliesDateIsExceeded.Value;
            }

            if(!isDateExceeded)
            {
                if(Model.SelectedCompaniesToInvite.HasValue && Model.SelectedCompaniesToInvite.Value.ChildNodesCount > 0)
                {
                    // The counters are set to zero when unset, so the increments and the rollback
                    // snapshot below always work with numbers.
                    if(!Model.CurrentInvitation.Value.NumberInvitedCompanies.HasValue)
                    {
                        Model.CurrentInvitation.Value.NumberInvitedCompanies.Value = 0;
                    }
                    if(!Model.CurrentInvitation.Value.NumberDirectInvitedCompanies.HasValue)
                    {
                        Model.CurrentInvitation.Value.NumberDirectInvitedCompanies.Value = 0;
                    }
                    // This snapshot lets the counters be restored if the service call fails,
                    // because they are incremented before that call.
                    var previousInvitedCompanies = Model.CurrentInvitation.Value.NumberInvitedCompanies.Value;
                    var previousDirectInvitedCompanies = Model.CurrentInvitation.Value.NumberDirectInvitedCompanies.Value;
                    var newSelectedBidders = new NodeBase<InvitedPartiesModelValueNode>();
                    // Each selected node holds one company code; one invitation node is built per
                    // code.
                    foreach(StringValueNode selectedBidder in Model.SelectedCompaniesToInvite.Value.ChildNodes)
                    {
                        var logResult = BTResultDataContract.Success;
                        string logErrorMessage = null;
                        try
                        {
                            var invitationValueNode = new InvitedPartiesModelValueNode();
                            invitationValueNode.Value = new InvitedPartiesModel();
                            invitationValueNode.Value.CompanyCode.Value = (string)selectedBidder;
                            invitationValueNode.Value.PPI.Value = Model.CurrentRequest.Value.PPI.Value;
                            invitationValueNode.Value.InvitationConfigInvitedPartiesId.Value = Model.CurrentInvitation.Value.Id.Value;

                            // Only these three scopes set the selection and direct flags, and each
                            // of them adds one to both counters. For example, counters of 3 and 2
                            // with two companies selected under OpenAndRestricted become 5 and 4.
                            // Any other scope, or no scope, adds the invitation without those
                            // flags and leaves the counters unchanged.
                            var invitationScope = Model.CurrentInvitation.Value.InvitationScope.Value;
                            if(invitationScope.HasValue)
                            {
                                switch(invitationScope)
                                {
                                    case InvitationScopeTypeDataContract.DirectSelfOnly:
                                        invitationValueNode.Value.AlowSelection.Value = true;
                                        invitationValueNode.Value.DirectInvitation.Value = true;
                                        Model.CurrentInvitation.Value.NumberDirectInvitedCompanies.Value = Model.CurrentInvitation.Value.NumberDirectInvitedCompanies.Value + 1;
                                        Model.CurrentInvitation.Value.NumberInvitedCompanies.Value = Model.CurrentInvitation.Value.NumberInvitedCompanies.Value + 1;
                                        break;
                                    case InvitationScopeTypeDataContract.OpenAndDirectSelfOnly:
                                        invitationValueNode.Value.AlowSelection.Value = true;
                                        invitationValueNode.Value.DirectInvitation.Value = true;
                                        Model.CurrentInvitation.Value.NumberInvitedCompanies.Value = Model.CurrentInvitation.Value.NumberInvitedCompanies.Value + 1;
                                        Model.CurrentInvitation.Value.NumberDirectInvitedCompanies.Value = Model.CurrentInvitation.Value.NumberDirectInvitedCompanies.Value + 1;
                                        break;
                                    case InvitationScopeTypeDataContract.OpenAndRestricted:
                                        invitationValueNode.Value.AlowSelection.Value = true;
                                        invitationValueNode.Value.DirectInvitation.Value = true;
                                        Model.CurrentInvitation.Value.NumberInvitedCompanies.Value = Model.CurrentInvitation.Value.NumberInvitedCompanies.Value + 1;
                                        Model.CurrentInvitation.Value.NumberDirectInvitedCompanies.Value = Model.CurrentInvitation.Value.NumberDirectInvitedCompanies.Value + 1;
                                        break;
                                }
                            }
                            invitationValueNode.Value.IsVisibleToBuyer.Value = true;
                            newSelectedBidders.AddChildNode(invitationValueNode);
                        }
                        catch (Exception ex)
                        {
                            // The failure is logged as an error and then rethrown, so the
                            // remaining companies and the service call are skipped.
                            logResult = BTResultDataContract.Error;
                            logErrorMessage = ex.GetAllMessagesAndStackTrace();
                            throw;
                        }
                        finally
                        {
                            // The finally block logs one event per selected company, success or
                            // failure, tied to the request's identifier and PPI, with the company
                            // code passed as an extra value.
                            Fenlalio.CommonLibrary.MvcBase.Helpers.EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "BusinessLine.Tendering.AddInvitationToRequest", Model.CurrentRequest.Value.UniqueIdentifier.Value, "AlneDex.Entities.Marketplace.Tendering.ProcedureRequest", logResult, logErrorMessage, Model.CurrentRequest.Value.PPI.Value, null, selectedBidder.Value, null);
                        }
                    }

                    // Invitations are sent only when at least one node was built.
                    if (newSelectedBidders.Count() > 0)
                    {
                        RequestViewNotifyBiddersResponseMessage newRequestInvitationsRes = null;
                        using (var call = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                        {
                            var addNewInvitationsReq = new RequestViewNotifyBiddersRequestMessage(CurrentUserContext);
                            addNewInvitationsReq.InvitedBidders = TenderingModelsAdapter.Transform(newSelectedBidders);
                            addNewInvitationsReq.ContractNoticeUniqueIdentifier = Model.ContractNoticeUniqueIdentifier.Value;

                            newRequestInvitationsRes = call.RequestViewNotifyBidders(addNewInvitationsReq);
                        }

                        // On a null or failed response the counters go back to the snapshot, for
                        // example from 5 and 4 back to 3 and 2. This keeps the copy pushed to the
                        // procedure model unchanged. The service's error message is shown, or a
                        // general error message if there was no response.
                        if (newRequestInvitationsRes == null || newRequestInvitationsRes.Success == false)
                        {
                            Model.CurrentInvitation.Value.NumberInvitedCompanies.Value = previousInvitedCompanies;
                            Model.CurrentInvitation.Value.NumberDirectInvitedCompanies.Value = previousDirectInvitedCompanies;
                            AddMessageToPanel(MessageType.Error, newRequestInvitationsRes != null ? newRequestInvitationsRes.ErrorMessage : Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.ErrorPageErrorCodeGeneral.Value);
                            return new EmptyResult();
                        }
                    }

                    // The procedure model receives the updated CurrentInvitation, so the opener
                    // sees the new counters.
                    if(Model.VCModelKey.HasValue && !String.IsNullOrEmpty(Model.VCModelKey.Value))
                    {   
                        MVCInstanceModelBase procModel = GetModelInstance<MVCInstanceModelBase>(Model.VCModelKey.Value);
                        if(procModel is ProcedureEditModel)
                        {
                            ProcedureEditModel procedureModel = (ProcedureEditModel)procModel;
                            procedureModel.CurrentRequestInvitations.Value = Model.CurrentInvitation.Value;
                        }
                    }

                    return CloseModalAndCallOpenerCallBackAction();
                }
                else
                {
                    // This path is reached when nothing is selected; the modal stays open with a
                    // warning.
                    AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.InviteSupplierSupportSelectSupplierToInvite.Value);
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Warning, msg);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Returns true only when the node has a value strictly earlier than the current UTC time.
        /// A date equal to now, or a node with no value, counts as not exceeded.
        /// </summary>
        private bool DateIsExceeded(DateTimeValueNode dateNode)
        {
            bool isDateExceeded = false;
            if (dateNode.HasValue)
            {
                if(dateNode.Value.Value < DateTime.UtcNow)
                {
                    isDateExceeded = true;
                }
            }
            return isDateExceeded;
        }

        /// <summary>
        /// Per-instance state filled by SelectCategory: the codes chosen in the category popup and
        /// the category type passed back as the popup's extra callback argument.
        /// </summary>
        private NodeBase<StringValueNode> selectionCategories = new NodeBase<StringValueNode>();
        string categoryType;
        /// <summary>
        /// Starts a new search: it resets the window to the first batch, replaces the results and
        /// renders the grid at page 0.
        /// </summary>
        protected override ActionResult SearchCompaniesModalInternal()
        {
            Model.CompaniesToInviteStartIndex.Value = 1;
            Model.CompaniesToInviteEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformSearch(false);
            RefreshCompaniesGrid(0);
            return new EmptyResult();
        }

        /// <summary>
        /// Pages the grid, and fetches another batch only when the requested end index goes past
        /// the rows already loaded. Example with a batch size of 50 and 50 rows loaded: a request
        /// ending at 60 moves StartIndex to 51 and EndIndex to max(60, 50 + 50) = 100, so the next
        /// batch is appended. A request ending at 40 only re-renders.
        /// </summary>
        protected override ActionResult CompaniesSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            Model.CompaniesToInvitePageNumber.Value = pageNumber;

            if(endIdx > Model.CompaniesToInviteSearchResult.Value.ChildNodesCount)
            {
                Model.CompaniesToInviteStartIndex.Value = Model.CompaniesToInviteEndIndex.Value + 1;
                int listLenght = Model.CompaniesToInviteEndIndex.Value.Value;
                Model.CompaniesToInviteEndIndex.Value = Math.Max(endIdx, (Model.CompaniesToInviteEndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])).Value);

                // The search runs only when the end index has grown past the previous end, which
                // is the length of the list before this call.
                if(listLenght < Model.CompaniesToInviteEndIndex.Value.Value)
                {
                    PerformSearch(true);
                }
            }

            RefreshCompaniesGrid(pageNumber);
            return new EmptyResult();
        }

        /// <summary>
        /// Callback from the category-picker popup. It stores the chosen codes and uses the first
        /// one as the company search category, resolved through the reference-data cache with the
        /// type the popup sent back.
        /// </summary>
        public ActionResult SelectCategory(string popupModelKey)
        {
            var model = GetModelInstance<AlneDex.CommonBusiness.Mvc.Categories.Models.CategoryTreeViewModel>(popupModelKey);
            selectionCategories = new NodeBase<StringValueNode>();
            if (model != null && model.SelectedCategories.HasValue)
            {
                model.SelectedCategories.Value.Each(item => {
                    selectionCategories.AddChildNode(item);
                });
            }
            // This also covers a null popup model: nothing is copied in that case, so the method
            // returns before model is dereferenced below.
            if (selectionCategories.ChildNodesCount < 1)
            {
                return new EmptyResult();
            }
            categoryType = model.ExtraCallBackArgument.Value;
            // With several categories chosen, only the first code is used for filtering.
            var selectedCategoryCode = selectionCategories.FirstOrDefault().Value;
            var selectedCategory = CategoryRefDataCache.Instance.Get(selectedCategoryCode, categoryType);
            Model.CompanySearchCategory.Value = selectedCategory;
            return new EmptyResult();
        }

        public ActionResult RemoveCategories()
        {
            // An empty category model is stored instead of null. FillQueryParameters then adds a
            // category filter only if this model's Code has a value.
            Model.CompanySearchCategory.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel();
            return new EmptyResult();
        }

        /// <summary>
        /// Applies the stored page number and the configured page size to the grid's paginator.
        /// DefaultGridPageSize is the number of rows shown per page, which is separate from the
        /// batch size fetched from the service; with 10 and 50, one batch fills five pages.
        /// </summary>
        void SetGridState()
        {
            _grdCompaniesMatchingResults.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Normal);
            if(Model.CompaniesToInvitePageNumber.HasValue && _grdCompaniesMatchingResults.ActivePaginator != null)
            {
                _grdCompaniesMatchingResults.ActivePaginator.CurrentPage = Model.CompaniesToInvitePageNumber.Value.Value;
                _grdCompaniesMatchingResults.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Re-renders only the results grid into the response writer at the given page, after
        /// saving that page in the model so SetGridState can apply it.
        /// </summary>
        private void RefreshCompaniesGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.CompaniesToInvitePageNumber.Value = pageNumber;
            InitializeCompaniesMatchingResultsElement();
            // This runs after the grid element is initialised, so the paginator values apply to
            // the element that is then rendered.
            SetGridState();
            using(var control = CreateHtmlTextWriter())
            {
                _grdCompaniesMatchingResults.Render(control);
            }
        }
    }
}
