/*
 * Drives the screen for creating, editing and viewing an opportunities widget configuration. It
 * keeps three filters (markets, target companies and procedure profiles), each as a list of
 * display rows in the model and a matching list of ids on the configuration. Add actions read the
 * items ticked in a search popup, append rows and ids, then re-render; remove actions drop both
 * the row and the id of each selected grid row. Re-rendering through the private market or company
 * helpers also empties the lists below it. Saving first prunes the lists of disabled filters, then
 * persists only when at least one display field is on.
 */
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
 
    public class OpportunitiesWidgetConfigurationController : Generated.OpportunitiesWidgetConfigurationControllerGenerated
    {
        /// <summary>
        /// Runs after the base class has filled the model from the init response, so these
        /// adjustments override whatever the base set for the perspective and the id lists.
        /// </summary>
        protected override void FillModel(Services.Community.Contracts.Tendering.InitOpportunitiesWidgetConfigurationModelResponseMessage resp)
        {
            base.FillModel(resp);

            // In the Detail perspective the whole model is made read-only, but the two
            // multi-language controls are switched back on, so the user can still change the
            // display language of a configuration they cannot edit.
            if (Model.CurrentPerspective == OpportunitiesWidgetConfigurationPerspectiveEnum.Detail)
            {
                Model.IsEnabled = false;
                Model.MultiLanguages.IsEnabled = true;
                Model.MultiLanguageSelected.IsEnabled = true;
            }

            // init Ids 
            if (Model.OpportunityWidgetConfig.Value.MarketsIds.Value == null)
            {
                // The three id lists are replaced with empty nodes when missing, so the add and
                // remove actions below can call ChildNodes, AddChildNode and RemoveChildNode on
                // MarketsIds, CompanyIds and PPCatalogIds without a null check of their own.
                Model.OpportunityWidgetConfig.Value.MarketsIds.Value = new NodeBase<Int64ValueNode>();
            }

            if (Model.OpportunityWidgetConfig.Value.CompanyIds.Value == null)
            {
                Model.OpportunityWidgetConfig.Value.CompanyIds.Value = new NodeBase<Int64ValueNode>();
            }

            if (Model.OpportunityWidgetConfig.Value.PPCatalogIds.Value == null)
            {
                Model.OpportunityWidgetConfig.Value.PPCatalogIds.Value = new NodeBase<Int64ValueNode>();
            }
        }

        #region Toolbar

        public override void InitializeToolBarCreateBackElement()
        {
            base.InitializeToolBarCreateBackElement();
            // Only the CSS class of the back link changes here; the base call must come first
            // because it sets up _tbToolBarCreateLnkBack.
            this._tbToolBarCreateLnkBack.CssClass = "LinkBack";
        }

        #endregion

        #region Multilanguage

        protected override ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            return base.MultiLanguageChangeInternal(frmData);
        }

        public override void InitializeMultiLanguageSelectElement()
        {
            base.InitializeMultiLanguageSelectElement();
        }

        #endregion

        #region Marketplace

        /// <summary>
        /// Each selected value is a market Code. Its row is found in MarketplaceList and removed,
        /// then the id of that row is removed from MarketsIds. For example, a selection of one code
        /// whose row has Id 7 removes that row and the id node with value 7.
        /// </summary>
        protected override ActionResult RemoveMarketplaceInternal()
        {
            // When nothing is selected, the method returns EmptyResult without touching the lists
            // or rendering anything.
            if (Model.SelectedMarketplace.HasValue && Model.SelectedMarketplace.Value.ChildNodesCount > 0)
            {
                foreach (StringValueNode item in Model.SelectedMarketplace.Value)
                {
                    MarketModelValueNode toRemove = Model.MarketplaceList.Value.ChildNodes.First(inList => inList.Value.Code.Value == item.Value);
                    Model.MarketplaceList.Value.RemoveChildNode(toRemove);
                    if (toRemove != null)
                    {
                        Int64ValueNode remove = Model.OpportunityWidgetConfig.Value.MarketsIds.Value.ChildNodes.First(inList => inList.Value == toRemove.Value.Id.Value);
                        Model.OpportunityWidgetConfig.Value.MarketsIds.Value.RemoveChildNode(remove);
                    }
                }

                // The selection is emptied once every row has been handled, so a second call with
                // the same request finds nothing to remove.
                Model.SelectedMarketplace.Value.ClearChildNodes();
                // The Internal refresh is used here, and it only redraws the market grid. Removing
                // single markets therefore keeps the targeted companies and procedure profiles,
                // unlike RefreshMarketGrid.
                RefreshMarketGridInternal();
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the marketplace grid from the current model and renders it into the writer from
        /// CreateHtmlTextWriter. The action result is EmptyResult, so the markup written to that
        /// writer is all the action outputs.
        /// </summary>
        protected override ActionResult RefreshMarketGridInternal()
        {
            this.InitializeMarketplaceConfigurationsGridElement();

            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                this._grdMarketplaceConfigurationsGrid.Render(htmlTextWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Does the same rendering as RefreshMarketGridInternal, then clears all companies and all
        /// procedure profiles. Any change made through this helper therefore resets the two filters
        /// that depend on the chosen markets.
        /// </summary>
        private void RefreshMarketGrid()
        {
            this.InitializeMarketplaceConfigurationsGridElement();

            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                this._grdMarketplaceConfigurationsGrid.Render(htmlTextWriter);
            }
            RemoveAllCompanies();
            RemoveAllProcedureProfile();
        }

        /// <summary>
        /// Empties MarketsIds and MarketplaceList, checking each one for null or missing values
        /// first. RefreshMarketGrid then cascades into RemoveAllCompanies and
        /// RemoveAllProcedureProfile, so all three filters end up empty.
        /// </summary>
        private void RemoveAllMarketplaces()
        {
            if (Model.OpportunityWidgetConfig.Value != null && Model.OpportunityWidgetConfig.Value.MarketsIds.HasValue)
            {
                Model.OpportunityWidgetConfig.Value.MarketsIds.Value.ClearChildNodes();
            }
            if (Model.MarketplaceList != null && Model.MarketplaceList.Value != null)
            {
                if (Model.MarketplaceList.Value.HasChildNodes)
                {
                    Model.MarketplaceList.Value.ClearChildNodes();
                }
            }

            RefreshMarketGrid();
            // RefreshFilters also runs inside the company and procedure-profile clears started by
            // RefreshMarketGrid, so the filters fieldset is rendered more than once in a single
            // call.
            RefreshFilters();
        }

        /// <summary>
        /// Reads the popup model stored under AddMarketsPopupModelKey. Its SelectedItems hold
        /// market names, and each name is looked up in the popup's Markets list to find the
        /// market's id.
        /// </summary>
        protected override ActionResult AddMarketsInternal()
        {
            MarketSearchViewModel markets = GetModelInstance<MarketSearchViewModel>(AddMarketsPopupModelKey);
            if (markets != null && markets.SelectedItems != null && markets.SelectedItems.Value.ChildNodesCount > 0)
            {
                foreach (StringValueNode item in markets.SelectedItems.Value.ChildNodes)
                {
                    // The display list is created lazily inside the loop. It only matters on the
                    // first pass, and later passes see the node it created.
                    if (Model.MarketplaceList.Value == null)
                    {
                        Model.MarketplaceList.Value = new NodeBase<MarketModelValueNode>();
                    }
                    // A market already in the list with the same Name is skipped, so ticking the
                    // same market twice adds only one row and one id.
                    if (Model.MarketplaceList.Value.ChildNodes.FirstOrDefault(inList => (inList.Value.Name.Value.Equals(item.Value))) == null)
                    {
                        var marketNode = markets.Markets.Value.FirstOrDefault(x => x.Value.Name.Value == item.Value);

                        var marketModel = new MarketModel();
                        // Only Id and Name are copied into the new MarketModel, so these two
                        // values are all the row has to show in the grid.
                        marketModel.Id.Value = marketNode.Value.MarketId.Value;
                        marketModel.Name.Value = marketNode.Value.Name.Value;

                        Model.MarketplaceList.Value.AddChildNode(new MarketModelValueNode(marketModel));

                        if (Model.OpportunityWidgetConfig.Value.MarketsIds.Value == null)
                        {
                            Model.OpportunityWidgetConfig.Value.MarketsIds.Value = new NodeBase<Int64ValueNode>();
                        }

                        // The node added to MarketsIds is the same marketModel.Id instance that
                        // the new row holds, not a separate value.
                        if (!Model.OpportunityWidgetConfig.Value.MarketsIds.Value.HasChildNode(marketModel.Id))
                        {
                            Model.OpportunityWidgetConfig.Value.MarketsIds.Value.AddChildNode(marketModel.Id);
                        }
                    }
                }

                // RefreshMarketGrid clears all companies and procedure profiles after rendering,
                // so adding markets also resets those two filters.
                RefreshMarketGrid();
            }

            return new EmptyResult();
        }

        #endregion

        #region Targeted companies

        /// <summary>
        /// Each selected value is a company Code. The matching row is removed from CompanyList and
        /// its Id is removed from CompanyIds; an empty selection leaves everything unchanged.
        /// </summary>
        protected override ActionResult RemoveCompaniesFromGridInternal()
        {
            if (Model.SelectedCompany.HasValue && Model.SelectedCompany.Value.ChildNodesCount > 0)
            {
                foreach (StringValueNode item in Model.SelectedCompany.Value)
                {
                    CompanyModelValueNode toRemove = Model.CompanyList.Value.ChildNodes.First(inList => inList.Value.Code.Value == item.Value);
                    Model.CompanyList.Value.RemoveChildNode(toRemove);
                    if (toRemove != null)
                    {
                        Int64ValueNode remove = Model.OpportunityWidgetConfig.Value.CompanyIds.Value.ChildNodes.First(inList => inList.Value == toRemove.Value.Id.Value);
                        Model.OpportunityWidgetConfig.Value.CompanyIds.Value.RemoveChildNode(remove);
                    }
                }

                Model.SelectedCompany.Value.ClearChildNodes();
                // Like the market removal, this uses the Internal refresh, so procedure profiles
                // survive the removal of single companies.
                RefreshCompaniesGridInternal();
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds and renders only the target companies grid; nothing else in the model changes.
        /// </summary>
        protected override ActionResult RefreshCompaniesGridInternal()
        {
            this.InitializeTargetCompaniesGridElement();

            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                this._grdTargetCompaniesGrid.Render(htmlTextWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Renders the companies grid, then clears every procedure profile, because a change of
        /// companies resets that filter.
        /// </summary>
        private void RefreshCompaniesGrid()
        {
            this.InitializeTargetCompaniesGridElement();

            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                this._grdTargetCompaniesGrid.Render(htmlTextWriter);
            }
            RemoveAllProcedureProfile();
        }

        /// <summary>
        /// Empties CompanyIds and CompanyList, then RefreshCompaniesGrid clears the procedure
        /// profiles as well, and RefreshFilters redraws the filters fieldset.
        /// </summary>
        private void RemoveAllCompanies()
        {
            if (Model.OpportunityWidgetConfig.Value != null && Model.OpportunityWidgetConfig.Value.CompanyIds.HasValue)
            {
                Model.OpportunityWidgetConfig.Value.CompanyIds.Value.ClearChildNodes();
            }
            if (Model.CompanyList != null && Model.CompanyList.Value != null)
            {
                if (Model.CompanyList.Value.HasChildNodes)
                {
                    Model.CompanyList.Value.ClearChildNodes();
                }
            }

            RefreshCompaniesGrid();
            RefreshFilters();
        }

        /// <summary>
        /// Reads the company search popup under AddCompaniesPopupModelKey. Its SelectedItems hold
        /// company codes, and each code is matched against CompanyCode in the popup's Companies
        /// list.
        /// </summary>
        protected override ActionResult AddCompaniesInternal()
        {
            CompanySearchViewModel companySearch = GetModelInstance<CompanySearchViewModel>(AddCompaniesPopupModelKey);
            if (companySearch != null && companySearch.SelectedItems != null && companySearch.SelectedItems.Value.ChildNodesCount > 0)
            {
                foreach (StringValueNode item in companySearch.SelectedItems.Value.ChildNodes)
                {
                    if (Model.CompanyList.Value == null)
                    {
                        Model.CompanyList.Value = new NodeBase<CompanyModelValueNode>();
                    }
                    // Companies already listed with the same Code are skipped, which keeps
                    // CompanyList free of repeated codes.
                    if (Model.CompanyList.Value.ChildNodes.FirstOrDefault(inList => (inList.Value.Code.Value.Equals(item.Value))) == null)
                    {
                        var compNode = companySearch.Companies.Value.FirstOrDefault(comp => comp.Value.CompanyCode.Value == item.Value);

                        var company = new CompanyModel();
                        // Name, VAT, Code and Id are copied from the search result, so the grid
                        // row carries all four.
                        company.Name.Value = compNode.Value.Name.Value;
                        company.VAT.Value = compNode.Value.VAT.Value;
                        company.Code.Value = compNode.Value.CompanyCode.Value;
                        company.Id.Value = compNode.Value.CompanyId.Value;
                        
                        Model.CompanyList.Value.AddChildNode(new CompanyModelValueNode(company));

                        if (Model.OpportunityWidgetConfig.Value.CompanyIds.Value == null)
                        {
                            Model.OpportunityWidgetConfig.Value.CompanyIds.Value = new NodeBase<Int64ValueNode>();
                        }

                        // HasChildNode guards CompanyIds against a second copy of the same Id
                        // node.
                        if (!Model.OpportunityWidgetConfig.Value.CompanyIds.Value.HasChildNode(company.Id))
                        {
                            Model.OpportunityWidgetConfig.Value.CompanyIds.Value.AddChildNode(company.Id);
                        }
                    }
                }

                // Adding companies ends with a clear of all procedure profiles, through
                // RefreshCompaniesGrid.
                RefreshCompaniesGrid();
            }

            return new EmptyResult();
        }

        /// <summary>
        /// The selected rows are removed from ProceduresProfilesList and their Ids from
        /// PPCatalogIds, then the selection is cleared and the grid redrawn. Nothing happens when
        /// the selection is missing or empty.
        /// </summary>
        protected override ActionResult RemoveProcedureProfileInternal()
        {
            if (Model.SelectedProcedureProfiles.HasValue && Model.SelectedProcedureProfiles.Value.ChildNodesCount > 0)
            {
                foreach (StringValueNode item in Model.SelectedProcedureProfiles.Value)
                {
                    // Procedure profile rows are matched on Name converted with ToString (rows
                    // without a Name are skipped), then removed from PPCatalogIds by Id.
                    PPCatalogModelValueNode toRemove = Model.ProceduresProfilesList.Value.ChildNodes.First(inList => inList.Value.Name.Value != null && inList.Value.Name.Value.ToString() == item.Value);
                    Model.ProceduresProfilesList.Value.RemoveChildNode(toRemove);
                    if (toRemove != null)
                    {
                        Int64ValueNode remove = Model.OpportunityWidgetConfig.Value.PPCatalogIds.Value.ChildNodes.First(inList => inList.Value == toRemove.Value.Id.Value);
                        Model.OpportunityWidgetConfig.Value.PPCatalogIds.Value.RemoveChildNode(remove);
                    }
                }

                Model.SelectedProcedureProfiles.Value.ClearChildNodes();
                RefreshProcedureProfileGridInternal();
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds and renders the procedure profile grid and returns EmptyResult; no list is
        /// touched.
        /// </summary>
        protected override ActionResult RefreshProcedureProfileGridInternal()
        {
            this.InitializeTargetProcedureProfileGridElement();

            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                this._grdTargetProcedureProfileGrid.Render(htmlTextWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Procedure profiles are the last level of the cascade, so this helper only renders and
        /// clears nothing further.
        /// </summary>
        private void RefreshProcedureProfileGrid()
        {
            this.InitializeTargetProcedureProfileGridElement();

            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                this._grdTargetProcedureProfileGrid.Render(htmlTextWriter);
            }
        }

        /// <summary>
        /// Empties PPCatalogIds and ProceduresProfilesList, re-renders the grid, and then redraws
        /// the filters fieldset through RefreshFilters.
        /// </summary>
        private void RemoveAllProcedureProfile()
        {
            if (Model.OpportunityWidgetConfig.Value != null && Model.OpportunityWidgetConfig.Value.PPCatalogIds.HasValue)
            {
                Model.OpportunityWidgetConfig.Value.PPCatalogIds.Value.ClearChildNodes();
            }
            if (Model.ProceduresProfilesList != null && Model.ProceduresProfilesList.Value != null)
            {
                if (Model.ProceduresProfilesList.Value.HasChildNodes)
                {
                    Model.ProceduresProfilesList.Value.ClearChildNodes();
                }
            }

            RefreshProcedureProfileGrid();
            RefreshFilters();
        }

        /// <summary>
        /// Reads the procedure-profile popup under AddPPCatalogsPopupModelKey. Its selected values
        /// are labels, and each one is looked up by Label in the popup's PPCatalogs list.
        /// </summary>
        protected override ActionResult AddPPCatalogsInternal()
        {
            PPCatalogsSearchViewModel proceduresProfiles = GetModelInstance<PPCatalogsSearchViewModel>(AddPPCatalogsPopupModelKey);
            if (proceduresProfiles != null && proceduresProfiles.SelectedItems != null && proceduresProfiles.SelectedItems.Value.ChildNodesCount > 0)
            {
                foreach (StringValueNode item in proceduresProfiles.SelectedItems.Value.ChildNodes)
                {
                    if (Model.ProceduresProfilesList.Value == null)
                    {
                        Model.ProceduresProfilesList.Value = new NodeBase<PPCatalogModelValueNode>();
                    }
                    // A label already in ProceduresProfilesList is skipped, so adding the same
                    // profile twice yields one row.
                    if (Model.ProceduresProfilesList.Value.ChildNodes.FirstOrDefault(inList => (inList.Value.Label.Value.Equals(item.Value))) == null)
                    {
                        var portPrCatlNode = proceduresProfiles.PPCatalogs.Value.FirstOrDefault(comp => comp.Value.Label.Value == item.Value);

                        var procedureProfile = new PPCatalogModel();
                        // Only Label and Id are copied, and the Id node added to PPCatalogIds is
                        // the same instance the new row holds.
                        procedureProfile.Label.Value = portPrCatlNode.Value.Label.Value;
                        procedureProfile.Id.Value = portPrCatlNode.Value.PPCatalogId.Value;

                        Model.ProceduresProfilesList.Value.AddChildNode(new PPCatalogModelValueNode(procedureProfile));

                        if (Model.OpportunityWidgetConfig.Value.PPCatalogIds.Value == null)
                        {
                            Model.OpportunityWidgetConfig.Value.PPCatalogIds.Value = new NodeBase<Int64ValueNode>();
                        }

                        Model.OpportunityWidgetConfig.Value.PPCatalogIds.Value.AddChildNode(procedureProfile.Id);
                    }
                }

                // Only the procedure profile grid is redrawn, since no list depends on this one.
                RefreshProcedureProfileGrid();
            }

            return new EmptyResult();
        }
        #endregion

        /// <summary>
        /// Saving and creating share one path, and the current perspective decides between create
        /// and update inside SaveCreateOpportunityWidgetConfig.
        /// </summary>
        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            SaveCreateOpportunityWidgetConfig();
            return new EmptyResult();
        }

        protected override ActionResult CreateAndReturnInternal(FormCollection frmData)
        {
            SaveCreateOpportunityWidgetConfig();

            return new EmptyResult();
        }

        /// <summary>
        /// ClearFilters runs before the validity check, so lists of disabled filters are pruned
        /// from the model even when the warning path is taken and nothing is persisted.
        /// </summary>
        private void SaveCreateOpportunityWidgetConfig()
        {
            string message = null;

            ClearFilters();

            // At least one of the eight display fields must be on for the widget to be saved. When
            // all eight are off, the user gets a warning instead and nothing is persisted.
            if (Model.OpportunityWidgetConfig.Value.HasBuyerName.Value.Value ||
                Model.OpportunityWidgetConfig.Value.HasBuyerCompanyLogo.Value.Value ||
                Model.OpportunityWidgetConfig.Value.HasContractLocation.Value.Value ||
                Model.OpportunityWidgetConfig.Value.HasContractLocationCountryFlag.Value.Value ||
                Model.OpportunityWidgetConfig.Value.HasRequestName.Value.Value ||
                Model.OpportunityWidgetConfig.Value.HasRequestPublishdate.Value.Value ||
                Model.OpportunityWidgetConfig.Value.HasReplySubmissionDeadlineDate.Value.Value ||
                Model.OpportunityWidgetConfig.Value.HasRequestDescription.Value.Value)
            {
                if (Model.CurrentPerspective == OpportunitiesWidgetConfigurationPerspectiveEnum.Create)
                {
                    // A new configuration gets a fresh Guid as its WidgetCode before Persist, so
                    // each create stores a distinct code. Edits keep their existing one.
                    Model.OpportunityWidgetConfig.Value.WidgetCode.Value = Guid.NewGuid();
                    Model.OpportunityWidgetConfig.Value.Persist(Model.MultiLanguageSelected.Value);
                    message = CommunitySentences.TenderingMessages.CreationOpWidgetConfSuccess.Value;
                    AddMessageToPanel(MessageType.SUCCESS, message);
                    // After a successful create, the client is redirected to the Edit action of
                    // the same configuration, so saving again updates it instead of creating
                    // another.
                    RedirectToUpdate();
                }
                else if (Model.CurrentPerspective == OpportunitiesWidgetConfigurationPerspectiveEnum.Edit)
                {
                    Model.OpportunityWidgetConfig.Value.Persist(Model.MultiLanguageSelected.Value);
                    message = CommunitySentences.TenderingMessages.UpdatedOpWidgetConfSuccess.Value;
                    AddMessageToPanel(MessageType.SUCCESS, message);
                }
            }
            else
            {
                this.AddMessageToPanel(MessageType.WARN, CommunitySentences.TenderingMessages.UpdateOpportunityWidgetConfigurationWarningMessage.Value);
            }
        }
        #region Filters

        /// <summary>
        /// Switches all six summary-info fields on, which is not a toggle: every call leaves all
        /// six true. It then re-renders table tblIC3 to show them.
        /// </summary>
        protected override ActionResult ChangeShowSummaryInfoVisibilityInternal()
        {
            Model.OpportunityWidgetConfig.Value.HasSIBuyerName.Value = true;
            Model.OpportunityWidgetConfig.Value.HasSIRequestReference.Value = true;
            Model.OpportunityWidgetConfig.Value.HasSIRequestName.Value = true;
            Model.OpportunityWidgetConfig.Value.HasSIRequestDescription.Value = true;
            Model.OpportunityWidgetConfig.Value.HasSILegalFrameWork.Value = true;
            Model.OpportunityWidgetConfig.Value.HasSIProcedureType.Value = true;

            this.InitializetblIC3Element();

            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                this._tbltblIC3.Render(htmlTextWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Sets the three object-of-contract fields to true on every call and re-renders tblIC4.
        /// </summary>
        protected override ActionResult ChangeShowObjectContractVisibilityInternal()
        {
            Model.OpportunityWidgetConfig.Value.HasOCTypeOfContract.Value = true;
            Model.OpportunityWidgetConfig.Value.HasOCContractLocation.Value = true;
            Model.OpportunityWidgetConfig.Value.HasOCMainObjecCPVMainCategory.Value = true;

            this.InitializetblIC4Element();

            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                this._tbltblIC4.Render(htmlTextWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Sets the three scheduling date fields to true on every call and re-renders tblIC5.
        /// </summary>
        protected override ActionResult ChangeShowSchedulingVisibilityInternal()
        {
            Model.OpportunityWidgetConfig.Value.HasSRequestPublishDate.Value = true;
            Model.OpportunityWidgetConfig.Value.HasSNationalOfficialPublishingDateTime.Value = true;
            Model.OpportunityWidgetConfig.Value.HasSReplySubmissionDeadlineDate.Value = true;

            this.InitializetblIC5Element();

            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                this._tbltblIC5.Render(htmlTextWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Toggles FilterByMarket and re-renders the market context table. FilterByMarket is a
        /// nullable bool (ClearFilters reads its HasValue), so negating null gives null and a
        /// missing flag stays missing.
        /// </summary>
        protected override ActionResult ChangeFilterByMarketVisibilityInternal()
        {
            Model.OpportunityWidgetConfig.Value.FilterByMarket.Value = !Model.OpportunityWidgetConfig.Value.FilterByMarket.Value;
            this.InitializetblMarketContextElement();

            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                this._tbltblMarketContext.Render(htmlTextWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Toggles FilterByCompany the same way and re-renders only the companies context table.
        /// The company lists are kept, and ClearFilters empties them at save time if the filter
        /// ends up off.
        /// </summary>
        protected override ActionResult ChangeFilterByCompanyVisibilityInternal()
        {
            Model.OpportunityWidgetConfig.Value.FilterByCompany.Value = !Model.OpportunityWidgetConfig.Value.FilterByCompany.Value;
            this.InitializetblCompaniesContextElement();

            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                this._tbltblCompaniesContext.Render(htmlTextWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Toggles FilterByProcedureProfile and re-renders its context table. As with the other two
        /// toggles, the lists are pruned only when saving.
        /// </summary>
        protected override ActionResult ChangeFilterByProcedureProfileVisibilityInternal()
        {
            Model.OpportunityWidgetConfig.Value.FilterByProcedureProfile.Value = !Model.OpportunityWidgetConfig.Value.FilterByProcedureProfile.Value;
            this.InitializetblProcedureProfileContextElement();

            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                this._tbltblProcedureProfileContext.Render(htmlTextWriter);
            }

            return new EmptyResult();
        }

        #endregion

        #region Filters for Opportunities List


        /// <summary>
        /// Rebuilds the opportunities filter fieldset from the current model and renders it into
        /// the writer, so it reflects any list just cleared.
        /// </summary>
        private void RefreshFilters()
        {
            this.InitializefsOpportunitiesContextElement();

            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                this._fdsfsOpportunitiesContext.Render(htmlTextWriter);
            }
        }

        /// <summary>
        /// Brings the id lists and the filter flags into line before saving. A flag set to false
        /// empties its ids, and a flag set to true with no id list is turned off. For example,
        /// FilterByMarket false with three ids in MarketsIds leaves MarketsIds empty.
        /// </summary>
        private void ClearFilters()
        {
            if (Model.OpportunityWidgetConfig.Value != null)
            {
                // A null flag matches neither the false nor the true test, so both the ids and the
                // flag are left as they are.
                if (Model.OpportunityWidgetConfig.Value.FilterByMarket.Value == false && Model.OpportunityWidgetConfig.Value.MarketsIds.HasValue)
                {
                    Model.OpportunityWidgetConfig.Value.MarketsIds.Value.ClearChildNodes();
                }
                else if (Model.OpportunityWidgetConfig.Value.FilterByMarket.Value == true && !Model.OpportunityWidgetConfig.Value.MarketsIds.HasValue)
                {
                    // HasValue is false here only when MarketsIds has no node at all. A true flag
                    // with an empty but existing list stays true.
                    Model.OpportunityWidgetConfig.Value.FilterByMarket.Value = false;
                }

                if (Model.OpportunityWidgetConfig.Value.FilterByCompany.Value == false && Model.OpportunityWidgetConfig.Value.CompanyIds.HasValue)
                {
                    Model.OpportunityWidgetConfig.Value.CompanyIds.Value.ClearChildNodes();
                }
                else if (Model.OpportunityWidgetConfig.Value.FilterByCompany.Value == true && !Model.OpportunityWidgetConfig.Value.CompanyIds.HasValue)
                {
                    Model.OpportunityWidgetConfig.Value.FilterByCompany.Value = false;
                }

                if (Model.OpportunityWidgetConfig.Value.FilterByProcedureProfile.Value == false && Model.OpportunityWidgetConfig.Value.PPCatalogIds.HasValue)
                {
                    Model.OpportunityWidgetConfig.Value.PPCatalogIds.Value.ClearChildNodes();
                }
                else if (Model.OpportunityWidgetConfig.Value.FilterByProcedureProfile.Value == true && !Model.OpportunityWidgetConfig.Value.PPCatalogIds.HasValue)
                {
                    Model.OpportunityWidgetConfig.Value.FilterByProcedureProfile.Value = false;
                }
            }

            // The display lists are pruned on the same rule as the ids. A list is cleared only
            // when its flag has a value and that value is false, so a null flag keeps its rows.
            if (Model.MarketplaceList.Value != null)
            {
                if (Model.MarketplaceList.Value.HasChildNodes)
                {
                    if (Model.OpportunityWidgetConfig.Value.FilterByMarket.Value.HasValue && Model.OpportunityWidgetConfig.Value.FilterByMarket.Value == false)
                    {
                        Model.MarketplaceList.Value.ClearChildNodes();
                    }
                }
            }

            if (Model.CompanyList.Value != null)
            {
                if (Model.CompanyList.Value.HasChildNodes && Model.OpportunityWidgetConfig.Value.FilterByCompany.HasValue)
                {
                    if (Model.OpportunityWidgetConfig.Value.FilterByCompany.Value == false)
                    {
                        Model.CompanyList.Value.ClearChildNodes();
                    }
                }
            }

            if (Model.ProceduresProfilesList.Value != null)
            {
                if (Model.ProceduresProfilesList.Value.HasChildNodes && Model.OpportunityWidgetConfig.Value.FilterByProcedureProfile.HasValue)
                {
                    if (Model.OpportunityWidgetConfig.Value.FilterByProcedureProfile.Value == false)
                    {
                        Model.ProceduresProfilesList.Value.ClearChildNodes();
                    }
                }
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Called from the Create branch after Persist, and it reads the configuration Id from the
        /// model at that point. The Id is passed as the "id" route value of
        /// Tendering/OpportunitiesWidgetConfiguration/Edit, and the redirect is written through the
        /// writer, not returned as an action result.
        /// </summary>
        private void RedirectToUpdate()
        {
            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(htmlTextWriter, "Tendering", "OpportunitiesWidgetConfiguration", "Edit", new System.Collections.Generic.Dictionary<string, object> { { "id", Model.OpportunityWidgetConfig.Value.Id.Value } }, false);
            }
        }
        #endregion
    }
}
