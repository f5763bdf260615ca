/*
 * Backs a dialog for choosing who receives a tendering message, holding all state in the shared
 * Model between requests. The user either picks a predefined recipient group, which
 * ComposeInternal expands into concrete companies through FillRecipients, or searches companies
 * through FillQueryParameters, PerformSearch and FilterResults and adds chosen rows with
 * AddInternal. Search results load in windows whose size comes from the DefaultGridDatasourceSize
 * app setting, and CompaniesSearchMatchingResultsGoToPageInternal fetches and appends the next
 * window when paging runs past the rows already loaded. Most actions return an EmptyResult after
 * rendering refreshed elements straight into an HTML writer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Community.Organizations.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Overrides hooks of the generated base controller; every action reads and writes Model, so
    /// the order of calls inside an action decides what the re-rendered elements show.
    /// </summary>
    public class SelectMessageRecipientsController : SelectMessageRecipientsControllerGenerated
    {
        #region Private

        /// <summary>
        /// Copies the current search criteria and paging window from Model into the service query,
        /// then narrows it further by recipient group through AdditionalFilteringOptions.
        /// </summary>
        private void FillQueryParameters(GetCompaniesAvailableToSendMessageQueryParametersDataContract queryParameters)
        {
            // The invitation configuration id is optional; when absent the query field keeps its
            // default value.
            if (Model.InvitationConfigId.HasValue)
            {
                queryParameters.InvitationConfigId = Model.InvitationConfigId.Value.Value;
            }
            // PPI has no HasValue check here, so every search needs it already set on the model.
            queryParameters.PPI = Model.PPI.Value;

            // The name is wrapped in '%' on both sides, so a criterion of "Acme" is sent as
            // "%Acme%".
            if (Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName.HasValue)
            {
                queryParameters.CompanyName =  '%' + Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName.Value + '%';
            }

            if (Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT.HasValue)
            {
                queryParameters.VAT = Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT.Value;
            }

            if (Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.HasValue)
            {
                queryParameters.CountryCode = Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.Value;
            }

            // Without a stored window the query starts at index 1 and ends at the configured
            // window size; int.Parse throws if that app setting is missing or not a number.
            queryParameters.StartIdx = Model.CompaniesToInviteStartIndex.HasValue ? Model.CompaniesToInviteStartIndex.Value : 1;
            queryParameters.EndIdx = Model.CompaniesToInviteEndIndex.HasValue ? Model.CompaniesToInviteEndIndex.Value
                                        : int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);

            // Runs last so the group-based company code filter is added on top of the plain
            // criteria.
            AdditionalFilteringOptions(queryParameters);
        }

        /// <summary>
        /// The group selector for search needs no server-side refresh, so nothing is rendered.
        /// </summary>
        protected override ActionResult RefreshSelectGroupRecipientsForSearchInternal()
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Turns the recipient group chosen for search into an explicit list of allowed company
        /// codes, or switches the code filter off.
        /// </summary>
        private void AdditionalFilteringOptions(GetCompaniesAvailableToSendMessageQueryParametersDataContract queryParameters)
        {
            // The code filter applies only when the main group is not Others and a search group is
            // set; otherwise the flag is cleared and the search is unrestricted.
            if (Model.SelectedRecipientGroup != BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsOthers.Value &&
                Model.SelectedRecipientGroupForSearch != null && !string.IsNullOrEmpty(Model.SelectedRecipientGroupForSearch.Value))
            {
                queryParameters.UseCompanyCodesFilter = true;
                // The list starts empty on every search, so a search group that matches none of
                // the branches below leaves the flag on with no codes in the list.
                queryParameters.CompanyCodes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();

                // Awardees: only companies returned by the awardees lookup are allowed.
                if (Model.SelectedRecipientGroupForSearch.Value == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsAwardees.Value)
                {
                    Dictionary<string, string> awardees = GetAwardees();
                    awardees.Each(x => queryParameters.CompanyCodes.Add(x.Key));
                }

                if (Model.SelectedRecipientGroupForSearch.Value == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsBiddersNotAwarded.Value)
                {
                    // Bidders not awarded: allowed codes are the bidders whose code is not also an
                    // awardee code.
                    Dictionary<string, string> awardees = GetAwardees();
                    // The chosen recipients are copied before GetBidders runs, because GetBidders
                    // empties CompaniesMessageRecipients whenever it returns data.
                    var chosenRecipients = Model.CompaniesMessageRecipients.Value.ChildNodes.ToList();
                    Dictionary<string, string> bidders = GetBidders();
                    // A non-empty bidders result means GetBidders has just cleared the chosen
                    // recipients, so the saved copies are added back; with no bidders nothing was
                    // cleared and nothing is re-added.
                    if (bidders.Count > 0)
                    {
                        foreach (var chosen in chosenRecipients)
                        {
                            AddToSelectedRecipientsModel(chosen.Value.CompanyCode.Value, chosen.Value.CompanyName.Value, chosen.Value.CountryCode.Value, chosen.Value.CountryVersion.Value, chosen.Value.CountryNorm.Value);
                        }
                    }

                    // The set difference compares codes with ordinal string equality; for example
                    // bidders {A, B, C} and awardees {B} leave A and C.
                    var difference = bidders.Where(b => !awardees.Any(a => string.Equals(a.Key, b.Key)));
                    difference.Each(x => queryParameters.CompanyCodes.Add(x.Key));
                }

                // Interested: allowed codes come from the interested suppliers of the buyer
                // dossier.
                if (Model.SelectedRecipientGroupForSearch.Value == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsInterested.Value)
                {
                    using (ProcedureProfileServiceClient proc = new ProcedureProfileServiceClient())
                    {
                        GetInterestedSuppliersFromPPIByDossierUniqueIdentifierRequestMessage message = new GetInterestedSuppliersFromPPIByDossierUniqueIdentifierRequestMessage(CurrentUserContext);
                        message.QueryParameters = new GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryParametersDataContract();
                        message.QueryParameters.DossierUniqueIdentifier = Model.BuyerDossierUniqueIdentifier.Value;
                        var response = proc.GetInterestedSuppliersFromPPIByDossierUniqueIdentifier(message);
                        var mdl = ProcedureProfileModelsAdapter.Transform(null, response.QueryResult);
                        // Only a non-empty result adds codes; an empty or missing one keeps the
                        // code list empty while the filter stays on.
                        if ((mdl != null) && mdl.Count() > 0)
                        {
                            mdl.Each(x => queryParameters.CompanyCodes.Add(x.Value.InterestedCompanyCode.Value));
                        }
                    }
                }
            }
            else
            {
                queryParameters.UseCompanyCodesFilter = false;
            }
        }

        /// <summary>
        /// Queries the tendering service for companies that can receive a message, drops those
        /// already chosen, and either replaces or extends the stored search result.
        /// </summary>
        private void PerformSearch(bool maintainPreviousValues)
        {
            using (var proxy = new TenderingServiceClient())
            {
                GetCompaniesAvailableToSendMessageRequestMessage request = new GetCompaniesAvailableToSendMessageRequestMessage(CurrentUserContext);
                request.QueryParameters = new GetCompaniesAvailableToSendMessageQueryParametersDataContract();

                // Filling the parameters reads the paging window, so callers must set
                // CompaniesToInviteStartIndex and CompaniesToInviteEndIndex before calling.
                FillQueryParameters(request.QueryParameters);

                var response = proxy.GetCompaniesAvailableToSendMessage(request);
                var mdl = TenderingModelsAdapter.Transform(null, response.QueryResult);

                // Filtering happens before storing, so already chosen companies never appear in
                // the grid, even in windows appended later.
                FilterResults(mdl);

                // True when paging has just fetched the next window and its rows belong after the
                // ones already loaded; false for a fresh search.
                if (maintainPreviousValues)
                {
                    Model.CompaniesMessageRecipientsSearchResult.Value.AddRange(mdl);
                }
                else
                {
                    Model.CompaniesMessageRecipientsSearchResult.Value = mdl;
                }
            }
        }

        /// <summary>
        /// Removes from the results every company whose code matches one already in
        /// CompaniesMessageRecipients; does nothing when either collection is empty or the results
        /// are null.
        /// </summary>
        private void FilterResults(NodeBase<GetCompaniesAvailableToSendMessageQueryResultSetModelValueNode> results)
        {
            if (Model.CompaniesMessageRecipients.HasValue && Model.CompaniesMessageRecipients.Value.ChildNodesCount > 0 &&
                results != null && results.ChildNodesCount > 0)
            {
                // Matches are collected first and removed afterwards so the results are not
                // modified while they are being enumerated.
                var recipientsToBeRemoved = new List<GetCompaniesAvailableToSendMessageQueryResultSetModelValueNode>();
                foreach (var result in results)
                {
                    // Assumes at most one chosen recipient per company code; SingleOrDefault
                    // throws if two share the same code.
                    var previouslyAddedRecipient = Model.CompaniesMessageRecipients.Value.ChildNodes.SingleOrDefault(item => item.Value.CompanyCode.Value.Equals(result.Value.CompanyCode.Value));
                    if (previouslyAddedRecipient != null)
                    {
                        recipientsToBeRemoved.Add(result);
                    }
                }

                if (recipientsToBeRemoved.Count > 0)
                {
                    foreach (var recipientToBeRemoved in recipientsToBeRemoved)
                    {
                        results.RemoveChildNode(recipientToBeRemoved);
                    }
                }
            }
        }

        /// <summary>
        /// Clears chosen recipients, criteria, results, search group and paging window so the next
        /// search starts with the default window.
        /// </summary>
        private void ResetModel()
        {
            Model.CompaniesMessageRecipients.Value = new NodeBase<SelectedMessageRecipientModelValueNode>();
            Model.CompaniesMessageRecipientsSearchCriteria.Value = new GetCompaniesAvailableToSendMessageQueryParametersModel();
            Model.CompaniesMessageRecipientsSearchResult.Value = new NodeBase<GetCompaniesAvailableToSendMessageQueryResultSetModelValueNode>();
            Model.SelectedRecipientGroupForSearch.Value = null;
            Model.CompaniesToInviteStartIndex.Value = null;
            Model.CompaniesToInviteEndIndex.Value = null;
        }

        #endregion

        #region external calls

        /// <summary>
        /// The pending grid selection and the rest of the state are reset before the base action
        /// renders the page, so every new opening of the dialog starts empty.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            Model.SelectedCompaniesMessageRecipients.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();

            ResetModel();

            return base.IndexInternal();
        }

        /// <summary>
        /// Removes the first chosen recipient whose code matches the posted company code and
        /// re-renders only the recipients table.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RemoveSelectedCompanyInternal()
        {
            // With no chosen recipients there is nothing to remove, but the table is still
            // rendered.
            if (Model.CompaniesMessageRecipients.HasValue && Model.CompaniesMessageRecipients.Value.ChildNodesCount > 0)
            {                
                var companiesMessageRecipients = Model.CompaniesMessageRecipients.Value;
                var recipientToBeRemoved = companiesMessageRecipients.FirstOrDefault(x => x.Value.CompanyCode == RemoveSelectedCompanycompanyCode);

                Model.CompaniesMessageRecipients.Value.RemoveChildNode(recipientToBeRemoved);

            }

            InitializeCompaniesMessageRecipientsTableElement();
            using (var htmlWriter = CreateHtmlTextWriter())
            {
                    _tblCompaniesMessageRecipientsTable.Render(htmlWriter);
            }

            return new EmptyResult();
        }


        /// <summary>
        /// Moves the companies ticked in the search grid into the chosen recipients, then re-runs
        /// the search so they disappear from the grid.
        /// </summary>
        protected override ActionResult AddInternal()
        {
            // With nothing ticked only a warning is shown and no element is re-rendered.
            if (Model.SelectedCompaniesMessageRecipients.HasValue && Model.SelectedCompaniesMessageRecipients.Value.ChildNodesCount > 0)
            {
                StringBuilder newCompanies = new StringBuilder();
                foreach (var companyCode in Model.SelectedCompaniesMessageRecipients.Value.ChildNodes)
                {
                    // Each ticked code must be present exactly once in the current search result;
                    // Single throws otherwise.
                    var recipient = Model.CompaniesMessageRecipientsSearchResult.Value.ChildNodes.Single(item => item.Value.CompanyCode.Value.Equals(companyCode.Value));
                    // Builds a comma-separated list of names for the confirmation message, for
                    // example "Alpha, Beta" for two companies.
                    if (newCompanies.Length != 0)
                    {
                        newCompanies.Append(", ");
                    }
                    newCompanies.Append(recipient.Value.CompanyName.Value);

                    this.AddToSelectedRecipientsModel(recipient.Value.CompanyCode,
                                                      recipient.Value.CompanyName,
                                                      recipient.Value.CountryCode,
                                                      recipient.Value.CountryVersion,
                                                      recipient.Value.CountryNorm);
                }

                // The ticked selection is cleared so the same rows are not added again on the next
                // call.
                Model.SelectedCompaniesMessageRecipients.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();

                // A fresh search from the current window, which FilterResults runs against the
                // recipients just added, so they drop out of the results.
                PerformSearch(false);
                InitializeCompaniesMessageRecipientsTableElement();
                InitializeCompaniesMatchingResultsElement();
                InitializeNoneSelectedGenElement();
                // The table, grid, empty-selection marker and toolbars are all written to the same
                // writer in this order.
                using (var htmlWriter = CreateHtmlTextWriter())
                {
                    _tblCompaniesMessageRecipientsTable.Render(htmlWriter);
                    _grdCompaniesMatchingResults.Render(htmlWriter);
                    _spnNoneSelectedGen.Render(htmlWriter);
                    InitializeAndRenderToolBars(htmlWriter);
                }

                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.INFORMATION, string.Format(BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaAddedToSelectedRecipients.Value, newCompanies.ToString()));
            }
            else
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.WARNING, BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaSelectCompany.Value);
            }


            return new EmptyResult();
        }

        /// <summary>
        /// Appends one recipient node to CompaniesMessageRecipients with no duplicate check;
        /// callers that rebuild a group clear the list first.
        /// </summary>
        private void AddToSelectedRecipientsModel(string companyCode, string companyName, string countryCode, string countryVersion, string countryNorm)
        {
            var newItem = new SelectedMessageRecipientModelValueNode(new SelectedMessageRecipientModel());
            newItem.Value.CompanyCode.Value = companyCode;
            newItem.Value.CompanyName.Value = companyName;
            newItem.Value.CountryCode.Value = countryCode;
            newItem.Value.CountryVersion.Value = countryVersion;
            newItem.Value.CountryNorm.Value = countryNorm;
            Model.CompaniesMessageRecipients.Value.AddChildNode(newItem);
        }

        /// <summary>
        /// Expands the chosen group into concrete recipients, asks the tendering service whether a
        /// new message may be sent for this PPI, and closes the dialog only when sending can go
        /// ahead.
        /// </summary>
        protected override ActionResult ComposeInternal()
        {
            // Recipients are filled before the check so the list that is tested below reflects the
            // selected group.
            FillRecipients();

            bool allowNewMessage = true;
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tbl = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var request = new AlneDex.BLTemplate.Services.Contracts.Tendering.ValidateRequestForNewMessageRequestMessage(CurrentUserContext);
                request.PPI = Model.PPI;                
                var response = tbl.ValidateRequestForNewMessage(request);
                // A null response leaves sending allowed; only an explicit invalid answer blocks
                // it.
                if (response != null && !response.Valid)
                {
                    allowNewMessage = false;
                }
            }

            if (allowNewMessage)
            {
                // The Public group may close the dialog even with an empty recipient list; every
                // other group needs at least one recipient.
                if ((Model.CompaniesMessageRecipients.HasValue && Model.CompaniesMessageRecipients.Value.ChildNodesCount > 0) ||
                     (string)Model.SelectedRecipientGroup == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsPublic.Value)
                {
                    return CloseModalAndCallOpenerCallBackAction();
                }
                else
                {
                    // The warning text is looked up through the translator, with the English
                    // default used when no translation exists.
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.WARNING, new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                    {
                        ScreenCode = "Global.Messages.BuyerDossierSelectOneSupplierMessage",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Please select at least a company to send a message.")
                    }.Value);
                }
            }
            else
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.WARNING, BusinessLineSentences.TenderingMessages.NewMessageNotAllowed.Value);
            }


            return new EmptyResult();
        }

        /// <summary>
        /// Returns the awardees for the current PPI and request as company code to company name;
        /// when a code repeats, the first name is kept.
        /// </summary>
        private Dictionary<string, string> GetAwardees()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            using (var referencesServiceClient = new TenderingServiceClient())
            {
                var request = new GetAwardeesByPPIRequestMessage(this.CurrentUserContext);
                request.QueryParameters = new GetAwardeesByPPIQueryParametersDataContract();
                request.QueryParameters.PPI = Model.PPI.Value;
                request.QueryParameters.RequestUniqueIdentifier = Model.RequestUniqueIdentifier.Value;
                GetAwardeesByPPIResponseMessage responseMessage = referencesServiceClient.GetAwardeesByPPI(request);

                var data = TenderingModelsAdapter.Transform(null, responseMessage.QueryResult);
                // An empty or missing result yields an empty dictionary rather than null.
                if (data != null && data.Count() > 0)
                {
                    foreach (var item in data)
                    {
                        if (!result.ContainsKey(item.Value.CompanyCode.Value))
                        {
                            result.Add(item.Value.CompanyCode.Value, item.Value.CompanyName.Value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the bidders for the current PPI and request, passing the current user's company
        /// code as well, as company code to company name with the first name kept for repeated
        /// codes.
        /// </summary>
        private Dictionary<string, string> GetBidders()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            using (var referencesServiceClient = new TenderingServiceClient())
            {
                var request = new GetBiddersByPPIRequestMessage(this.CurrentUserContext);
                request.QueryParameters = new GetBiddersByPPIQueryParametersDataContract();
                request.QueryParameters.PPI = Model.PPI.Value;
                request.QueryParameters.CompanyCode = CurrentUserContext.GetCompanyCode();
                request.QueryParameters.RequestUniqueIdentifier = Model.RequestUniqueIdentifier.Value;

                GetBiddersByPPIResponseMessage responseMessage = referencesServiceClient.GetBiddersByPPI(request);

                var data = TenderingModelsAdapter.Transform(null, responseMessage.QueryResult);
                // When any bidders come back, the chosen recipients are cleared as a side effect,
                // which callers that want to keep them must work around.
                if (data != null && data.Count() > 0)
                {
                    //clean up pre-existing buyers
                    Model.CompaniesMessageRecipients.Value.ClearChildNodes();

                    foreach (var item in data)
                    {
                        if (!result.ContainsKey(item.Value.CompanyCode.Value))
                        {
                            result.Add(item.Value.CompanyCode.Value, item.Value.CompanyName.Value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Replaces the chosen recipients with the members of the selected group; Others and groups
        /// without a branch here keep the recipients already in the model.
        /// </summary>
        private void FillRecipients()
        {
            // Runs first so the group enum is set on the model even for groups that do not change
            // the recipient list.
            DefineMessageRecipientGroup();

            if (Model.SelectedRecipientGroup != BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsOthers.Value)
            {
                if (Model.SelectedRecipientGroup == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsAwardees.Value)
                {
                    //clean up pre-existing buyers
                    Model.CompaniesMessageRecipients.Value.ClearChildNodes();

                    Dictionary<string, string> result = GetAwardees();
                    // Group lookups supply only code and name, so the country fields are left
                    // null.
                    result.Each(x => AddToSelectedRecipientsModel(x.Key, x.Value, null, null, null));
                }
                else if (Model.SelectedRecipientGroup == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsBidders.Value)
                {
                    //clean up pre-existing buyers
                    Model.CompaniesMessageRecipients.Value.ClearChildNodes();

                    Dictionary<string, string> result = GetBidders();
                    result.Each(x => AddToSelectedRecipientsModel(x.Key, x.Value, null, null, null));
                }
                else if (Model.SelectedRecipientGroup == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsBiddersNotAwarded.Value)
                {
                    //clean up pre-existing buyers
                    Model.CompaniesMessageRecipients.Value.ClearChildNodes();

                    Dictionary<string, string> awardees = GetAwardees();
                    Dictionary<string, string> bidders = GetBidders();

                    var difference = bidders.Where(b => !awardees.Any(a => string.Equals(a.Key, b.Key)));
                    // Same bidders-minus-awardees rule as in the search filter, applied here to
                    // the recipient list itself.
                    difference.Each(x => AddToSelectedRecipientsModel(x.Key, x.Value, null, null, null));
                }
                else if ((Model.SelectedRecipientGroup == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsInterested.Value) ||
                            (Model.SelectedRecipientGroup == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsPublic.Value))
                {
                    using (ProcedureProfileServiceClient proc = new ProcedureProfileServiceClient())
                    {
                        GetInterestedSuppliersFromPPIByDossierUniqueIdentifierRequestMessage message = new GetInterestedSuppliersFromPPIByDossierUniqueIdentifierRequestMessage(CurrentUserContext);
                        message.QueryParameters = new GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryParametersDataContract();
                        message.QueryParameters.DossierUniqueIdentifier = Model.BuyerDossierUniqueIdentifier.Value;
                        var response = proc.GetInterestedSuppliersFromPPIByDossierUniqueIdentifier(message);
                        var mdl = ProcedureProfileModelsAdapter.Transform(null, response.QueryResult);
                        // The previous recipients are cleared only when suppliers are found; an
                        // empty answer leaves the list untouched.
                        if ((mdl != null) && mdl.Any())
                        {
                            //clean up pre-existing buyers
                            Model.CompaniesMessageRecipients.Value.ClearChildNodes();

                            mdl.Each(x => AddToSelectedRecipientsModel(x.Value.InterestedCompanyCode, x.Value.InterestedCompanyName, null, null, null));
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Maps the displayed group text to the service's group enum by comparing it with each
        /// translated option; text that matches none of them sets the group to null.
        /// </summary>
        private void DefineMessageRecipientGroup()
        {
            if (Model.SelectedRecipientGroup == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsInterested.Value)
            {
                Model.MessageRecipientsGroup.Value = MessageRecipientsGroupDataContract.Interested;
            }
            else if (Model.SelectedRecipientGroup == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsBidders.Value)
            {
                Model.MessageRecipientsGroup.Value = MessageRecipientsGroupDataContract.Bidders;
            }
            else if (Model.SelectedRecipientGroup == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsAwardees.Value)
            {
                Model.MessageRecipientsGroup.Value = MessageRecipientsGroupDataContract.Awardees;
            }
            else if (Model.SelectedRecipientGroup == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsBiddersNotAwarded.Value)
            {
                Model.MessageRecipientsGroup.Value = MessageRecipientsGroupDataContract.NotAwardedBidders;
            }
            else if (Model.SelectedRecipientGroup == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsOthers.Value)
            {
                Model.MessageRecipientsGroup.Value = MessageRecipientsGroupDataContract.Others;
            }
            else if (Model.SelectedRecipientGroup == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsAllInvited.Value)
            {
                Model.MessageRecipientsGroup.Value = MessageRecipientsGroupDataContract.AllInvitedCompanies;
            }
            else if (Model.SelectedRecipientGroup == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsPublic.Value)
            {
                Model.MessageRecipientsGroup.Value = MessageRecipientsGroupDataContract.Public;
            }
            else
            {
                Model.MessageRecipientsGroup.Value = null;
            }
        }

        /// <summary>
        /// A new search always starts from the default window, so the stored indices are cleared
        /// first, and the grid is shown from page 0.
        /// </summary>
        protected override ActionResult SearchCompaniesInternal()
        {
            Model.CompaniesToInviteStartIndex.Value = null;
            Model.CompaniesToInviteEndIndex.Value = null;
            PerformSearch(false);
            RefreshCompaniesGrid(0);
            return new EmptyResult();
        }

        /// <summary>
        /// Clears all state, re-renders the recipients table and the search widget rows with their
        /// now empty values, then shows an empty grid at page 0.
        /// </summary>
        protected override ActionResult ResetSearchCompaniesInternal()
        {
            this.ResetModel();

            this.InitializeCompaniesMessageRecipientsTableElement();
            using (var htmlWriter = CreateHtmlTextWriter())
            {
                _tblCompaniesMessageRecipientsTable.Render(htmlWriter);
            }

            this.InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow2Element();
            this.InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow3Element();
            this.InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow5Element();
            this.InitializeRowSearchFilterElement();
            using (var htmlWriter = CreateHtmlTextWriter())
            {
                WriteRow(htmlWriter, _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2);
                WriteRow(htmlWriter, _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3);
                WriteRow(htmlWriter, _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5);
                WriteRow(htmlWriter, _trRowSearchFilter);
            }

            RefreshCompaniesGrid(0);

            return new EmptyResult();
        }

        /// <summary>
        /// Loads more rows when the requested page reaches past the rows already held, then renders
        /// that page.
        /// </summary>
        protected override System.Web.Mvc.ActionResult CompaniesSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > Model.CompaniesMessageRecipientsSearchResult.Value.ChildNodesCount)
            {
                // If no window was stored yet, the loaded rows are taken to be the first default
                // window.
                if (!Model.CompaniesToInviteEndIndex.HasValue)
                {
                    Model.CompaniesToInviteEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                }
                Model.CompaniesToInviteStartIndex.Value = Model.CompaniesToInviteEndIndex.Value + 1;

                int previousEndIdx = Model.CompaniesToInviteEndIndex.Value.Value;

                // The next window starts just after the old end and ends at the requested index or
                // one window further, whichever is larger; with a setting of 100 and a request
                // ending at 110, the end goes from 100 to 200 and rows 101 to 200 are fetched.
                Model.CompaniesToInviteEndIndex.Value = Math.Max(endIdx, Model.CompaniesToInviteEndIndex.Value.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]));

                // The extra search runs only if the window actually grew, and its rows are
                // appended to those already loaded.
                if (previousEndIdx < Model.CompaniesToInviteEndIndex.Value.Value)
                {
                    PerformSearch(true);
                }
            }

            RefreshCompaniesGrid(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// Sets number-line paging and restores the stored page and the configured page size, but
        /// only when a page number is stored and the grid has an active paginator.
        /// </summary>
        private void SetGridState()
        {
            _grdCompaniesMatchingResults.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NumberLine);

            if (Model.CompaniesToInvitePageNumber.HasValue && _grdCompaniesMatchingResults.ActivePaginator != null)
            {
                _grdCompaniesMatchingResults.ActivePaginator.CurrentPage = Model.CompaniesToInvitePageNumber.Value.Value;
                _grdCompaniesMatchingResults.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Stores the page number before the grid element is initialized and sets the paging state
        /// afterwards, since SetGridState works on the grid's paginator; only the grid is rendered.
        /// </summary>
        private void RefreshCompaniesGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.CompaniesToInvitePageNumber.Value = pageNumber;
            InitializeCompaniesMatchingResultsElement();
            SetGridState();

            using (var htmlWriter = CreateHtmlTextWriter())
            {
                _grdCompaniesMatchingResults.Render(htmlWriter);
            }
        }

        /// <summary>
        /// Initializes both toolbar elements before rendering them into the caller's writer, so
        /// they reflect the current recipient state.
        /// </summary>
        private void InitializeAndRenderToolBars(HtmlTextWriter writer)
        {
            InitializeToolBarSelectRecipientsElement();
            InitializeMainFormContainerTableRow1Cell1MainTableRowToolBarPlaceHolderElement();

            _tbToolBarSelectRecipients.Render(writer);
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarPlaceHolder.Render(writer);
        }
        
        #endregion

        /// <summary>
        /// For the All invited group the chosen recipients are rebuilt from the invited companies,
        /// including their country data; for any other group the list is emptied before the base
        /// renders the field set.
        /// </summary>
        public override void InitializeSelectedRecipientsFieldSetP2GenElement()
        {
            if (Model.SelectedRecipientGroup == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsAllInvited.Value)
            {
                // When no recipient list exists yet a new one is created, otherwise the existing
                // one is emptied, so invited companies are never added twice.
                if (Model.CompaniesMessageRecipients == null || Model.CompaniesMessageRecipients.Value == null)
                {
                    Model.CompaniesMessageRecipients.Value = new NodeBase<SelectedMessageRecipientModelValueNode>();
                }
                else
                {
                    Model.CompaniesMessageRecipients.Value.ClearChildNodes();
                }


                if (Model.InvitedCompanies != null && Model.InvitedCompanies.Value != null && Model.InvitedCompanies.ChildNodesCount > 0)
                {
                    foreach (var comp in Model.InvitedCompanies.Value)
                    {
                        AddToSelectedRecipientsModel(comp.Value.Code.Value, comp.Value.Name.Value, comp.Value.CountryOriginCode.Value, comp.Value.CountryOriginVersion.Value, comp.Value.CountryTenderNorm.Value);
                    }
                }
            }
            else
            {
                    if (Model.CompaniesMessageRecipients != null && Model.CompaniesMessageRecipients.Value != null)
                    {
                        Model.CompaniesMessageRecipients.Value.ClearChildNodes();
                    }
            }

            base.InitializeSelectedRecipientsFieldSetP2GenElement();
        }

        /// <summary>
        /// Shows the All invited option in the search group selector only when All invited is the
        /// main group, then forces the search group to match it.
        /// </summary>
        public override void InitializeselSelectGroupRecipientsForSearchElement()
        {
            if (Model.SelectedRecipientGroupItemsForSearch != null && Model.SelectedRecipientGroupItemsForSearch.HasValue == true)
            {
                if (Model.SelectedRecipientGroup == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsAllInvited.Value)
                {
                    Model.SelectedRecipientGroupForSearch.Value = Model.SelectedRecipientGroup;
                    // The option is added only if missing, so repeated initialization keeps a
                    // single entry.
                    var allInvited = Model.SelectedRecipientGroupItemsForSearch.Value.FirstOrDefault(itm => itm.Value.Equals(BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsAllInvited.Value));
                    if (allInvited == null)
                    {
                        Model.SelectedRecipientGroupItemsForSearch.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsAllInvited.Value));
                    }
                }
                else
                {
                    // For any other main group the All invited option is taken out of the search
                    // choices.
                    var allInvited = Model.SelectedRecipientGroupItemsForSearch.Value.FirstOrDefault(itm => itm.Value.Equals(BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsAllInvited.Value));
                    if (allInvited != null)
                    {
                        Model.SelectedRecipientGroupItemsForSearch.Value.RemoveChildNode(allInvited);
                    }
                }
            }
            base.InitializeselSelectGroupRecipientsForSearchElement();
        }


    }
}
