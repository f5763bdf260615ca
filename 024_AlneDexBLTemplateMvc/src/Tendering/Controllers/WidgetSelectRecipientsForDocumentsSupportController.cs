/*
 * Backs a widget where the user searches companies, picks rows from a paged results grid, moves
 * them into a recipients list and then asks for the documents to be sent to that list. Search
 * criteria held in the model are copied into a query contract, sent to the tendering service,
 * converted into tree nodes and stripped of companies already chosen before being stored back in
 * the model. Paging asks the service for more rows only when the requested end index passes the
 * number already loaded, and then appends them. Most actions render grid or table markup straight
 * to an HTML writer and return an EmptyResult.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Community.Contracts.Interests;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class WidgetSelectRecipientsForDocumentsSupportController : WidgetSelectRecipientsForDocumentsSupportControllerGenerated
    {
        /// <summary>
        /// Copies each criterion only when it has a value, so unset criteria stay at the contract's
        /// defaults. Company name, VAT and DUNS get a trailing '*', so a name of "ACME" is sent as
        /// "ACME*", while AllWords2Search and CountryCode are copied unchanged.
        /// </summary>
        private void FillQueryParameters(CompanySearchWithInterestsQueryParametersDataContract queryParameters)
        {
            if(Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search.HasValue)
            {    
                queryParameters.AllWords2Search =
                    Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search.Value;
            }

            if (Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName.HasValue)
                queryParameters.CompanyName = String.Concat(Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName.Value, '*');

            if (Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT.HasValue)
                queryParameters.VAT = String.Concat(Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT.Value, '*');

            if (Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS.HasValue)
                queryParameters.DUNS = String.Concat(Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS.Value, '*');

            if (Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.HasValue)
            {    
                queryParameters.CountryCode =
                    Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.Value;

                // Adds every location found recursively under the chosen country to
                // CountryCodeChilds; when the cache returns null, CountryCodeChilds is left unset
                // and only CountryCode is sent.
                var countryCodesChildsEnumerable =
                    LocationRefDataCache.Instance.GetChildrenByParentLocationRecursively(
                        queryParameters.CountryCode);

                if (countryCodesChildsEnumerable != null)
                {
                    queryParameters.CountryCodeChilds = new StringListDataRecord();
                    foreach (var countryCode in countryCodesChildsEnumerable)
                    {
                        queryParameters.CountryCodeChilds.Add(countryCode.Code);
                    }
                }
            }

            // With no stored window, the range defaults to 1 through the DefaultGridDatasourceSize
            // app setting; int.Parse throws if that setting is missing or not a number.
            if (Model.CompaniesToInviteStartIndex.HasValue)
                queryParameters.StartIdx = Model.CompaniesToInviteStartIndex.Value;
            else queryParameters.StartIdx = 1;

            if (Model.CompaniesToInviteEndIndex.HasValue)
                queryParameters.EndIdx = Model.CompaniesToInviteEndIndex.Value;
            else queryParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
        }
    
        /// <summary>
        /// Runs one service query for the current criteria and index window. The paging action
        /// passes true so the new rows are appended to what is loaded, and fresh searches pass
        /// false so the stored result is replaced.
        /// </summary>
        private void PerformSearch(bool maintainPreviousValues)
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                CallCompanySearchWithInterestsRequestMessage request = new CallCompanySearchWithInterestsRequestMessage(CurrentUserContext);
                request.Parameters = new CompanySearchWithInterestsQueryParametersDataContract();
                FillQueryParameters(request.Parameters);

                CallCompanySearchWithInterestsResponseMessage responseMessage = client.CallCompanySearchWithInterests(request);
                var resultset =
                AlneDex.Mvc.Community.Interests.Models.InterestsModelsAdapter.
                        Transform(null, responseMessage.ResultSet);
                // Filtering happens before the result is stored, so companies already in the
                // recipients list never appear in the grid and cannot be picked twice.
                FilterResults(resultset);

                if(maintainPreviousValues)
                    Model.CompaniesMessageRecipientsSearchResult.Value.AddRange(resultset);
                else
                    Model.CompaniesMessageRecipientsSearchResult.Value = resultset;
            }
        }

        /// <summary>
        /// Removes from the results every node whose CompanyCode matches a current recipient, and
        /// does nothing when either side is missing or empty. SingleOrDefault throws if two
        /// recipients share a code, so the recipient list must hold each company once.
        /// </summary>
        private void FilterResults(NodeBase<CompanySearchWithInterestsQueryResultSetModelValueNode> results)
        {
            if (Model.CompaniesMessageRecipients.HasValue &&
                Model.CompaniesMessageRecipients.Value.ChildNodesCount > 0 && results != null &&
                results.ChildNodesCount > 0)
            {
                var resultsToRemove = new List<CompanySearchWithInterestsQueryResultSetModelValueNode>();

                foreach (var result in results)
                {

                    var selectedMessageRecipient = Model.CompaniesMessageRecipients.Value.ChildNodes.SingleOrDefault(item => item.Value.CompanyCode.Value.Equals(result.Value.CompanyCode.Value));
                    if (selectedMessageRecipient != null)
                    {
                        resultsToRemove.Add(result);
                    }
                }

                if (resultsToRemove.Count > 0)
                {
                    // Removals wait until the enumeration above has finished, so the tree is not
                    // changed while it is being walked.
                    foreach (var resultToRemove in resultsToRemove)
                    {
                        results.RemoveChildNode(resultToRemove);
                    }
                }
            }
        }
        /// <summary>
        /// Starts each opening of the widget with an empty selection and an empty recipient list
        /// before the base class renders the page.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            Model.SelectedCompaniesMessageRecipients.Value = new NodeBase<StringValueNode>();
            Model.CompaniesMessageRecipients.Value = new NodeBase<SelectedMessageRecipientModelValueNode>();
            return base.IndexInternal();
        }
 
        /// <summary>
        /// Builds a new recipient node from the five values and appends it; there is no duplicate
        /// check here, and AddInternal relies on the search result having been filtered against
        /// existing recipients.
        /// </summary>
        void AddToSelectedRecipientsModel(string companyCode,
                                              string companyName, string countryCode,
                                              string countryVersion, string countryNorm)
        {
            AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode selectedMessageRecipient =
                    new AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode(new AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModel());
            selectedMessageRecipient.Value.CompanyCode.Value = companyCode;
            selectedMessageRecipient.Value.CompanyName.Value = companyName;
            selectedMessageRecipient.Value.CountryCode.Value = countryCode;
            selectedMessageRecipient.Value.CountryVersion.Value = countryVersion;
            selectedMessageRecipient.Value.CountryNorm.Value = countryNorm;
            Model.CompaniesMessageRecipients.Value.AddChildNode(selectedMessageRecipient);
        }
        /// <summary>
        /// Moves every ticked company from the search result into the recipients list, then
        /// refreshes and re-renders the recipients table, the results grid and the none-selected
        /// element into one writer. Single throws if a ticked code is absent from the loaded
        /// results or occurs there more than once.
        /// </summary>
        protected override ActionResult AddInternal()
        {
            if (Model.SelectedCompaniesMessageRecipients.HasValue && Model.SelectedCompaniesMessageRecipients.Value.ChildNodesCount > 0)
            {
                foreach (var companyCode in Model.SelectedCompaniesMessageRecipients.Value.ChildNodes)
                {
                    var result = Model.CompaniesMessageRecipientsSearchResult.Value.ChildNodes.Single(
                        item => item.Value.CompanyCode.Value.Equals(companyCode.Value));
                    AddToSelectedRecipientsModel(result.Value.CompanyCode, result.Value.CompanyName,
                                                 result.Value.CountryCode, result.Value.CountryVersion,
                                                 result.Value.CountryNorm);
                }
                // The selection is cleared and the search rerun in replace mode, so the newly
                // added companies drop out of the grid. Each element is initialized before any of
                // them is rendered.
                Model.SelectedCompaniesMessageRecipients.Value = new NodeBase<StringValueNode>();
                PerformSearch(false);
                InitializeCompaniesMessageRecipientsTableElement();
                InitializeCompaniesMatchingResultsElement();
                InitializeNoneSelected1GenElement();
                using (var htmlTextWriter = CreateHtmlTextWriter())
                {
                    _tblCompaniesMessageRecipientsTable.Render(htmlTextWriter);
                    _grdCompaniesMatchingResults.Render(htmlTextWriter);
                    _spnNoneSelected1Gen.Render(htmlTextWriter);
                }
            }
            else
            {
                // With nothing ticked, only an information message is posted and no markup is
                // written.
                AddMessageToPanel(MessageType.Information, BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaSelectCompany.Value);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Proceeds only when at least one recipient exists. It sets IsSendingInterested to false
        /// and then calls the SendDocuments action of WidgetSupplierDocuments through
        /// CloseModalAndCallOpenerAction. Otherwise it posts a translated message whose default
        /// text is given inline.
        /// </summary>
        protected override ActionResult SendDocumentsInternal()
        {
            if (Model.CompaniesMessageRecipients.HasValue &&
	            Model.CompaniesMessageRecipients.Value.ChildNodesCount > 0)
             {
                Model.IsSendingInterested.Value = false;
                return CloseModalAndCallOpenerAction("Tendering", "WidgetSupplierDocuments", "SendDocuments");
            }
            else
                AddMessageToPanel(MessageType.Information,
                              new TranslatorValueWrapper
                                  {
                                      DefaultValue =
                                          new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Please select at least a company to send the documents."),
                                      ScreenCode =
                                          "Global.Messages.BuyerDossierSelectOneSupplierDocuments"
                                  }.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// A new search resets the window to rows 1 through DefaultGridDatasourceSize, replaces the
        /// stored result and shows page 0.
        /// </summary>
        protected override ActionResult SearchCompaniesInternal()
        {
            Model.CompaniesToInviteStartIndex.Value = 1;
            Model.CompaniesToInviteEndIndex.Value =
                int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformSearch(false);
            RefreshCompaniesGrid(0);
            return new EmptyResult();
        }

        /// <summary>
        /// Fetches more rows only when endIdx passes the loaded count. For example, with
        /// DefaultGridDatasourceSize 100, 100 rows loaded and a stored end index of 100, a request
        /// ending at 110 sets the start index to 101 and the end index to max(110, 200) = 200, then
        /// appends rows 101 to 200. A request ending at 90 fetches nothing and only redraws.
        /// </summary>
        protected override ActionResult CompaniesSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > Model.CompaniesMessageRecipientsSearchResult.Value.ChildNodesCount)
            {
                // The end index falls back to the app setting when it is unset, so the start and
                // end arithmetic below always has a number to work with.
                if (!Model.CompaniesToInviteEndIndex.HasValue || Model.CompaniesToInviteEndIndex.Value == null)
                    Model.CompaniesToInviteEndIndex.Value =
                        int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                Model.CompaniesToInviteStartIndex.Value = Model.CompaniesToInviteEndIndex.Value + 1;
                var prevEndIdx = Model.CompaniesToInviteEndIndex.Value.Value;
                Model.CompaniesToInviteEndIndex.Value = Math.Max(endIdx,
                                                       (Model.CompaniesToInviteEndIndex.Value + int.Parse(
                                                        ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])).Value);
                // The append search runs only if the window actually grew past its previous end.
                if (prevEndIdx
                    < Model.CompaniesToInviteEndIndex.Value.Value)
                    PerformSearch(true);
            }

            RefreshCompaniesGrid(pageNumber);
            return new EmptyResult();
        }

        /// <summary>
        /// Switches the grid to sliding-window paging, then applies the stored page number and the
        /// DefaultGridPageSize setting, but only when a page number is stored and the grid has an
        /// active paginator.
        /// </summary>
        void SetGridState()
        {
            _grdCompaniesMatchingResults.SetCurrentPagingStyle(PaginatorStyleType.SlidingWindow);
            if (Model.CompaniesToInvitePageNumber.HasValue
                && _grdCompaniesMatchingResults.ActivePaginator != null)
            {
                // Value.Value throws if the stored page number is present but null.
                _grdCompaniesMatchingResults.ActivePaginator.CurrentPage = Model.CompaniesToInvitePageNumber.Value.Value;
                _grdCompaniesMatchingResults.ActivePaginator.PageSize =
                    int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Stores the page number before the grid is initialized and SetGridState reads it, and
        /// renders only the results grid.
        /// </summary>
        void RefreshCompaniesGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            Model.CompaniesToInvitePageNumber.Value = pageNumber;
            InitializeCompaniesMatchingResultsElement();
            SetGridState();
            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                _grdCompaniesMatchingResults.Render(htmlTextWriter);
            }
        }
    }
}
