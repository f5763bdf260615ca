/*
 * Drives an editor for a smarty tip in three perspectives (Create, Update, Display), overriding
 * hooks of a generated base controller. Before loading, the init request gets its Id from the
 * perspective; after loading, FillModel picks the working language and replaces null collections
 * with empty ones. The action handlers keep pairs of collections in step: a display list
 * (companies, resources, marketplace configurations) and the matching list inside the current tip
 * (company Ids, tip resources, marketplace Ids). Each handler edits the model, re-initializes the
 * affected view element, renders it straight into the response through an HtmlTextWriter and
 * returns an EmptyResult. Saving first empties the lists of filters whose flag is false, then
 * persists, and after a create writes a redirect to the Update action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.Advertising.Controllers
{
    /// <summary>
    /// State lives in this.Model and in view elements (the _grd and _fds fields) from the generated
    /// base. Handlers that render must call the matching Initialize method first, so the element is
    /// rebuilt from the model as it stands after the edit.
    /// </summary>
    public class SmartyTipEditController : AlneDex.Mvc.Community.Advertising.Controllers.Generated.SmartyTipEditControllerGenerated
    {
        /// <summary>
        /// Fills the initialize model request message.
        /// </summary>
        /// <param name="req">The request.</param>
        protected override void FillInitModelRequestMessage(InitSmartyTipEditModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            // Only the Id for the current perspective is copied. If that Id is null, or the
            // perspective is Create, req.Id keeps whatever the base call set.
            if (this.Model.CurrentPerspective == Models.SmartyTipEditPerspectiveEnum.Display)
                if (this.DisplayId != null)
                    req.Id = (Int64)this.DisplayId;
            if (this.Model.CurrentPerspective == Models.SmartyTipEditPerspectiveEnum.Update)
                if (this.UpdateId != null)
                    req.Id = (Int64)this.UpdateId;
        }

        /// <summary>
        /// Runs after the init response has been mapped by the base call, so CurrentSmartyTip and
        /// MultiLanguages already hold the loaded data.
        /// </summary>
        protected override void FillModel(InitSmartyTipEditModelResponseMessage resp)
        {
            base.FillModel(resp);
            // The tip's default language is chosen only if the language list is non-empty and
            // contains it. For example, with languages {en, it} and default "it", both the
            // selector and DesiredLanguage become "it". With default "fr", the selector stays as
            // it is and DesiredLanguage follows it.
            if (this.Model.MultiLanguages.Value.ChildNodesCount > 0
                && this.Model.MultiLanguages.Value.Exists(inList => inList.Value == this.Model.CurrentSmartyTip.Value.DefaultLanguage.Value))
            {
                this.Model.MultiLanguageSelected.Value = this.Model.CurrentSmartyTip.Value.DefaultLanguage.Value;
                this.Model.CurrentSmartyTip.Value.TipDescription.DesiredLanguage = this.Model.CurrentSmartyTip.Value.DefaultLanguage
                    .Value;
            }
            else
            {
                this.Model.CurrentSmartyTip.Value.TipDescription.DesiredLanguage = this.Model.MultiLanguageSelected.Value;
            }

            // Display is read-only: the whole model is disabled, and then only the language list
            // and selector are enabled again, so the viewer can still switch the language of the
            // description.
            if (this.Model.CurrentPerspective == Models.SmartyTipEditPerspectiveEnum.Display)
            {
                this.Model.IsEnabled = false;
                this.Model.MultiLanguages.IsEnabled = true;
                this.Model.MultiLanguageSelected.IsEnabled = true;
            }

            // The null collections are replaced with empty NodeBase instances so the handlers
            // below can call AddChildNode or ChildNodes on them without a null check of their own.
            if (this.Model.CurrentSmartyTip.Value.TipMarketplaceIds.Value == null)
            {
                this.Model.CurrentSmartyTip.Value.TipMarketplaceIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            }
            if (this.Model.CurrentSmartyTip.Value.TipCompanyIds.Value == null)
            {
                this.Model.CurrentSmartyTip.Value.TipCompanyIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            }
            if (this.Model.CurrentSmartyTip.Value.TipResource.Value == null)
            {
                this.Model.CurrentSmartyTip.Value.TipResource.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipResourceModelValueNode>();
            }
            if (this.Model.Resources.Value == null)
            {
                this.Model.Resources.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Resources.Models.ResourceModelValueNode>();
            }
            if (this.Model.ActiveCompanies.Value == null)
            {
                this.Model.ActiveCompanies.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode>();
            }
        }
        protected override System.Web.Mvc.ActionResult MultiLanguageChangeInternal(System.Web.Mvc.FormCollection frmData)
        {
            return base.MultiLanguageChangeInternal(frmData);
        }
        /// <summary>
        /// The base builds the language options first. In Display, the options are then narrowed to
        /// languages in which the description has a value.
        /// </summary>
        public override void InitializeMultiLanguageSelectElement()
        {
            base.InitializeMultiLanguageSelectElement();
            if (this.Model.CurrentPerspective == Models.SmartyTipEditPerspectiveEnum.Display)
            {
                // Each stored description value carries its language. These codes decide which of
                // the existing MultiLanguages entries are kept.
                List<string> texts = this.Model.CurrentSmartyTip.Value.TipDescription.GetAllValues().ToList().ConvertAll(item => item.Language);
                StringValueNodeCollection newMultiLanguages = new StringValueNodeCollection();
                newMultiLanguages.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringValueNode>();
                // Options keep the order of MultiLanguages. For example, if the list is {en, it,
                // de} and the description exists in de and en, the options are en then de.
                foreach (var textItem in this.Model.MultiLanguages.Value.ChildNodes)
                {
                    if (texts.Contains(textItem.Value))
                    {
                        newMultiLanguages.Value.AddChildNode(new StringValueNode(textItem.Value));
                    }
                }
                // Replaces the option source of the select element. An option is marked selected
                // when its value equals MultiLanguageSelected, and no option is selected while the
                // selection has no value.
                this._selMultiLanguageSelect.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
                    .MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode,
                        string>(newMultiLanguages, itemMultiLanguageSelect => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption
                        {
                            Text = itemMultiLanguageSelect,
                            Value = itemMultiLanguageSelect,
                            Selected = this.Model.MultiLanguageSelected.HasValue && this.Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
                        });
            }
        }
        /// <summary>
        /// The order is required. Filters are cleared before Persist, so a filter switched off does
        /// not store its old Ids, and the description is decoded before it is saved.
        /// </summary>
        protected override System.Web.Mvc.ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData)
        {
            string message = null;
            this.ClearFilters();
            //decode source for angular
            this.Model.CurrentSmartyTip.Value.TipDescription.Value = System.Net.WebUtility.HtmlDecode(this.Model.CurrentSmartyTip.Value.TipDescription.Value);
            // Persists the tip for the language currently chosen in the selector. Only the
            // description text for that language is in play here.
            this.Model.CurrentSmartyTip.Value.Persist(this.Model.MultiLanguageSelected.Value);
            if (this.Model.CurrentPerspective == Models.SmartyTipEditPerspectiveEnum.Create)
            {
                // If the translator returns null for the key, the English fallback text is shown
                // instead.
                message = TranslatorManager.GetSentenceValue("Community.Advertising.AdvertisingMessages.SmartyTipSuccessfullyCreated") ?? "Smarty Tip Successfully created.";
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, message);
                // After a create, the client is sent to the Update action for the new tip. In any
                // perspective other than Create or Update, the tip is persisted but no message is
                // shown.
                this.RedirectToUpdate();
            }
            else if (this.Model.CurrentPerspective == Models.SmartyTipEditPerspectiveEnum.Update)
            {
                message = TranslatorManager.GetSentenceValue("Community.Advertising.AdvertisingMessages.SmartyTipSuccessfullyUpdated") ?? "Smarty Tip Successfully updated.";
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, message);
            }
            // An empty result is returned because the messages and the redirect are written to the
            // panel and to the response output instead.
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Flips the ByCompany flag and re-renders only the company filter table. Because the flag
        /// is a nullable bool, a null flag stays null after negation.
        /// </summary>
        protected override System.Web.Mvc.ActionResult SelectSmartyTipByCompanyInternal()
        {
            this.Model.CurrentSmartyTip.Value.ByCompany.Value = !this.Model.CurrentSmartyTip.Value.ByCompany.Value;
            this.InitializeTipFiltersCompanyTableElement();
            using (HtmlTextWriter output = this.CreateHtmlTextWriter())
            {
                this._fdsTipFiltersTblCompanyTable.Render(output);
            }
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Writes a redirect instruction into the response output, not a redirect result. It is
        /// called after Persist, so the Id read here is the one the model holds at that point.
        /// </summary>
        private void RedirectToUpdate()
        {
            using (HtmlTextWriter output = this.CreateHtmlTextWriter())
            {
                Dictionary<string, object> routeValues = new Dictionary<string, object>();
                routeValues.Add("Id", this.Model.CurrentSmartyTip.Value.Id);
                this.WriteRedirectToAction(output, "Advertising", "SmartyTipEdit", "Update", routeValues);
            }
        }
        /// <summary>
        /// Same pattern as the company toggle, applied to the marketplace filter flag and its
        /// table.
        /// </summary>
        protected override System.Web.Mvc.ActionResult SelectSmartyTipByMarketplaceInternal()
        {
            this.Model.CurrentSmartyTip.Value.ByMarketplace.Value = !this.Model.CurrentSmartyTip.Value.ByMarketplace.Value;
            this.InitializeTipFiltersMarketplaceTableElement();
            using (HtmlTextWriter output = this.CreateHtmlTextWriter())
            {
                this._fdsTipFiltersTblMarketplaceTable.Render(output);
            }
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// The offer filter is backed by the ByResource flag and the tip resource list.
        /// </summary>
        protected override System.Web.Mvc.ActionResult SelectSmartyTipByOfferInternal()
        {
            this.Model.CurrentSmartyTip.Value.ByResource.Value = !this.Model.CurrentSmartyTip.Value.ByResource.Value;
            this.InitializeTipFiltersOfferTableElement();
            using (HtmlTextWriter output = this.CreateHtmlTextWriter())
            {
                this._fdsTipFiltersTblOfferTable.Render(output);
            }
            return new System.Web.Mvc.EmptyResult();
        }
        protected override System.Web.Mvc.ActionResult AddResourceInternal()
        {
            {
                // Reads the model of the resource search popup. Nothing happens when there is no
                // popup model or no selected resource.
                AlneDex.CommonBusiness.Mvc.Resources.Models.ResourceSearchViewModel resourceSearchViewModel = this.GetModelInstance<AlneDex.CommonBusiness.Mvc.Resources.Models.ResourceSearchViewModel>(this.AddResourcePopupModelKey);
                if ((resourceSearchViewModel != null) && (resourceSearchViewModel.SelectedResource != null))
                {
                    // Duplicates are detected by resource code. A resource already in the grid is
                    // not added again, but the grid and filters below are still refreshed.
                    if (this.Model.Resources.Value.ChildNodes.FirstOrDefault(
                            inList => inList.Value.Code.Value.Equals(resourceSearchViewModel.SelectedResourceCode.Value)) ==
                        null)
                    {
                        // Takes the full resource node from the popup's result set. First expects
                        // a resource with the selected code to be present.
                        var selectedResource =
                            resourceSearchViewModel.AllResources.Value.First(inList => inList.Value.Code.Value.Equals(resourceSearchViewModel.SelectedResourceCode.Value));
                        this.Model.Resources.Value.AddChildNode(selectedResource);
                        AlneDex.Mvc.Community.Advertising.Models.SmartyTipResourceModel tipResource =
                            new AlneDex.Mvc.Community.Advertising.Models.SmartyTipResourceModel();
                        // The tip resource stores the resource name as Title.
                        // RemoveResourcesInternal later finds this entry by matching Title against
                        // the resource Name, so the two must stay equal.
                        tipResource.Title.Value = selectedResource.Value.Name.Value;
                        tipResource.Type.Value = selectedResource.Value.ResourceType.Value.ToString();
                        this.Model.CurrentSmartyTip.Value.TipResource.Value.AddChildNode(
                            new AlneDex.Mvc.Community.Advertising.Models.SmartyTipResourceModelValueNode(tipResource));
                    }
                    // Adding a resource also empties the company filter (ClearCompaniesFilter) and
                    // re-renders the whole tip filter fieldset. RefreshMarketplaceGridInternal
                    // does the same after the marketplace grid.
                    this.RefreshResourceGrid();
                    this.ClearCompaniesFilter();
                    this.RefreshTipFilters();
                }
            }

            return new System.Web.Mvc.EmptyResult();
        }
        protected override System.Web.Mvc.ActionResult AddCompaniesInternal()
        {
            Community.Companies.Models.CompanySearchViewModel search = this.GetModelInstance<Community.Companies.Models.CompanySearchViewModel>(this.AddCompaniesPopupModelKey);
            // Does nothing, not even a grid refresh, unless the company popup returned at least
            // one selected company code.
            if ((search != null) && (search.SelectedItems != null) && (search.SelectedItems.Value.ChildNodesCount > 0))
            {
                foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item in search.SelectedItems.Value.ChildNodes)
                {
                    // Selected items are company codes. A code already present among
                    // ActiveCompanies is skipped, so selecting a company twice adds it only once.
                    if (this.Model.ActiveCompanies.Value.ChildNodes.FirstOrDefault(inList => inList.Value.Code.Value.Equals(item.Value)) == null)
                    {
                        // Finds the search row by CompanyCode and copies its name, VAT, code and
                        // Id into a new CompanyModel for the active companies grid.
                        var companyNode =
                            search.Companies.Value.FirstOrDefault(
                                delegate (Community.Companies.Models.CompanySearchQueryQueryResultSetModelValueNode
                                     comp)
                                { return comp.Value.CompanyCode.Value == item.Value; });
                        var company =
                            new Community.Companies.Models.CompanyModel();
                        company.Name.Value = companyNode.Value.Name.Value;
                        company.VAT.Value = companyNode.Value.VAT.Value;
                        company.Code.Value = companyNode.Value.CompanyCode.Value;
                        company.Id.Value = companyNode.Value.CompanyId.Value;
                        this.Model.ActiveCompanies.Value.AddChildNode(
                            new Community.Companies.Models.CompanyModelValueNode(company));
                        if (this.Model.CurrentSmartyTip.Value.TipCompanyIds.Value == null)
                            this.Model.CurrentSmartyTip.Value.TipCompanyIds.Value =
                                new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();

                        // The company Id goes into TipCompanyIds, and this is what gets persisted.
                        // SmartyRemoveTargetCompanyInternal later removes both entries by this
                        // numeric Id.
                        this.Model.CurrentSmartyTip.Value.TipCompanyIds.Value.AddChildNode(company.Id);
                    }
                }
                this.RefreshCompaniesGrid();
            }
            return new System.Web.Mvc.EmptyResult();
        }
        protected override System.Web.Mvc.ActionResult SmartyRemoveTargetCompanyInternal()
        {
            // Selected companies are given as Id strings. For example, "42" removes the active
            // company with Id 42 and the TipCompanyIds entry 42. Each Id is expected to be present
            // in both lists, since First is used.
            foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item in this.Model.SelectedCompanies.Value)
            {
                Community.Companies.Models.CompanyModelValueNode toRemove = this.Model.ActiveCompanies.Value.ChildNodes.First(inList => inList.Value.Id.Value == Convert.ToInt64(item.Value));
                this.Model.ActiveCompanies.Value.RemoveChildNode(toRemove);
                Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode toRemoveNode =
                    this.Model.CurrentSmartyTip.Value.TipCompanyIds.Value.ChildNodes.First(inList => inList.Value == Convert.ToInt64(item.Value));
                this.Model.CurrentSmartyTip.Value.TipCompanyIds.Value.RemoveChildNode(toRemoveNode);
            }
            // The selection is emptied after removal so the removed Ids are not processed again on
            // a later request.
            this.Model.SelectedCompanies.Value.ClearChildNodes();
            this.RefreshCompaniesGrid();
            return new System.Web.Mvc.EmptyResult();
        }
        protected override System.Web.Mvc.ActionResult RemoveResourcesInternal()
        {
            // With no selection, nothing is removed and nothing is re-rendered.
            if (!this.Model.SelectedResources.HasValue)
            {
                return new System.Web.Mvc.EmptyResult();
            }
            foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item in this.Model.SelectedResources.Value)
            {
                // Selected resources are identified by code. The matching tip resource is then
                // found by Title equal to the removed resource's Name, following the pairing made
                // in AddResourceInternal.
                AlneDex.CommonBusiness.Mvc.Resources.Models.ResourceModelValueNode current = this.Model.Resources.Value.ChildNodes.First(inList => inList.Value.Code.Value == item.Value);
                this.Model.Resources.Value.RemoveChildNode(current);
                AlneDex.Mvc.Community.Advertising.Models.SmartyTipResourceModelValueNode current1 =
                    this.Model.CurrentSmartyTip.Value.TipResource.Value.ChildNodes.First(inList => inList.Value.Title.Value == current.Value.Name.Value);
                this.Model.CurrentSmartyTip.Value.TipResource.Value.RemoveChildNode(current1);
            }
            this.Model.SelectedResources.Value.ClearChildNodes();
            this.RefreshResourceGrid();
            return new System.Web.Mvc.EmptyResult();
        }
        protected override System.Web.Mvc.ActionResult RemoveMarketplaceConfigurationsInternal()
        {
            // With no selection, the handler returns before touching the grid.
            if (!this.Model.SelectedMarketplaceConfigurations.HasValue)
            {
                return new System.Web.Mvc.EmptyResult();
            }
            foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item in this.Model.SelectedMarketplaceConfigurations.Value)
            {
                {
                    // The configuration is found by the selected code. Its numeric Id is then used
                    // to find and remove the matching entry in TipMarketplaceIds.
                    Community.Administration.Models.MarketplaceConfigurationModelValueNode toRemove = this.Model.MarketplaceConfigurations.Value.ChildNodes.First(inList => inList.Value.Code.Value == item.Value);
                    this.Model.MarketplaceConfigurations.Value.RemoveChildNode(toRemove);
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode toRemoveNode =
                        this.Model.CurrentSmartyTip.Value.TipMarketplaceIds.Value.ChildNodes.First(
                            inList => inList.Value == toRemove.Value.Id.Value);
                    this.Model.CurrentSmartyTip.Value.TipMarketplaceIds.Value.RemoveChildNode(toRemoveNode);
                }
            }
            this.Model.SelectedMarketplaceConfigurations.Value.ClearChildNodes();
            this.RefreshMarketplaceConfigurationsGrid();
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Each Refresh helper rebuilds one element from the current model and renders it into a
        /// new response writer. The writer is disposed once that element's markup is written.
        /// </summary>
        private void RefreshResourceGrid()
        {
            this.InitializeResourcesGridElement();
            using (HtmlTextWriter output = this.CreateHtmlTextWriter())
            {
                this._grdResourcesGrid.Render(output);
            }
        }
        private void RefreshTipFilters()
        {
            this.InitializeTipFiltersElement();
            using (HtmlTextWriter output = this.CreateHtmlTextWriter())
            {
                this._fdsTipFilters.Render(output);
            }
        }
        private void RefreshMarketplaceConfigurationsGrid()
        {
            this.InitializeMarketplaceConfigurationsGridElement();
            using (HtmlTextWriter output = this.CreateHtmlTextWriter())
            {
                this._grdMarketplaceConfigurationsGrid.Render(output);
            }
        }
        private void RefreshCompaniesGrid()
        {
            this.InitializeTargetCompaniesGridElement();
            using (HtmlTextWriter output = this.CreateHtmlTextWriter())
            {
                this._grdTargetCompaniesGrid.Render(output);
            }
        }
        /// <summary>
        /// Refreshes the marketplace configurations grid and the tip filters.
        /// </summary>
        /// <returns></returns>
        protected override System.Web.Mvc.ActionResult RefreshMarketplaceGridInternal()
        {
            // Rebuilds and renders the grid itself instead of calling
            // RefreshMarketplaceConfigurationsGrid, then clears the companies and re-renders the
            // filters.
            this.InitializeMarketplaceConfigurationsGridElement();
            using (HtmlTextWriter output = this.CreateHtmlTextWriter())
            {
                this._grdMarketplaceConfigurationsGrid.Render(output);
            }
            this.ClearCompaniesFilter();
            this.RefreshTipFilters();
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// For each filter (marketplace, company, resource), data is cleared only when its flag is
        /// false. A null or true flag leaves the data in place. For example, ByCompany false with
        /// TipCompanyIds {5, 7} empties both TipCompanyIds and ActiveCompanies.
        /// </summary>
        private void ClearFilters()
        {
            // This block empties the Id lists stored in the tip, which are what Persist saves.
            if (this.Model.CurrentSmartyTip.Value != null)
            {
                if ((this.Model.CurrentSmartyTip.Value.ByMarketplace.Value == false)
                    && this.Model.CurrentSmartyTip.Value.ByMarketplace.Value != null
                    && this.Model.CurrentSmartyTip.Value.TipMarketplaceIds.HasValue)
                {
                    this.Model.CurrentSmartyTip.Value.TipMarketplaceIds.Value.ClearChildNodes();
                }

                if ((this.Model.CurrentSmartyTip.Value.ByCompany.Value == false)
                    && this.Model.CurrentSmartyTip.Value.ByCompany.Value != null
                    && this.Model.CurrentSmartyTip.Value.TipCompanyIds.HasValue)
                {
                    this.Model.CurrentSmartyTip.Value.TipCompanyIds.Value.ClearChildNodes();
                }

                if ((this.Model.CurrentSmartyTip.Value.ByResource.Value == false)
                    && this.Model.CurrentSmartyTip.Value.ByResource.Value != null
                    && this.Model.CurrentSmartyTip.Value.TipResource.HasValue)
                {
                    this.Model.CurrentSmartyTip.Value.TipResource.Value.ClearChildNodes();
                }
            }

            // This block and the two after it empty the collections shown in the grids, so the
            // page matches the stored lists. The marketplace collection is tested with
            // HasMoreChildNodes, and the other two with HasChildNodes.
            if (this.Model.MarketplaceConfigurations.Value != null
                && this.Model.MarketplaceConfigurations.Value.HasMoreChildNodes)
            {
                if ((this.Model.CurrentSmartyTip.Value.ByMarketplace.Value == false)
                    && this.Model.CurrentSmartyTip.Value.ByMarketplace.Value != null)
                {
                    if (this.Model.CurrentSmartyTip.Value.ByMarketplace.Value.HasValue)
                    {
                        this.Model.MarketplaceConfigurations.Value.ClearChildNodes();
                    }
                }

            }

            if (this.Model.Resources.Value != null
                && this.Model.Resources.Value.HasChildNodes)
            {
                if ((this.Model.CurrentSmartyTip.Value.ByResource.Value == false)
                    && this.Model.CurrentSmartyTip.Value.ByResource.Value != null
                    && this.Model.CurrentSmartyTip.Value.ByResource.Value.HasValue)
                {
                    this.Model.Resources.Value.ClearChildNodes();
                }
            }

            if (this.Model.ActiveCompanies.Value != null
                && this.Model.ActiveCompanies.Value.HasChildNodes)
            {
                if ((this.Model.CurrentSmartyTip.Value.ByCompany.Value == false)
                    && this.Model.CurrentSmartyTip.Value.ByCompany.Value != null
                    && this.Model.CurrentSmartyTip.Value.ByCompany.Value.HasValue)
                {
                    this.Model.ActiveCompanies.Value.ClearChildNodes();
                }
            }
        }
        /// <summary>
        /// Empties the stored company Ids and the active companies grid whatever the ByCompany flag
        /// says. It is used when resources or marketplaces change, so any company targeting has to
        /// be chosen again.
        /// </summary>
        private void ClearCompaniesFilter()
        {
            if (this.Model.CurrentSmartyTip.Value != null
                && this.Model.CurrentSmartyTip.Value.TipCompanyIds.HasValue)
            {
                this.Model.CurrentSmartyTip.Value.TipCompanyIds.Value.ClearChildNodes();
            }

            if (this.Model.ActiveCompanies.Value.HasChildNodes)
            {
                this.Model.ActiveCompanies.Value.ClearChildNodes();
            }
        }
    }
}
