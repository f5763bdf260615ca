/*
 * Drives the buyer dossier search page on top of its generated base controller. Whenever results
 * arrive, through FillModel from an init response or through PerformSearch, rows are grouped by
 * contract notice identifier so one community tendering call can fill each row's due date for
 * receiving replies, and a second call rebuilds the contract notice access list for the current
 * company from the model's rows. Row cells translate state and phase labels before the base builds
 * them. Popup and action handlers fill the business operation, created-by and published-by
 * filters, which FillQueryParameters then copies into the next search request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Users.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Api;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    ///     This file contains the implementation of the controller of the BuyerDossierManagement.
    /// </summary>
    public class BuyerDossierManagementController : BuyerDossierManagementControllerGenerated
    {
        /// <summary>
        /// Method executed everyone the service that fills the model is called
        /// </summary>
        /// <param name="resp">Service call response</param>
        protected override void FillModel(InitBuyerDossierManagementModelResponseMessage resp)
        {
            // Skips the due date lookup when the response has no result rows, so no service call
            // is made for an empty page.
            if (resp.MatchingResult?.Items != null && resp.MatchingResult.Items.Count > 0)
            {
                // Due dates are written onto the response data contracts before base.FillModel
                // runs on that response, so the base sees rows that already carry them.
                GetDueDateForReceivingReplies(resp.MatchingResult.Items);
            }

            base.FillModel(resp);

            // Runs after base.FillModel because it reads Model.MatchingResult, which only has this
            // response's rows once the base has filled the model.
            PerformHasAccessToContractNoticeSearch();
        }

        /// <summary>
        ///     Method to perform the search method calling the service.
        /// </summary>
        /// <param name="mantainPreviousValues">Whether to maintain, or clean, values from previous search.</param>
        public override void PerformSearch(bool mantainPreviousValues)
        {
            // Unlike FillModel, the due dates are filled here after the base search, on the model
            // nodes rather than on data contracts, because the search populates
            // Model.MatchingResult directly.
            base.PerformSearch(mantainPreviousValues);

            // Rebuilds the access list from the rows the search just placed in
            // Model.MatchingResult.
            PerformHasAccessToContractNoticeSearch();

            if (Model.MatchingResult.HasValue && Model.MatchingResult.Value.ChildNodesCount > 0)
            {
                GetDueDateForReceivingReplies(Model.MatchingResult.Value);
            }
        }

        /// <summary>
        ///     Event called when the 'catalogSelectionPopup' finishes and only when the 'Select' button is clicked
        /// </summary>
        /// <param name="popupModelKey">The key to the catalogSelectionPopup</param>
        /// <returns>EmptyResult</returns>
        public ActionResult OnCatalogSelected(string popupModelKey)
        {
            // Reads the popup's model from its key; the profile it holds is the catalog entry
            // picked when the 'Select' button was clicked.
            SelectProcedureProfileCatalogModel prms = GetModelInstance<SelectProcedureProfileCatalogModel>(popupModelKey);

            // A missing or empty profile ends the handler with no output, so the page stays where
            // it is.
            if (prms.SelectedProfile.HasValue && !string.IsNullOrEmpty(prms.SelectedProfile.Value))
            {
                // The second argument is passed as null; the URL returned is the first step of the
                // selected procedure profile, and an empty result means no redirect is written.
                string profileUrl = ProcedureProfileRuntime.GetProcedureFirstStepUrl(prms.SelectedProfile.Value, null);

                if (!string.IsNullOrEmpty(profileUrl))
                {
                    // The redirect is written straight to the response through the writer, which
                    // is why the action itself only returns an EmptyResult.
                    using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                    {
                        WriteRedirectToUrl(htmlTextWriter, profileUrl);
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        ///     Method to configure the state label element.
        /// </summary>
        /// <param name="stateColColumn">
        /// The 'Stete' table column where the element will be rendered
        /// </param>
        /// <param name="item">
        /// The result set on the corresponding table row. It can be used for custom initializations
        /// </param>
        /// <param name="rowIdxResultList">
        /// The result set index (used with the result set node identifier, if this controller supports detailed results).
        /// </param>
        public override MVCViewSpanEllipsis InitializeStateLabelElement(
            MVCViewElement stateColColumn,
            BuyerDossierSearchQueryResultSetModelValueNode item,
            int rowIdxResultList)
        {
            // Builds the translation key from catalog, profile document and state, e.g. catalog
            // "C", profile "P", state "3" gives "ProcedureProfile_C_P_State_3" in the CUSTOM
            // scope; the label the row already had is the default, so it shows unchanged when no
            // translation exists.
            item.Value.StateLabel.Value = new TranslatorValueWrapper
            {
                ScreenCode = string.Format("ProcedureProfile_{0}_{1}_State_{2}", item.Value.CatalogName.Value,
                    item.Value.ProfileDocUniqueName.Value, item.Value.State.Value),
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CUSTOM,
                DefaultValue = new StringValueWrapper(item.Value.StateLabel.Value)
            }.Value;

            // The base builds the span from item, so the translated label has to be stored on the
            // row before this call.
            return base.InitializeStateLabelElement(stateColColumn, item, rowIdxResultList);
        }

        /// <summary>
        ///     Method to configure the actual phase element.
        /// </summary>
        /// <param name="actualPhaseColColumn">
        /// The 'Actual Phase' table column where the element will be rendered
        /// </param>
        /// <param name="item">
        /// The result set on the corresponding table row. It can be used for custom initializations
        /// </param>
        /// <param name="rowIdxResultList">
        /// The result set index (used with the result set node identifier, if this controller supports detailed results)
        /// </param>
        /// <returns></returns>
        public override MVCViewSpanEllipsis InitializeActualPhaseElement(
            MVCViewElement actualPhaseColColumn,
            BuyerDossierSearchQueryResultSetModelValueNode item,
            int rowIdxResultList)
        {
            // "-" is shown when the row has no phase, so the column never renders empty.
            string actualPhaseName = "-";
            if (item != null && item.HasValue && !string.IsNullOrEmpty(item.Value.ActualPhase.Value))
            {
                // A phase such as "Award" is looked up as
                // "BusinessLine.Tendering.TenderingPhasesMessages.Award" in the BUSINESSLINE
                // scope, falling back to the raw phase value.
                actualPhaseName = new TranslatorValueWrapper
                {
                    ScreenCode = "BusinessLine.Tendering.TenderingPhasesMessages." + item.Value.ActualPhase.Value,
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.BUSINESSLINE,
                    DefaultValue = new StringValueWrapper(item.Value.ActualPhase.Value)
                }.Value;
            }

            // Overwrites the row's phase with its display text, because the base method renders
            // the element from the row value.
            item.Value.ActualPhase.Value = actualPhaseName;

            return base.InitializeActualPhaseElement(actualPhaseColColumn, item, rowIdxResultList);
        }

        /// <summary>
        ///     Event called when the 'busnessOperationSelectionPopup' closes
        /// </summary>
        /// <param name="popupModelKey">The key of the popup that triggered this event</param>
        /// <returns>Empty value</returns>
        public ActionResult OnOperationSelected(string popupModelKey)
        {
            // Both an operation id and a non-empty name are needed; without them nothing is
            // changed or rendered.
            SelectBusinessOperationModel prms = GetModelInstance<SelectBusinessOperationModel>(popupModelKey);

            if (prms.SelectedOperationId.HasValue && !string.IsNullOrEmpty(prms.SelectedOperationName.Value))
            {
                // The model and its search criteria are created on demand so this popup callback
                // can store the selection even before any search has built them.
                if (this.Model == null)
                {
                    this.Model = this.CreateModel();
                }

                if (this.Model.SearchCriteria.Value == null)
                {
                    this.Model.SearchCriteria.Value = new BuyerDossierSearchQueryParametersModel();
                }

                // The id goes into the search criteria used by the query, while the name is kept
                // separately as the text the lookup displays.
                this.Model.SearchCriteria.Value.BusinessOperationId.Value = prms.SelectedOperationId.Value;
                this.Model.BusinessOperationIdText.Value = prms.SelectedOperationName.Value;

                //We refresh the BusinessOperationId element
                this.InitializeBusinessOperationIdElement();

                // Only the business operation lookup is rendered to the response, so the page
                // replaces just that element.
                using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
                {
                    this._lkpBusinessOperationId.Render(htmlTextWriter);
                }
            }

            return new EmptyResult();
        }

        protected override void FillQueryParameters(BuyerDossierSearchQueryParametersDataContract queryPrms)
        {
            // The base copies the standard criteria first; the lines below only add to or
            // overwrite the request it prepared.
            base.FillQueryParameters(queryPrms);

            // The flag is only ever set to true here; in other perspectives it keeps whatever the
            // base assigned.
            if (Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.UnderApprovalRequest)
            {
                queryPrms.HasRequestUnderApproval = true;
            }

            // The codes of every user in the created-by grid become the request's created-by
            // filter; with no users selected the property is left as the base set it.
            if (Model.SelectedCreatedUserCode.HasValue && Model.SelectedCreatedUserCode.Value.ChildNodesCount > 0)
            {
                CustomList<string> selectedUsers = new CustomList<string>();
                foreach (UserRefModelValueNode user in Model.SelectedCreatedUserCode.Value)
                {
                    selectedUsers.Add(user.Value.Code.Value);
                }

                queryPrms.CreatedByUserCodes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(selectedUsers);
            }

            // Same conversion for the published-by grid, filling the request's published-by
            // filter.
            if (Model.SelectedPublishedUserCode.HasValue && Model.SelectedPublishedUserCode.Value.ChildNodesCount > 0)
            {
                CustomList<string> selectedUsers = new CustomList<string>();
                foreach (UserRefModelValueNode user in Model.SelectedPublishedUserCode.Value)
                {
                    selectedUsers.Add(user.Value.Code.Value);
                }

                queryPrms.PublishedByUserCodes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(selectedUsers);
            }
        }

        #region Private Methods

        /// <summary>
        /// Works on model nodes after a search; the overload below does the same on the raw data
        /// contracts of an init response.
        /// </summary>
        private void GetDueDateForReceivingReplies(NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode> results)
        {
            // Groups rows by contract notice identifier, e.g. rows r1 and r2 with "A" and r3 with
            // "B" give {A: [r1, r2], B: [r3]}, so each notice is requested once and its date is
            // copied to every row that shares it.
            Dictionary<string, List<BuyerDossierSearchQueryResultSetModelValueNode>> targets =
                new Dictionary<string, List<BuyerDossierSearchQueryResultSetModelValueNode>>();

            foreach (BuyerDossierSearchQueryResultSetModelValueNode inList in results.ChildNodes)
            {
                // Rows without an identifier are left out and never get a due date.
                if (inList.Value.ContractNoticeUniqueIdentifier != null && !String.IsNullOrEmpty(inList.Value.ContractNoticeUniqueIdentifier.Value))
                {
                    if (!targets.ContainsKey(inList.Value.ContractNoticeUniqueIdentifier.Value))
                    {
                        targets.Add(inList.Value.ContractNoticeUniqueIdentifier.Value, new List<BuyerDossierSearchQueryResultSetModelValueNode>());
                    }

                    targets[inList.Value.ContractNoticeUniqueIdentifier.Value].Add(inList);
                }
            }

            // No service call is made when no row has an identifier.
            if (targets.Count > 0)
            {
                ContractNoticeGetDueDateForReceivingRepliesResponseMessage res = null;
                using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                {

                    ContractNoticeGetDueDateForReceivingRepliesRequestMessage req = new ContractNoticeGetDueDateForReceivingRepliesRequestMessage(CurrentUserContext);
                    req.QueryParameters = new ContractNoticeGetDueDateForReceivingRepliesQueryParametersDataContract();
                    // Only the distinct identifiers, the dictionary keys, are sent, so in the
                    // example above the request holds "A" and "B".
                    req.QueryParameters.ListContractNoticesIdentifiers = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(targets.Keys);

                    res = client.ContractNoticeGetDueDateForReceivingReplies(req);
                }

                // An empty or missing result leaves every row's due date untouched.
                if (res?.QueryResult?.Items != null && res.QueryResult.Items.Count > 0)
                {
                    foreach (ContractNoticeGetDueDateForReceivingRepliesQueryResultSetDataContract item in res.QueryResult.Items)
                    {
                        // Each returned item sets its DueDateForReceiveingReplies on all rows
                        // grouped under its identifier, so r1 and r2 both get A's date.
                        targets[item.ContractNoticeUniqueIdentifier].ForEach(inList => inList.Value.DueDateForReceivingReplies.Value = item.DueDateForReceiveingReplies);
                    }
                }
            }
        }

        /// <summary>
        /// Same grouping, single request and copy-back as the node overload, applied to data
        /// contracts so the dates are in place before the base fills the model.
        /// </summary>
        private void GetDueDateForReceivingReplies(CustomList<BuyerDossierSearchQueryResultSetDataContract> results)
        {
            Dictionary<string, List<BuyerDossierSearchQueryResultSetDataContract>> targets =
                new Dictionary<string, List<BuyerDossierSearchQueryResultSetDataContract>>();

            foreach (BuyerDossierSearchQueryResultSetDataContract inList in results)
            {
                // The null test comes before IsNullOrEmpty; rows with an empty identifier are
                // skipped as in the node overload.
                if (inList.ContractNoticeUniqueIdentifier != null && !String.IsNullOrEmpty(inList.ContractNoticeUniqueIdentifier))
                {
                    if (!targets.ContainsKey(inList.ContractNoticeUniqueIdentifier))
                    {
                        targets.Add(inList.ContractNoticeUniqueIdentifier, new List<BuyerDossierSearchQueryResultSetDataContract>());
                    }

                    targets[inList.ContractNoticeUniqueIdentifier].Add(inList);
                }
            }

            if (targets.Count > 0)
            {
                ContractNoticeGetDueDateForReceivingRepliesResponseMessage res = null;
                using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                {

                    ContractNoticeGetDueDateForReceivingRepliesRequestMessage req = new ContractNoticeGetDueDateForReceivingRepliesRequestMessage(CurrentUserContext);
                    req.QueryParameters = new ContractNoticeGetDueDateForReceivingRepliesQueryParametersDataContract();
                    // Sends the distinct identifiers once each, as the other overload does.
                    req.QueryParameters.ListContractNoticesIdentifiers = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(targets.Keys);

                    res = client.ContractNoticeGetDueDateForReceivingReplies(req);
                }

                if (res?.QueryResult?.Items != null && res.QueryResult.Items.Count > 0)
                {
                    foreach (ContractNoticeGetDueDateForReceivingRepliesQueryResultSetDataContract item in res.QueryResult.Items)
                    {
                        // Assigns the date directly on the data contract, since these rows have no
                        // value-node wrapper.
                        targets[item.ContractNoticeUniqueIdentifier].ForEach(inList => inList.DueDateForReceivingReplies = item.DueDateForReceiveingReplies);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds Model.ContractNoticeAccessList for the notices shown in the current results,
        /// scoped to the current user's company.
        /// </summary>
        private void PerformHasAccessToContractNoticeSearch()
        {
            //determinar lista de concursos a pesquisar e criar request
            Model.ContractNoticeAccessList.Value = new NodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode>();
            // Holds the distinct identifiers to query; AddIfNew below keeps repeats out, so each
            // notice appears once.
            List<string> list = new List<string>();

            // With no rows, the list set just above stays empty, so the previous page's access
            // entries never remain.
            if (Model.MatchingResult != null && Model.MatchingResult.Value != null && Model.MatchingResult.Value.ChildNodesCount > 0)
            {
                foreach (BuyerDossierSearchQueryResultSetModelValueNode inList in Model.MatchingResult.Value)
                {
                    // Blank and whitespace-only identifiers are skipped, so only real notices are
                    // sent.
                    if (!String.IsNullOrWhiteSpace(inList.Value.ContractNoticeUniqueIdentifier.Value))
                    {
                        list.AddIfNew(inList.Value.ContractNoticeUniqueIdentifier.Value);
                    }
                }

                // The service is called only when at least one identifier was collected.
                if (list.Count > 0)
                {
                    ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage req = new ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage(CurrentUserContext);
                    req.QueryParameters = new ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersDataContract();
                    // The company code comes from the user context, so the access rows returned
                    // are those of the signed-in user's company.
                    req.QueryParameters.CompanyCode = CurrentUserContext.GetCompanyCode();
                    req.QueryParameters.ListContractNoticesIdentifiers = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(list);

                    // This is the BLTemplate tendering client, not the community client used for
                    // due dates.
                    using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient cli = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        ContractNoticeAccessListByCompanyCodeAndContractNoticeResponseMessage res = cli.ContractNoticeAccessListByCompanyCodeAndContractNotice(req);

                        // The list is replaced again right before the adapter output is added, so
                        // it holds only this response's entries.
                        Model.ContractNoticeAccessList.Value = new NodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode>();
                        // The adapter turns the service result set into model nodes, with null
                        // passed as its first argument.
                        Model.ContractNoticeAccessList.Value.AddChildNodes(AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(null, res.QueryResult));
                    }

                }
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Moves the created-by and published-by filter grids and their button tables from the cell
        /// between the search widget and the results grid into the search widget's bottom section.
        /// </summary>
        public override void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement()
        {
            // The base builds the page cells first, and the four elements are initialized next so
            // they exist before they are moved.
            base.InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement();

            this.InitializeSelectedCreatedUserCodeElement();
            this.InitializeSelectedCreatedUserCodeButtonsElement();
            this.InitializeSelectedPublishedUserCodeElement();
            this.InitializeSelectedPublishedUserCodeButtonsElement();
            //add the stuff where we need them
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields
                .Add(this._grdSelectedCreatedUserCode);
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields
                .Add(this._tblSelectedCreatedUserCodeButtons);

            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields
                .Add(this._grdSelectedPublishedUserCode);
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields
                .Add(this._tblSelectedPublishedUserCodeButtons);

            // Each element is removed from the cell it was first placed in, so it appears only
            // inside the search widget.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements
            .Remove(this._grdSelectedCreatedUserCode);
            this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements
            .Remove(this._tblSelectedCreatedUserCodeButtons);

            this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements
            .Remove(this._grdSelectedPublishedUserCode);
            this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements
            .Remove(this._tblSelectedPublishedUserCodeButtons);

        }

        /// <summary>
        /// Popup callback for the created-by filter: each selected code is matched against the
        /// popup's user list to get its display name.
        /// </summary>
        public ActionResult AddUsers(string popupModelKey)
        {
            // The popup's own model holds both the codes ticked by the user and the full list they
            // were chosen from.
            UserSearchViewModel prms = GetModelInstance<UserSearchViewModel>(popupModelKey);
            foreach (StringValueNode tnode in prms.SelectedItems.Value)
            {
                foreach (GetActiveUsersByCompanyCodeQueryResultSetModelValueNode item in prms.Users.Value)
                {
                    // Codes are compared with CompareTo; the first match wins and the break stops
                    // the scan for that code.
                    if (item.Value.UserCode.Value.CompareTo(tnode.Value) == 0)
                    {
                        UserRefModel itemActType = new UserRefModel();
                        itemActType.Code.Value = item.Value.UserCode.Value;
                        itemActType.DisplayName.Value = item.Value.UserDisplayName.Value;
                        // Users already in the grid are not added again; the boolean result is not
                        // used here.
                        this.AddUserIfNew(itemActType);
                        break;
                    }
                }
            }
            // The grid is refreshed even when nothing new was added, so the page always reflects
            // the model after the popup closes.
            this.RefreshCreatedByUsersGrid();
            return new EmptyResult();
        }

        /// <summary>
        /// Retrieves the created by users grid element and renders it. Also, replaces this element in the current page.
        /// </summary>         
        public void RefreshCreatedByUsersGrid()
        {
            // Reinitializes the grid from Model.SelectedCreatedUserCode so the rendered rows match
            // the current selection.
            this.InitializeSelectedCreatedUserCodeElement();

            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                this._grdSelectedCreatedUserCode.Render(htmlTextWriter);
                // Writes the rendered grid and the instructions that swap the existing page
                // element for it.
                this.WriteElementChangeInstructions(htmlTextWriter, this._grdSelectedCreatedUserCode);
            }
        }

        /// <summary>
        /// Returns true when the user was appended, false when a user with the same code is already
        /// in the created-by selection.
        /// </summary>
        private bool AddUserIfNew(AlneDex.Mvc.Marketplace.References.Models.UserRefModel newUser)
        {
            // Wraps the new user in a node once; the same node is used for the comparison and,
            // when new, is the one added.
            var searchNode = new AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode(newUser);
            bool found = false;
            // When the selection has no value yet there is nothing to compare against, so an empty
            // node list is created and the user is added.
            if (this.Model.SelectedCreatedUserCode.HasValue)
            {
                foreach (AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode user in this.Model.SelectedCreatedUserCode.Value)
                {

                    if (searchNode.Value.Code.Value.CompareTo(user.Value.Code.Value) == 0)
                    {
                        found = true;
                        break;
                    }
                }
            }
            else
            {
                this.Model.SelectedCreatedUserCode.Value = new NodeBase<AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode>();
            }

            // With found still false the user is appended at the end of the grid's list.
            if (!found)
            {
                this.Model.SelectedCreatedUserCode.Value.AddChildNode(searchNode);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes from the created-by selection every user whose code was marked for removal, then
        /// clears the marks and redraws the grid.
        /// </summary>
        protected override ActionResult RemoveCreatedUserCodeInternal()
        {
            bool removeStuff = false;
            // With no marked codes nothing is removed and the grid is not redrawn.
            if (this.Model.CreatedUserCodeSelectionToRemove.HasValue)
            {
                removeStuff = true;
                foreach (StringValueNode item in this.Model.CreatedUserCodeSelectionToRemove.Value)
                {
                    foreach (AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode user in this.Model.SelectedCreatedUserCode.Value)
                    {
                        // Only the first user with a matching code is removed; the break stops the
                        // inner loop right after the list it walks has changed.
                        if (item.Value.Equals(user.Value.Code.Value))
                        {
                            this.Model.SelectedCreatedUserCode.Value.RemoveChildNode(user);
                            break;
                        }
                    }
                }
            }

            if (removeStuff)
            {
                // The marked codes are cleared so a later call does not try to remove them again.
                this.Model.CreatedUserCodeSelectionToRemove.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                this.RefreshCreatedByUsersGrid();
            }

            return new EmptyResult();
        }


        /// <summary>
        /// Same as AddUsers, but for the published-by filter and its grid.
        /// </summary>
        public ActionResult AddPublishedUsers(string popupModelKey)
        {
            UserSearchViewModel prms = GetModelInstance<UserSearchViewModel>(popupModelKey);
            foreach (StringValueNode tnode in prms.SelectedItems.Value)
            {
                foreach (GetActiveUsersByCompanyCodeQueryResultSetModelValueNode item in prms.Users.Value)
                {
                    if (item.Value.UserCode.Value.CompareTo(tnode.Value) == 0)
                    {
                        UserRefModel itemActType = new UserRefModel();
                        itemActType.Code.Value = item.Value.UserCode.Value;
                        itemActType.DisplayName.Value = item.Value.UserDisplayName.Value;
                        // Duplicates by code are skipped inside AddPublishedUserIfNew.
                        this.AddPublishedUserIfNew(itemActType);
                        break;
                    }
                }
            }
            // Redrawn unconditionally, as in AddUsers.
            this.RefreshPublishedByUsersGrid();
            return new EmptyResult();
        }

        /// <summary>
        /// Retrieves the published by users grid element and renders it. Also, replaces this element in the current page.
        /// </summary>         
        public void RefreshPublishedByUsersGrid()
        {
            // Reinitializes the grid from Model.SelectedPublishedUserCode before rendering.
            this.InitializeSelectedPublishedUserCodeElement();

            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                this._grdSelectedPublishedUserCode.Render(htmlTextWriter);
                // Replaces the published-by grid on the page with the freshly rendered one.
                this.WriteElementChangeInstructions(htmlTextWriter, this._grdSelectedPublishedUserCode);
            }
        }

        /// <summary>
        /// Returns true when the user was appended, false when the published-by selection already
        /// has that code.
        /// </summary>
        private bool AddPublishedUserIfNew(AlneDex.Mvc.Marketplace.References.Models.UserRefModel newUser)
        {
            var searchNode = new AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode(newUser);
            bool found = false;
            // Creates the node list when the selection is empty, so the first user can be added.
            if (this.Model.SelectedPublishedUserCode.HasValue)
            {
                foreach (AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode user in this.Model.SelectedPublishedUserCode.Value)
                {

                    if (searchNode.Value.Code.Value.CompareTo(user.Value.Code.Value) == 0)
                    {
                        found = true;
                        break;
                    }
                }
            }
            else
            {
                this.Model.SelectedPublishedUserCode.Value = new NodeBase<AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode>();
            }

            if (!found)
            {
                this.Model.SelectedPublishedUserCode.Value.AddChildNode(searchNode);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mirror of RemoveCreatedUserCodeInternal for the published-by selection and grid.
        /// </summary>
        protected override ActionResult RemovePublishedUserCodeInternal()
        {
            bool removeStuff = false;
            if (this.Model.PublishedUserCodeSelectionToRemove.HasValue)
            {
                removeStuff = true;
                foreach (StringValueNode item in this.Model.PublishedUserCodeSelectionToRemove.Value)
                {
                    foreach (AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode user in this.Model.SelectedPublishedUserCode.Value)
                    {
                        // Only the first matching user is removed for each marked code.
                        if (item.Value.Equals(user.Value.Code.Value))
                        {
                            this.Model.SelectedPublishedUserCode.Value.RemoveChildNode(user);
                            break;
                        }
                    }
                }
            }

            if (removeStuff)
            {
                // Clears the marks and redraws the grid only when there were marks to process.
                this.Model.PublishedUserCodeSelectionToRemove.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                this.RefreshPublishedByUsersGrid();
            }

            return new EmptyResult();
        }
        /// <summary>
        ///     This will trigger when a key is pressed on the element "BusinessOperationIdAutoComplete"
        /// </summary>
        /// <returns> EmptyResult</returns>
        protected override ActionResult BusinessOperationIdAutoCompleteActionInternal()
        {
            // The datasource is reset first, so an empty input or a search with no results returns
            // an empty suggestion list.
            this.Model.BusinessOperationIdAutoCompleteDatasource.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();

            // Nothing is searched for an empty input; the element is still re-rendered below with
            // no suggestions.
            if (!String.IsNullOrEmpty(this.BusinessOperationIdAutoCompleteActionInputString))
            {
                OperationSupportSearchResponseMessage res = null;
                using (OperationsServiceClient cli = new OperationsServiceClient())
                {
                    // The filter wraps the trimmed input in "%" on both sides, e.g. " abc "
                    // becomes "%abc%", and asks for results 1 to 10 of the current company without
                    // filtering by operation type or activation state.
                    OperationSupportSearchRequestMessage req = new OperationSupportSearchRequestMessage(
                        Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext)
                    {
                        QueryParameters =
                        new OperationSupportSearchQueryParametersDataContract()
                        {
                            OperationFilter = "%" + this.BusinessOperationIdAutoCompleteActionInputString.Trim() + "%",

                            CompanyCode = this.CurrentUserContext.CurrentCompanyCode,
                            FilterOperationTypes = false,
                            StartIdx = 1,
                            EndIdx = 10,
                            ActivationState = null,
                            UserCode = this.CurrentUserContext.UserCode,
                        },
                    };
                    res = cli.OperationSupportSearch(req);
                }
                // With no results the datasource stays empty and only that empty list is rendered.
                if (res?.QueryResult != null && res.QueryResult.Count > 0)
                {
                    foreach (AlneDex.Services.Marketplace.Contracts.Operations.OperationDisplayDataDataContract item in res.QueryResult.Items)
                    {
                        Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode operationValue =
                            new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel());
                        // Each suggestion uses the operation id as text for its key and the
                        // operation name as its shown value.
                        operationValue.Value.Key.Value = item.Id.ToString();
                        operationValue.Value.Value.Value = item.Name;
                        this.Model.BusinessOperationIdAutoCompleteDatasource.Value.AddChildNode(operationValue);
                    }
                }
            }

            // The lookup is reinitialized so its autocomplete is built from the new datasource
            // before rendering.
            InitializeBusinessOperationIdElement();
            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                // Only the autocomplete part of the lookup is written to the response, not the
                // whole element.
                this._lkpBusinessOperationId.AutoComplete.Render(htmlTextWriter);
            }

            return new EmptyResult();
        }
        #endregion
    }
}
