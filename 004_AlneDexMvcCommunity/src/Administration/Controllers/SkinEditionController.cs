/*
 * Serves the administration screen that edits a skin: its logos, header and menu styles, the
 * companies, markets and portals tied to it, its menu and footer entries, its per-language data
 * and the final save. Most AJAX handlers follow one pattern: change the shared Model, rebuild one
 * view element with its Initialize…Element method, write that element's markup to the response
 * through CreateHtmlTextWriter, and return an EmptyResult. The standard menu and footer logic puts
 * standard entries ahead of custom ones and renumbers Position values 1..n in list order. Saving
 * runs in two steps: an association check that may open a confirmation dialog, then the service
 * call, cache invalidation and a redirect.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers
{
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;

    using AlneDex.Mvc.Community.Administration.Controllers.Generated;
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Mvc.Community.Helpers;

    public partial class SkinEditionController : SkinEditionControllerGenerated
    {
        /// <summary>
        /// CSS class list given to the edit and pre-save buttons and to their toolbar placeholder
        /// copies, so all four buttons look the same.
        /// </summary>
        private const string MainButtonCSS = "btn btn-sm btn-main";

        #region Properties

        /// <summary>
        /// Tag values returned to the base class to pick which script and style resources this
        /// screen loads.
        /// </summary>
        public override string JavascriptTagToLoad { get { return "JSSTEPMANAGERONADMIN"; } }
        public override string CSSTagToLoad { get { return "CSSSTEPMANAGERONADMIN"; } }

        #endregion Properties

        #region PC Initializations

        /// <summary>
        /// After the model is filled, an Update request for a skin whose IsLocked flag is true
        /// becomes a redirect to the View action for the same Id. The check is skipped and editing
        /// goes on unless every wrapper in the chain holds a value: the skin, its Id and IsLocked.
        /// The redirect is written as markup to the response, not returned as an ActionResult.
        /// </summary>
        protected override void OnAfterFillModel()
        {
            base.OnAfterFillModel();

            if (Model.CurrentSkin.HasValue && Model.CurrentSkin.Value.Id.HasValue && Model.CurrentPerspective == SkinEditionPerspectiveEnum.Update && Model.CurrentSkin.Value.IsLocked.HasValue)
            {
                // IsLocked.Value.Value unwraps a wrapper nested inside a wrapper around the bool,
                // so both layers are read here.
                if (Model.CurrentSkin.Value.IsLocked.Value.Value)
                {
                    using (HtmlTextWriter tw = CreateHtmlTextWriter())
                        WriteRedirectToUrl(tw, Url.Action("View", "SkinEdition", new { Id = Model.CurrentSkin.Value.Id.Value.Value }));
                }
            }
        }

        /// <summary>
        /// Each step-manager navigation (this override, the previous-step one and
        /// StepManagerGoToStep) lets the base class change the step first and then re-renders the
        /// toolbars. The client therefore gets markup that matches the new step.
        /// </summary>
        protected override void StepManagerGoToDorviFenInternal()
        {
            base.StepManagerGoToDorviFenInternal();
            InitializeAndRenderToolbars();
        }

        protected override void StepManagerGoToPreviousStepInternal()
        {
            base.StepManagerGoToPreviousStepInternal();
            InitializeAndRenderToolbars();
        }

        public override ActionResult StepManagerGoToStep(FormCollection frmData)
        {
            // The base result is kept and returned unchanged; the toolbar markup is added to the
            // response after the base has run.
            ActionResult toRet = base.StepManagerGoToStep(frmData);
            InitializeAndRenderToolbars();
            return toRet;
        }

        /// <summary>
        /// Rebuilds the step manager, the row 1 toolbar and the row 3 cell, then renders only the
        /// toolbar and the row 3 cell. The step manager is initialized but not rendered here. Both
        /// rendered elements go through one writer, toolbar first.
        /// </summary>
        private void InitializeAndRenderToolbars()
        {
            InitializeStepManagerElement();
            InitializeMainTableRow1Cell1ToolBarElement();
            InitializeMainTableRow3Cell1Element();
            using (HtmlTextWriter tw = CreateHtmlTextWriter())
            {
                // The order of these two writes is the order in which their markup appears in the
                // response.
                _tblMainTableTrRow1TdCell1TbToolBar.Render(tw);
                _tblMainTableTrRow3TdCell1.Render(tw);
            }
        }

        /// <summary>
        /// The base initialization runs first, so MainButtonCSS replaces its CSS class instead of
        /// being merged into it. The three overrides below use the same sequence.
        /// </summary>
        public override void InitializeEditSkinElement()
        {
            base.InitializeEditSkinElement();
            _btnEditSkin.CssClass = MainButtonCSS;
        }

        public override void InitializePreSaveSkinElement()
        {
            base.InitializePreSaveSkinElement();
            _btnPreSaveSkin.CssClass = MainButtonCSS;
        }

        /// <summary>
        /// Same override as for the buttons, applied to the toolbar placeholder copy of the
        /// pre-save button.
        /// </summary>
        public override void InitializeToolBarPlaceHolderPreSaveSkinElement()
        {
            base.InitializeToolBarPlaceHolderPreSaveSkinElement();
            _tbToolBarPlaceHolderBtnPreSaveSkin.CssClass = MainButtonCSS;
        }

        public override void InitializeToolBarPlaceHolderEditSkinElement()
        {
            base.InitializeToolBarPlaceHolderEditSkinElement();
            _tbToolBarPlaceHolderBtnEditSkin.CssClass = MainButtonCSS;
        }

        #endregion PC Initializations

        #region Logo upload dialog methods

        /// <summary>
        /// Writes an img tag for the image named by the request's hash, image name and crop values.
        /// The result is empty because the markup is already in the response.
        /// </summary>
        protected override ActionResult GetPhotoInternal()
        {
            WritePhoto(GetPhotoImageHash, GetPhotoPhotoImage, GetPhotoCropData);
            return new EmptyResult();
        }

        /// <summary>
        /// Callback from the logo upload popup. The popup's model is fetched by popupModelKey, and
        /// its path, file id and crop data are copied into the skin's main logo fields. A null
        /// wrapper is stored as an empty string, so a popup that returns no path gives an empty
        /// logo instead of keeping the old one. Only the logo container is rebuilt and rendered, so
        /// the rest of the form is untouched on the client.
        /// </summary>
        public ActionResult SelectSkinImage(string popupModelKey)
        {
            SkinLogoUploaderModel skinLogoSelectionModel = GetModelInstance<SkinLogoUploaderModel>(popupModelKey);
            Model.CurrentSkin.Value.LogoImage.Value = skinLogoSelectionModel.SkinLogoPath != null ? skinLogoSelectionModel.SkinLogoPath.Value : string.Empty;
            Model.CurrentSkin.Value.LogoFileId.Value = skinLogoSelectionModel.LogoFileId != null ? skinLogoSelectionModel.LogoFileId.Value : string.Empty;
            Model.CurrentSkin.Value.LogoCropData.Value = skinLogoSelectionModel.ImageData != null ? skinLogoSelectionModel.ImageData.Value : string.Empty;
            InitializeSkinLogo_ContainerElement();
            using (HtmlTextWriter tw = CreateHtmlTextWriter())
                _divSkinLogo_Container.Render(tw);
            return new EmptyResult();
        }

        /// <summary>
        /// Same flow as SelectSkinImage, except that the popup values go to the HCLogo fields and
        /// the HCLogo container is re-rendered.
        /// </summary>
        public ActionResult SelectSkinImageForHCLogo(string popupModelKey)
        {
            SkinLogoUploaderModel skinLogoSelectionModel = GetModelInstance<SkinLogoUploaderModel>(popupModelKey);
            Model.CurrentSkin.Value.HCLogoImage.Value = skinLogoSelectionModel.SkinLogoPath != null ? skinLogoSelectionModel.SkinLogoPath.Value : string.Empty;
            Model.CurrentSkin.Value.HCLogoFileId.Value = skinLogoSelectionModel.LogoFileId != null ? skinLogoSelectionModel.LogoFileId.Value : string.Empty;
            Model.CurrentSkin.Value.HCLogoCropData.Value = skinLogoSelectionModel.ImageData != null ? skinLogoSelectionModel.ImageData.Value : string.Empty;
            InitializeSkinHCLogo_ContainerElement();
            using (HtmlTextWriter tw = CreateHtmlTextWriter())
                _divSkinHCLogo_Container.Render(tw);
            return new EmptyResult();
        }

        /// <summary>
        /// Chooses the image URL and writes it as an img tag. When both the hash and the image name
        /// are non-empty, the archive client is asked for a public URL: the crop variant when crop
        /// data is given, the plain one otherwise. The image name gets the same fixed suffix in
        /// both calls. If either value is null or empty, the company avatar image from the content
        /// folder is used and the crop data is ignored.
        /// </summary>
        private void WritePhoto(string imageHash, string photoImage, string cropData)
        {
            RenderCommonAjaxElements = false;
            string imageUrl;
            if (!string.IsNullOrEmpty(imageHash) && !string.IsNullOrEmpty(photoImage))
            {
                AlneDex.Archive.Client.ClientArchive archiveClient = new AlneDex.Archive.Client.ClientArchive();
                if (!string.IsNullOrEmpty(cropData))
                    imageUrl = archiveClient.RetrievePublicFileURICrop(imageHash, photoImage + "$_IsUserImage_$", cropData);
                else
                    imageUrl = archiveClient.RetrievePublicFileURI(imageHash, photoImage + "$_IsUserImage_$");
            }
            else
            {
                imageUrl = GenerateContentUrl(@"Images/avatar_company.png");
            }

            using (HtmlTextWriter jbTextWriter = CreateHtmlTextWriter())
                jbTextWriter.Write("<img alt=\"\" src='{0}'></img></a>", imageUrl);
        }

        #endregion Logo upload dialog methods

        #region Header related methods

        protected override ActionResult HeaderStyleChangedInternal(FormCollection frmData)
        {
            InitializeSkinHeaderColor_ContainerElement();
            InitializeSkinHeaderLabelsStyle_ContainerElement();
            InitializeSkinHeaderLabelsColor_ContainerElement();

            using (HtmlTextWriter tw = CreateHtmlTextWriter())
            {
                _divSkinHeaderColor_Container.Render(tw);
                _divSkinHeaderLabelsStyle_Container.Render(tw);
                _divSkinHeaderLabelsColor_Container.Render(tw);
            }

            return new EmptyResult();
        }

        #endregion Header related methods

        #region Menu related methods

        protected override ActionResult MenuStyleChangedInternal(FormCollection frmData)
        {
            InitializeSkinMenuColors_ContainerElement();
            InitializeSkinMenuTitlesColors_ContainerElement();

            using (HtmlTextWriter tw = CreateHtmlTextWriter())
            {
                _divSkinMenuColors_Container.Render(tw);
                _divSkinMenuTitlesColors_Container.Render(tw);
            }

            return new EmptyResult();
        }

        #endregion Menu related methods

        #region Company related methods

        /// <summary>
        /// Autocomplete source for the company field. It searches companies by the typed text
        /// through the companies service and stores the adapted result in Model.Companies. It then
        /// re-initializes the field and renders only its AutoComplete part, so the client refreshes
        /// the suggestions without redrawing the field.
        /// </summary>
        protected override ActionResult GetCompaniesInternal()
        {
            GetCompanyByNameSearchResponseMessage response;
            using (CompaniesServiceClient client = new CompaniesServiceClient())
            {
                GetCompanyByNameSearchRequestMessage request;
                request = new GetCompanyByNameSearchRequestMessage(CurrentUserContext)
                {
                    Name = GetCompaniesInputText,
                };
                response = client.GetCompanyByNameSearch(request);
            }

            // The adapter turns the service's query result into the model collection that the
            // autocomplete lookup uses; the response is read after the client has already been
            // disposed.
            Model.Companies.Value = (AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(null, response.QueryResult));

            InitializeSkinCompany_FieldElement();
            using (HtmlTextWriter jbTextWriter = CreateHtmlTextWriter())
                _lkpSkinCompany_Field.AutoComplete.Render(jbTextWriter);

            return new EmptyResult();
        }

        /// <summary>
        /// Called when a company is picked in the autocomplete. Model.Company holds the pick, and
        /// AddSkinCompany stores it and then clears it.
        /// </summary>
        protected override ActionResult CompanySelectionInternal(FormCollection frmData)
        {
            AddSkinCompany(Model.Company.Value.Name.Value, Model.Company.Value.Id.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Callback from the company search popup. Nothing is added when the popup model is missing
        /// or has no selected item. Otherwise its selected name and id go through the same
        /// AddSkinCompany path as an autocomplete pick.
        /// </summary>
        public ActionResult SelectCompany(string popupModelKey)
        {
            CompanySearchViewModel cSearchResult = GetModelInstance<CompanySearchViewModel>(popupModelKey);
            if (cSearchResult != null && cSearchResult.SelectedItem.HasValue)
            {
                AddSkinCompany(cSearchResult.SelectedItemName.Value, cSearchResult.SelectedItemId.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Adds the company to the skin's association list unless an entry with the same key
        /// already exists. Keys hold the id as a string, so the check compares strings: id 42
        /// becomes "42", and a second pick of 42 is ignored. A null id gives an empty string from
        /// long?.ToString(). In every case the Company field is replaced with a fresh CompanyModel
        /// and the association list is re-rendered.
        /// </summary>
        private void AddSkinCompany(string companyName, long? companyId)
        {
            if (Model.SkinCompanies.Value.All(kvp => (string)kvp.Value.Key != companyId.ToString()))
            {
                KeyValuePairModel keyValuePair = new KeyValuePairModel();
                keyValuePair.Key.Value = companyId.ToString();
                keyValuePair.Value.Value = companyName;
                // The node is appended at the end, so associations keep the order in which they
                // were picked.
                Model.SkinCompanies.Value.AddChildNode(new KeyValuePairModelValueNode(keyValuePair));
            }

            // update autocompletes
            Model.Company.Value = (new CompanyModel());
            RefreshSkinCompaniesList();
        }

        /// <summary>
        /// Removes the association whose key equals the requested company id as a string. An id
        /// with no match removes nothing, but the list is still re-rendered, so the client always
        /// gets the current markup.
        /// </summary>
        protected override ActionResult DeleteSkinCompanyAssociationActionInternal()
        {
            KeyValuePairModelValueNode kvpToRemove = Model.SkinCompanies.Value.FirstOrDefault(kvp => (string)kvp.Value.Key == this.DeleteSkinCompanyAssociationActionAssociatedCompanyId.Value.ToString());
            if (kvpToRemove != null)
            {
                Model.SkinCompanies.Value.RemoveChildNode(kvpToRemove);
            }

            RefreshSkinCompaniesList();

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the company association container from Model.SkinCompanies and writes it out.
        /// It is shared by the add and delete paths.
        /// </summary>
        private void RefreshSkinCompaniesList()
        {
            InitializeSkinCompany_ContainerElement();

            using (HtmlTextWriter tw = CreateHtmlTextWriter())
                _divSkinCompany_Container.Render(tw);
        }

        #endregion Company related methods

        #region Market related methods

        /// <summary>
        /// Market counterpart of GetCompaniesInternal: the same search, adapt, re-initialize and
        /// render-autocomplete sequence, through the administration service.
        /// </summary>
        protected override ActionResult GetMarketsInternal()
        {
            GetMarketByNameSearchResponseMessage response;
            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                GetMarketByNameSearchRequestMessage request;
                request = new GetMarketByNameSearchRequestMessage(CurrentUserContext)
                {
                    Name = GetMarketsInputText,
                };
                response = client.GetMarketByNameSearch(request);
            }

            Model.Markets.Value = (AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(null, response.QueryResult));

            InitializeSkinMarket_FieldElement();
            using (HtmlTextWriter jbTextWriter = CreateHtmlTextWriter())
                _lkpSkinMarket_Field.AutoComplete.Render(jbTextWriter);

            return new EmptyResult();
        }

        /// <summary>
        /// Market autocomplete pick; AddSkinMarket stores it and resets Model.Market.
        /// </summary>
        protected override ActionResult MarketSelectionInternal(FormCollection frmData)
        {
            AddSkinMarket(Model.Market.Value.Name.Value, Model.Market.Value.Id.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Unlike the company popup, the name passed on here is the popup's SelectedItem value,
        /// paired with SelectedItemId. A missing model or an empty SelectedItem adds nothing.
        /// </summary>
        public ActionResult SelectMarket(string popupModelKey)
        {
            MarketSearchViewModel cSearchResult = GetModelInstance<MarketSearchViewModel>(popupModelKey);
            if (cSearchResult != null && cSearchResult.SelectedItem.HasValue)
            {
                AddSkinMarket(cSearchResult.SelectedItem.Value, cSearchResult.SelectedItemId.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Same string-key duplicate rule, field reset and list re-render as AddSkinCompany,
        /// applied to markets.
        /// </summary>
        private void AddSkinMarket(string marketName, long? marketId)
        {
            if (Model.SkinMarkets.Value.All(kvp => (string)kvp.Value.Key != marketId.ToString()))
            {
                KeyValuePairModel keyValuePair = new KeyValuePairModel();
                keyValuePair.Key.Value = marketId.ToString();
                keyValuePair.Value.Value = marketName;
                Model.SkinMarkets.Value.AddChildNode(new KeyValuePairModelValueNode(keyValuePair));
            }

            // update autocompletes
            Model.Market.Value = (new MarketModel());
            RefreshSkinMarketsList();
        }

        /// <summary>
        /// Removes the market whose key matches the requested id string; the list is re-rendered
        /// whether or not anything was removed.
        /// </summary>
        protected override ActionResult DeleteSkinMarketAssociationActionInternal()
        {
            KeyValuePairModelValueNode kvpToRemove = Model.SkinMarkets.Value.FirstOrDefault(kvp => (string)kvp.Value.Key == this.DeleteSkinMarketAssociationActionAssociatedMarketId.Value.ToString());
            if (kvpToRemove != null)
            {
                Model.SkinMarkets.Value.RemoveChildNode(kvpToRemove);
            }

            RefreshSkinMarketsList();

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds and writes the market association container; shared by the add and delete
        /// paths.
        /// </summary>
        private void RefreshSkinMarketsList()
        {
            InitializeSkinMarket_ContainerElement();

            using (HtmlTextWriter tw = CreateHtmlTextWriter())
                _divSkinMarket_Container.Render(tw);
        }

        #endregion Market related methods

        #region Portal related methods

        /// <summary>
        /// Portal counterpart of the company and market searches, using the administration
        /// service's portal search and the portal lookup field.
        /// </summary>
        protected override ActionResult GetPortalsInternal()
        {
            GetPortalByNameSearchResponseMessage response;
            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                GetPortalByNameSearchRequestMessage request;
                request = new GetPortalByNameSearchRequestMessage(CurrentUserContext)
                {
                    Name = GetPortalsInputText,
                };
                response = client.GetPortalByNameSearch(request);
            }

            Model.Portals.Value = (AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(null, response.QueryResult));

            InitializeSkinPortal_FieldElement();
            using (HtmlTextWriter jbTextWriter = CreateHtmlTextWriter())
                _lkpSkinPortal_Field.AutoComplete.Render(jbTextWriter);

            return new EmptyResult();
        }

        protected override ActionResult PortalSelectionInternal(FormCollection frmData)
        {
            AddSkinPortal(Model.Portal.Value.Name.Value, Model.Portal.Value.Id.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Both a selected name and a selected id are needed before anything is added; if either is
        /// missing the list is left as it is.
        /// </summary>
        public ActionResult SelectPortal(string popupModelKey)
        {
            PortalLookupModel cSearchResult = GetModelInstance<PortalLookupModel>(popupModelKey);
            if (cSearchResult != null && cSearchResult.SelectedItemName.HasValue && cSearchResult.SelectedItemId.HasValue)
            {
                AddSkinPortal(cSearchResult.SelectedItemName.Value, cSearchResult.SelectedItemId.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Same string-key duplicate rule, field reset and re-render as the company and market
        /// versions, applied to portals.
        /// </summary>
        private void AddSkinPortal(string portalName, long? portalId)
        {
            if (Model.SkinPortals.Value.All(kvp => (string)kvp.Value.Key != portalId.ToString()))
            {
                KeyValuePairModel keyValuePair = new KeyValuePairModel();
                keyValuePair.Key.Value = portalId.ToString();
                keyValuePair.Value.Value = portalName;
                Model.SkinPortals.Value.AddChildNode(new KeyValuePairModelValueNode(keyValuePair));
            }

            // update autocompletes
            Model.Portal.Value = (new PortalModel());
            RefreshSkinPortalsList();
        }

        /// <summary>
        /// Removes the portal whose key matches the requested id string, then re-renders the portal
        /// list.
        /// </summary>
        protected override ActionResult DeleteSkinPortalAssociationActionInternal()
        {
            KeyValuePairModelValueNode kvpToRemove = Model.SkinPortals.Value.FirstOrDefault(kvp => (string)kvp.Value.Key == this.DeleteSkinPortalAssociationActionAssociatedPortalId.Value.ToString());
            if (kvpToRemove != null)
            {
                Model.SkinPortals.Value.RemoveChildNode(kvpToRemove);
            }

            RefreshSkinPortalsList();

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds and writes the portal association container.
        /// </summary>
        private void RefreshSkinPortalsList()
        {
            InitializeSkinPortal_ContainerElement();

            using (HtmlTextWriter tw = CreateHtmlTextWriter())
                _divSkinPortal_Container.Render(tw);
        }

        #endregion Portal related methods

        #region Menu and footer grid state methods

        /// <summary>
        /// Starts from the base checkbox and checks it when the row's ActivationState is Active.
        /// Any other state keeps whatever the base set. The grid toggle handler flips that same
        /// state, so the box follows it after each re-render.
        /// </summary>
        public override MVCViewCheckBox InitializeMenuDefinitionGridStateCheckBoxElement(MVCViewElement menuDefinitionStateColumn, SkinMenuModelValueNode item, int rowIdxSkinMenuDefinitionGrid)
        {
            MVCViewCheckBox result = base.InitializeMenuDefinitionGridStateCheckBoxElement(menuDefinitionStateColumn, item, rowIdxSkinMenuDefinitionGrid);
            if (item.Value.ActivationState.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active && item.Value.ActivationState.HasValue)
            {
                result.IsChecked = true;
            }

            return result;
        }

        /// <summary>
        /// Footer grid version of the menu state checkbox: checked when the row's ActivationState
        /// is Active.
        /// </summary>
        public override MVCViewCheckBox InitializeFooterDefinitionGridStateCheckBoxElement(MVCViewElement footerDefinitionStateColumn, SkinFooterModelValueNode item, int rowIdxFooterDefinitionGrid)
        {
            MVCViewCheckBox result = base.InitializeFooterDefinitionGridStateCheckBoxElement(footerDefinitionStateColumn, item, rowIdxFooterDefinitionGrid);
            if (item.Value.ActivationState.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active && item.Value.ActivationState.HasValue)
            {
                result.IsChecked = true;
            }

            return result;
        }

        #endregion Menu and footer grid state methods

        /// <summary>
        /// Update and View share one body, so both build the full page the same way.
        /// </summary>
        protected override ActionResult UpdateInternal()
        {
            return GenericActionResultInternal();
        }

        protected override ActionResult ViewInternal()
        {
            return GenericActionResultInternal();
        }

        /// <summary>
        /// Builds the full page. InitModel loads the model, then the standard menu and footer are
        /// merged in with isChangingStandarMenuOption set to false. On a plain load, custom entries
        /// can therefore be deactivated while the standard option is on, but they are never
        /// reactivated. Elements and view actions are built unless AvoidInitializingElements is
        /// set, and the view is returned in both cases.
        /// </summary>
        private ActionResult GenericActionResultInternal()
        {
            InitModel();
            // Menu before footer has no dependency between them; each touches only its own list
            // and bar items.
            UpdateMenuStandardItems(false);
            UpdateFooterStandardItems(false);

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        #region Standard menus and footers

        /// <summary>
        /// Runs when the standard-footer option is toggled. Passing true lets switching the option
        /// off reactivate custom footer entries. The footer grid is then rebuilt and rendered.
        /// </summary>
        protected override ActionResult StandardFooterChangeInternal(FormCollection frmData)
        {
            UpdateFooterStandardItems(true);

            InitializeSkinFooterOptionsDefinition_ContainerElement();

            using (HtmlTextWriter tw = CreateHtmlTextWriter())
            {
                _divSkinFooterOptionsDefinition_Container.Render(tw);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Menu version of the toggle handler: merges or releases the standard menu with
        /// isChangingStandarMenuOption set to true, then re-renders the menu grid.
        /// </summary>
        protected override ActionResult StandardMenuChangeInternal(FormCollection frmData)
        {
            UpdateMenuStandardItems(true);

            InitializeSkinMenuDefinitionGrid_ContainerElement();

            using (HtmlTextWriter tw = CreateHtmlTextWriter())
            {
                _divSkinMenuDefinitionGrid_Container.Render(tw);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Moves a menu entry one place up. The loop finds the list index i of the entry whose
        /// Position equals the requested one. An entry at Position 1 is found but left null, so
        /// nothing moves. The entry is removed at i, reinserted at i-1, and every entry is
        /// renumbered 1..n in list order. Example: with A,B,C at 1,2,3, moving 3 gives i = 2, C
        /// goes to index 1, and the result A,C,B is renumbered 1,2,3. When nothing matches, nothing
        /// is rendered.
        /// </summary>
        protected override ActionResult MenuItemMoveUpInternal(FormCollection frmData)
        {
            SkinMenuModelValueNode itemToMoveUp = null;
            int i = 0;
            foreach (SkinMenuModelValueNode item in Model.CurrentSkinMenuList.Value)
            {
                if (item.Value.Position.Value == MenuItemMoveUpMenuItemPosition.Value && item.Value.Position.HasValue)
                {
                    itemToMoveUp = item.Value.Position.Value > 1 && item.Value.Position.HasValue ? item : null;
                    break;
                }
                i ++;
            }

            if (itemToMoveUp != null)
            {
                Model.CurrentSkinMenuList.Value.RemoveChildNodeAt(i);
                Model.CurrentSkinMenuList.Value.InsertChildNode(i - 1, itemToMoveUp);

                // Renumbering from list order keeps positions contiguous from 1, which the
                // position lookups and the ChildNodesCount bound in these handlers depend on.
                int j = 1;
                foreach (SkinMenuModelValueNode item in Model.CurrentSkinMenuList.Value.ChildNodes)
                {
                    item.Value.Position.Value = j++;
                }

                InitializeSkinMenuDefinitionGrid_ContainerElement();

                using (HtmlTextWriter tw = CreateHtmlTextWriter())
                    _divSkinMenuDefinitionGrid_Container.Render(tw);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Moves a menu entry one place down, mirroring the move-up handler. An entry whose
        /// Position is not below the list count, the last one, is not moved. After removal at i the
        /// list is one shorter, so inserting at i+1 puts the entry after its old successor: moving
        /// A in A,B,C gives B,A,C, renumbered 1,2,3.
        /// </summary>
        protected override ActionResult MenuItemMoveDownInternal(FormCollection frmData)
        {
            SkinMenuModelValueNode itemToMoveUp = null;
            int i = 0;
            foreach (SkinMenuModelValueNode item in Model.CurrentSkinMenuList.Value)
            {
                if (item.Value.Position.Value == MenuItemMoveDownMenuItemPosition.Value && item.Value.Position.HasValue)
                {
                    // The variable name aside, this holds the entry to move down; the Position <
                    // count bound stops the last entry from being moved.
                    itemToMoveUp = item.Value.Position.Value < Model.CurrentSkinMenuList.Value.ChildNodesCount && item.Value.Position.HasValue ? item : null;
                    break;
                }
                i ++;
            }

            if (itemToMoveUp != null)
            {
                Model.CurrentSkinMenuList.Value.RemoveChildNodeAt(i);
                Model.CurrentSkinMenuList.Value.InsertChildNode(i + 1, itemToMoveUp);

                int j = 1;
                foreach (SkinMenuModelValueNode item in Model.CurrentSkinMenuList.Value.ChildNodes)
                {
                    item.Value.Position.Value = j++;
                }

                InitializeSkinMenuDefinitionGrid_ContainerElement();

                using (HtmlTextWriter tw = CreateHtmlTextWriter())
                    _divSkinMenuDefinitionGrid_Container.Render(tw);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Footer version of the menu move-up handler, with the same Position &gt; 1 bound,
        /// renumbering and footer grid re-render.
        /// </summary>
        protected override ActionResult FooterItemMoveUpInternal(FormCollection frmData)
        {
            SkinFooterModelValueNode itemToMoveUp = null;
            int i = 0;
            foreach (SkinFooterModelValueNode item in Model.CurrentSkinFooterList.Value)
            {
                if (item.Value.Position.Value == FooterItemMoveUpFooterItemPosition.Value && item.Value.Position.HasValue)
                {
                    itemToMoveUp = item.Value.Position.Value > 1 && item.Value.Position.HasValue ? item : null;
                    break;
                }
                i ++;
            }

            if (itemToMoveUp != null)
            {
                Model.CurrentSkinFooterList.Value.RemoveChildNodeAt(i);
                Model.CurrentSkinFooterList.Value.InsertChildNode(i - 1, itemToMoveUp);

                int j = 1;
                foreach (SkinFooterModelValueNode item in Model.CurrentSkinFooterList.Value.ChildNodes)
                {
                    item.Value.Position.Value = j++;
                }

                InitializeSkinFooterOptionsDefinition_ContainerElement();

                using (HtmlTextWriter tw = CreateHtmlTextWriter())
                    _divSkinFooterOptionsDefinition_Container.Render(tw);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Footer version of the menu move-down handler; the last footer entry, whose Position
        /// equals the list count, is not moved.
        /// </summary>
        protected override ActionResult FooterItemMoveDownInternal(FormCollection frmData)
        {
            SkinFooterModelValueNode itemToMoveUp = null;
            int i = 0;
            foreach (SkinFooterModelValueNode item in Model.CurrentSkinFooterList.Value)
            {
                if (item.Value.Position.Value == FooterItemMoveDownFooterItemPosition.Value && item.Value.Position.HasValue)
                {
                    itemToMoveUp = item.Value.Position.Value < Model.CurrentSkinFooterList.Value.ChildNodesCount && item.Value.Position.HasValue ? item : null;
                    break;
                }
                i ++;
            }

            if (itemToMoveUp != null)
            {
                Model.CurrentSkinFooterList.Value.RemoveChildNodeAt(i);
                Model.CurrentSkinFooterList.Value.InsertChildNode(i + 1, itemToMoveUp);

                int j = 1;
                foreach (SkinFooterModelValueNode item in Model.CurrentSkinFooterList.Value.ChildNodes)
                {
                    item.Value.Position.Value = j++;
                }

                InitializeSkinFooterOptionsDefinition_ContainerElement();

                using (HtmlTextWriter tw = CreateHtmlTextWriter())
                    _divSkinFooterOptionsDefinition_Container.Render(tw);
            }

            return new EmptyResult();
        }

        #region Popup methods

        /// <summary>
        /// Popup callback after a footer option is created. The whole controller Model is replaced
        /// by the model stored under the popup key, so edits made in the popup become the current
        /// state. A create success message is then added and the footer grid is re-rendered. The
        /// cast throws InvalidCastException if the stored instance is not a SkinEditionModel.
        /// </summary>
        protected override ActionResult OnCreateFooterOptionInternal()
        {
            this.Model = (SkinEditionModel)GetModelInstance<MVCInstanceModelBase>(OnCreateFooterOptionPopupModelKey);
            AddMessageToPanel(MessageType.OK, BuildEntitiesSuccessMessages("Community.Administration.SkinFooter", "Footer option", MessageTypeEnum.Create.GetHashCode()));

            this.RefreshSkinFooter();

            return new EmptyResult();
        }

        /// <summary>
        /// Same as the create callback, but the success message uses the Update message type.
        /// </summary>
        protected override ActionResult OnUpdateFooterOptionInternal()
        {
            this.Model = (SkinEditionModel)GetModelInstance<MVCInstanceModelBase>(OnUpdateFooterOptionPopupModelKey);
            AddMessageToPanel(MessageType.OK, BuildEntitiesSuccessMessages("Community.Administration.SkinFooter", "Footer option", MessageTypeEnum.Update.GetHashCode()));

            this.RefreshSkinFooter();

            return new EmptyResult();
        }

        /// <summary>
        /// Menu option update callback: takes over the popup's model, reports an update and
        /// re-renders the menu grid.
        /// </summary>
        protected override ActionResult OnUpdateMenuOptionInternal()
        {
            this.Model = (SkinEditionModel)GetModelInstance<MVCInstanceModelBase>(OnUpdateMenuOptionPopupModelKey);
            AddMessageToPanel(MessageType.OK, BuildEntitiesSuccessMessages("Community.Administration.SkinMenu", "Menu option", MessageTypeEnum.Update.GetHashCode()));

            this.RefreshSkinMenu();
            return new EmptyResult();
        }

        /// <summary>
        /// Menu option create callback: takes over the popup's model, reports a create and
        /// re-renders the menu grid.
        /// </summary>
        protected override ActionResult OnCreateMenuOptionInternal()
        {
            this.Model = (SkinEditionModel)GetModelInstance<MVCInstanceModelBase>(OnCreateMenuOptionPopupModelKey);
            AddMessageToPanel(MessageType.OK, BuildEntitiesSuccessMessages("Community.Administration.SkinMenu", "Menu option", MessageTypeEnum.Create.GetHashCode()));

            this.RefreshSkinMenu();

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds and writes the menu grid container after a popup callback has swapped in the
        /// new model.
        /// </summary>
        private void RefreshSkinMenu()
        {
            InitializeSkinMenuDefinitionGrid_ContainerElement();

            using (HtmlTextWriter tw = CreateHtmlTextWriter())
                _divSkinMenuDefinitionGrid_Container.Render(tw);
        }

        /// <summary>
        /// Rebuilds and writes the footer options container after a popup callback.
        /// </summary>
        private void RefreshSkinFooter()
        {
            InitializeSkinFooterOptionsDefinition_ContainerElement();

            using (HtmlTextWriter tw = CreateHtmlTextWriter())
                _divSkinFooterOptionsDefinition_Container.Render(tw);
        }

        #endregion Popup methods

        #region Remove items

        /// <summary>
        /// Removes the footer entry at the requested Position and renumbers the rest 1..n, closing
        /// the gap: removing 2 from 1,2,3 leaves 1,2. A Position with no entry leaves both the list
        /// and the client untouched.
        /// </summary>
        protected override ActionResult RemoveFooterItemInternal(FormCollection frmData)
        {
            SkinFooterModelValueNode itemToRemove = Model.CurrentSkinFooterList.Value.FirstOrDefault(obj => obj.Value.Position.Value == RemoveFooterItemFooterItemPosition.Value && obj.Value.Position.HasValue);
            if (itemToRemove != null)
            {
                Model.CurrentSkinFooterList.Value.RemoveChildNode(itemToRemove);
                int i = 1;
                foreach (SkinFooterModelValueNode item in Model.CurrentSkinFooterList.Value.ChildNodes)
                {
                    item.Value.Position.Value = i++;
                }

                InitializeSkinFooterOptionsDefinition_ContainerElement();

                using (HtmlTextWriter tw = CreateHtmlTextWriter())
                    _divSkinFooterOptionsDefinition_Container.Render(tw);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Menu version of the remove handler: removes the entry at the requested Position,
        /// renumbers the rest from 1 and re-renders the menu grid.
        /// </summary>
        protected override ActionResult RemoveMenuItemInternal(FormCollection frmData)
        {
            SkinMenuModelValueNode itemToRemove = Model.CurrentSkinMenuList.Value.FirstOrDefault(obj => obj.Value.Position.Value == RemoveMenuItemMenuItemPosition.Value && obj.Value.Position.HasValue);

            if (itemToRemove != null)
            {
                Model.CurrentSkinMenuList.Value.RemoveChildNode(itemToRemove);
                int i = 1;
                foreach (SkinMenuModelValueNode item in Model.CurrentSkinMenuList.Value.ChildNodes)
                {
                    item.Value.Position.Value = i++;
                }

                InitializeSkinMenuDefinitionGrid_ContainerElement();

                using (HtmlTextWriter tw = CreateHtmlTextWriter())
                    _divSkinMenuDefinitionGrid_Container.Render(tw);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Toggles a menu entry between Active and Deleted. Any other ActivationState matches
        /// neither case and stays as it is, but the grid is still re-rendered. Deleted only marks
        /// the row: the entry stays in the list and is still sent on save.
        /// </summary>
        protected override ActionResult MenuDefinitionGridStateCheckBoxChangeInternal(FormCollection frmData)
        {
            SkinMenuModelValueNode itemToSwitch = Model.CurrentSkinMenuList.Value.FirstOrDefault(obj => obj.Value.Position.Value == MenuDefinitionGridStateCheckBoxChangeMenuItemPosition.Value && obj.Value.Position.HasValue);
            if (itemToSwitch != null)
            {
                switch (itemToSwitch.Value.ActivationState.Value)
                {
                    case Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active:
                        itemToSwitch.Value.ActivationState.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Deleted;
                        break;
                    case Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Deleted:
                        itemToSwitch.Value.ActivationState.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
                        break;
                }

                InitializeSkinMenuDefinitionGrid_ContainerElement();

                using (HtmlTextWriter tw = CreateHtmlTextWriter())
                    _divSkinMenuDefinitionGrid_Container.Render(tw);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Footer version of the Active/Deleted toggle, re-rendering the footer options container.
        /// </summary>
        protected override ActionResult FooterDefinitionGridStateCheckBoxChangeInternal(FormCollection frmData)
        {
            SkinFooterModelValueNode itemToSwitch = Model.CurrentSkinFooterList.Value.FirstOrDefault(obj => obj.Value.Position.Value == FooterDefinitionGridStateCheckBoxChangeFooterItemPosition.Value && obj.Value.Position.HasValue);
            if (itemToSwitch != null)
            {
                switch (itemToSwitch.Value.ActivationState.Value)
                {
                    case Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active:
                        itemToSwitch.Value.ActivationState.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Deleted;
                        break;
                    case Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Deleted:
                        itemToSwitch.Value.ActivationState.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
                        break;
                }

                InitializeSkinFooterOptionsDefinition_ContainerElement();

                using (HtmlTextWriter tw = CreateHtmlTextWriter())
                    _divSkinFooterOptionsDefinition_Container.Render(tw);
            }

            return new EmptyResult();
        }

        #endregion Remove items

        /// <summary>
        /// Merges the standard menu into the skin's menu list when the StandardMenu flag is true.
        /// The standard bar items are loaded once and kept in Model.MenuBarItems. Old standard
        /// entries are removed, fresh ones are inserted at the front, custom entries are renumbered
        /// to follow them, and every custom entry is set to Deleted. When the flag is false or
        /// unset, only an actual toggle sets custom entries back to Active; a plain page load
        /// leaves them as stored.
        /// </summary>
        private void UpdateMenuStandardItems(bool isChangingStandarMenuOption)
        {
            if (Model.CurrentSkin.Value.StandardMenu.Value.HasValue && Model.CurrentSkin.Value.StandardMenu.Value.Value)
            {
                if (Model.MenuBarItems == null || !Model.MenuBarItems.Any())
                {
                    SetStandardMenuItems();
                }

                // Removal must come before adding, or the standard entries would appear twice;
                // positions are set after adding because custom numbering starts at the bar item
                // count.
                RemoveStandardItems(true);

                AddStandardMenuItems();

                SetBarItemsPositions(true, true);

                SetCustomMenuItemsActivationState(true, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Deleted);
            }
            else
            {
                if (isChangingStandarMenuOption)
                    SetCustomMenuItemsActivationState(true, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active);
            }
        }

        /// <summary>
        /// Footer counterpart of UpdateMenuStandardItems, driven by the StandardFooter flag and
        /// Model.FooterBarItems.
        /// </summary>
        private void UpdateFooterStandardItems(bool isChangingStandarMenuOption)
        {
            if (Model.CurrentSkin.Value.StandardFooter.Value.HasValue && Model.CurrentSkin.Value.StandardFooter.Value.Value)
            {
                if (Model.FooterBarItems == null || !Model.FooterBarItems.Any())
                {
                    SetStandardFooterItems();
                }

                RemoveStandardItems(false);

                AddStandardFooterItems();

                SetBarItemsPositions(false, true);

                SetCustomFooterItemsActivationState(true, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Deleted);
            }
            else
            {
                if (isChangingStandarMenuOption)
                    SetCustomFooterItemsActivationState(true, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active);
            }
        }

        /// <summary>
        /// Gives custom entries (those with no standard marker) positions that follow the standard
        /// ones, starting at the bar item count plus one. Example: 3 standard menu items and two
        /// custom entries give the custom ones positions 4 and 5. Standard entries keep the 1..k
        /// positions that AddStandardMenuItems set. With isCustom false nothing changes; every
        /// caller here passes true.
        /// </summary>
        private void SetBarItemsPositions(bool isMenu, bool isCustom)
        {
            if (isMenu && isCustom != false)
            {
                int currentPosition = Model.MenuBarItems.Count;
                IEnumerable<SkinMenuModelValueNode> menuItems = Model.CurrentSkinMenuList.Value.Where((SkinMenuModelValueNode menuItem) => isCustom && string.IsNullOrEmpty(menuItem.Value.StandardOptionScreenCode.Value));
                foreach (SkinMenuModelValueNode item in menuItems)
                {
                    item.Value.Position.Value = currentPosition + 1;
                    currentPosition ++;
                }
            }
            else if (!isMenu)
            {
                if (isCustom)
                {
                    int currentPosition = Model.FooterBarItems.Count;
                    IEnumerable<SkinFooterModelValueNode> menuItems = Model.CurrentSkinFooterList.Value.Where((SkinFooterModelValueNode menuItem) => isCustom && string.IsNullOrEmpty(menuItem.Value.FooterItemType.Value));
                    foreach (SkinFooterModelValueNode item in menuItems)
                    {
                        item.Value.Position.Value = currentPosition + 1;
                        currentPosition ++;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the standard menu bar items from the skin configuration, passing the skin's
        /// ExtraQueryParams or an empty string when it has none.
        /// </summary>
        private void SetStandardMenuItems()
        {
            string extraQueryParams = Model.CurrentSkin.Value.ExtraQueryParams.HasValue ? Model.CurrentSkin.Value.ExtraQueryParams.Value : string.Empty;
            Model.MenuBarItems = MenuHelper.LoadMenuFromSkinConfiguration(Fenlalio.CommonLibrary.Common.ControllerType.None, null, extraQueryParams);
        }

        /// <summary>
        /// Loads the standard footer items from the footer widget, passing IsCCE() through as the
        /// argument.
        /// </summary>
        private void SetStandardFooterItems()
        {
            Model.FooterBarItems = Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets.MVCViewFooterWidget.GetStandardFooterItems(IsCCE());
        }

        /// <summary>
        /// Removes every entry that carries a standard marker, leaving only custom entries: a
        /// non-empty StandardOptionScreenCode for menus, or a non-empty FooterItemType for footers.
        /// The matches are copied to a list first, so the removals run after the query has finished
        /// enumerating the tree. If the list has no value, nothing happens.
        /// </summary>
        private void RemoveStandardItems(bool isMenuItems)
        {
            if (isMenuItems)
                {
                    if (Model.CurrentSkinMenuList.HasValue)
                    {
                        List<SkinMenuModelValueNode> toDelete = Model.CurrentSkinMenuList.Value.Where((SkinMenuModelValueNode menuItem) => !string.IsNullOrEmpty(menuItem.Value.StandardOptionScreenCode.Value)).ToList();
                        toDelete.ForEach(x => Model.CurrentSkinMenuList.Value.RemoveChildNode(x));
                    }
                }
                else
                {
                    if (Model.CurrentSkinFooterList.HasValue)
                    {
                        List<SkinFooterModelValueNode> toDelete = Model.CurrentSkinFooterList.Value.Where((SkinFooterModelValueNode menuItem) => !string.IsNullOrEmpty(menuItem.Value.FooterItemType.Value)).ToList();
                        toDelete.ForEach(x => Model.CurrentSkinFooterList.Value.RemoveChildNode(x));
                    }
                }
        }

        /// <summary>
        /// Turns each standard menu bar item into a menu entry and inserts it at index i, so
        /// standard items take the first places in bar order, ahead of custom entries. Each entry
        /// gets Position i+1, the master language from app settings, the Active state, and a
        /// translator label with the bar item's fallback text in the Menu scope.
        /// StandardOptionScreenCode is set from the bar item's screen code, which marks the entry
        /// as standard for later removal and filtering.
        /// </summary>
        private void AddStandardMenuItems()
        {
            for (int i = 0; i < Model.MenuBarItems.Count; i++)
            {
                MenuBarItem barItem = Model.MenuBarItems[i];

                SkinMenuModel modelItem = new SkinMenuModel();
                modelItem.Position.Value = i + 1;
                modelItem.DefaultLanguage.Value = ConfigurationManager.AppSettings[@"MasterLanguageCode"];
                modelItem.ActivationState.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;

                TranslatorValueWrapper labelWrapper = new TranslatorValueWrapper()
                {
                    DefaultValue = new StringValueWrapper(barItem.TranslatorFallBackLabel),
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Menu,
                    ScreenCode = barItem.TranslatorSentenceCode
                };

                modelItem.Label = labelWrapper;

                // Name and URL are set to the language chosen in the menu language selector, and
                // Name takes the label's text for that language.
                modelItem.Name.DesiredLanguage = Model.MultiLanguageSelectedMenuOption.Value;
                modelItem.Name.Value = labelWrapper.Value;
                modelItem.URL.DesiredLanguage = Model.MultiLanguageSelectedMenuOption.Value;

                // UrlCode is used over ScreenCode when present. A non-blank ReleaseName must match
                // an ApplicationNamesEnum member name, because Enum.Parse throws ArgumentException
                // otherwise; a blank one gives null.
                string code = string.IsNullOrEmpty(barItem.UrlCode) ? barItem.ScreenCode : barItem.UrlCode;
                var releaseName = !string.IsNullOrWhiteSpace(barItem.ReleaseName) ? (Fenlalio.CommonLibrary.Common.ApplicationNamesEnum?)System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum), barItem.ReleaseName) : null;
                // Login items link to the login URL for this skin's code; all other items link to
                // the screen link for the code, action and release.
                string urlLink = barItem.MenuItemType == MenuBarItemTypeEnum.Login ? Fenlalio.CommonLibrary.Helpers.SessionHelper.GetLoginUrl(Model.CurrentSkin.Value.Code.Value) : GetScreenLink(code, barItem.Action, releaseName);

                // The skin name and the bar item's extra query parameters are added only when the
                // link points at this request's host, and the result is stored HTML-encoded.
                modelItem.URL.Value = UpdateUrl(urlLink, null, true, true, barItem.ExtraQueryParameters);
                modelItem.StandardOptionScreenCode.Value = barItem.ScreenCode;
                SkinMenuModelValueNode modelValueNode = new SkinMenuModelValueNode();
                modelValueNode.Value = modelItem;
                // The list is created on first use, so the insert has a target when the skin had
                // no menu entries.
                if (Model.CurrentSkinMenuList.Value == null)
                {
                    Model.CurrentSkinMenuList.Value = new NodeBase<SkinMenuModelValueNode>();
                }

                Model.CurrentSkinMenuList.Value.InsertChildNode(i, modelValueNode);
            }
        }

        /// <summary>
        /// Footer counterpart of AddStandardMenuItems: entries are inserted at the front with
        /// positions 1..k, the master language, the Active state and a label in the Footer scope.
        /// </summary>
        private void AddStandardFooterItems()
        {
            for (int i = 0; i < Model.FooterBarItems.Count; i++)
            {
                FooterBarItem barItem = Model.FooterBarItems[i];

                SkinFooterModel modelItem = new SkinFooterModel();
                modelItem.Position.Value = i + 1;
                modelItem.DefaultLanguage.Value = ConfigurationManager.AppSettings[@"MasterLanguageCode"];
                modelItem.ActivationState.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;

                TranslatorValueWrapper labelWrapper = new TranslatorValueWrapper()
                {
                    DefaultValue = new StringValueWrapper(barItem.TranslatorFallBackLabel),
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Footer,
                    ScreenCode = barItem.TranslatorSentenceCode
                };

                modelItem.Label = labelWrapper;

                modelItem.Name.DesiredLanguage = Model.MultiLanguageSelectedMenuOption.Value;
                modelItem.Name.Value = labelWrapper.Value;
                modelItem.URL.DesiredLanguage = Model.MultiLanguageSelectedMenuOption.Value;

                string url;
                // A fixed Href is used as is; otherwise the link is built from the codes the same
                // way as for menu items, with no login case.
                if (!string.IsNullOrEmpty(barItem.Href))
                {
                    url = barItem.Href;
                }
                else
                 {
                     string code = string.IsNullOrEmpty(barItem.UrlCode) ? barItem.ScreenCode : barItem.UrlCode;
                    var releaseName = !string.IsNullOrWhiteSpace(barItem.ReleaseName) ? (Fenlalio.CommonLibrary.Common.ApplicationNamesEnum?)System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum), barItem.ReleaseName) : null;
                    url = GetScreenLink(code, barItem.Action, releaseName);
                 }

                // Unlike menu items, no extra query parameters are appended here; only the skin
                // name is added for links to this host.
                modelItem.URL.Value = UpdateUrl(url, null, true, true);
                // FooterItemType marks this entry as standard for RemoveStandardItems and for the
                // custom-entry filters.
                modelItem.FooterItemType.Value = barItem.FooterItemType.ToString();

                SkinFooterModelValueNode modelValueNode = new SkinFooterModelValueNode();
                modelValueNode.Value = modelItem;
                if (Model.CurrentSkinFooterList.Value == null)
                {
                    Model.CurrentSkinFooterList.Value = new NodeBase<SkinFooterModelValueNode>();
                }

                Model.CurrentSkinFooterList.Value.InsertChildNode(i, modelValueNode);
            }
        }

        /// <summary>
        /// Sets the given state on custom entries (empty StandardOptionScreenCode) when isCustom is
        /// true, or on standard entries when it is false. &amp;&amp; binds tighter than ||, so the
        /// filter reads as those two alternatives. Nothing happens when the list has no value.
        /// </summary>
        private void SetCustomMenuItemsActivationState(bool isCustom, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract baseStateDataContract)
        {
            if (Model.CurrentSkinMenuList.HasValue)
            {
                List<SkinMenuModelValueNode> menuItems = Model.CurrentSkinMenuList.Value.Where((SkinMenuModelValueNode menuItem) => isCustom && string.IsNullOrEmpty(menuItem.Value.StandardOptionScreenCode.Value) || !isCustom && !string.IsNullOrEmpty(menuItem.Value.StandardOptionScreenCode.Value)).ToList();
                menuItems.ForEach(x => x.Value.ActivationState.Value = baseStateDataContract);
            }
        }

        /// <summary>
        /// Footer counterpart, using FooterItemType as the standard marker.
        /// </summary>
        private void SetCustomFooterItemsActivationState(bool isCustom, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract baseStateDataContract)
        {
            if (Model.CurrentSkinFooterList.HasValue)
            {
                List<SkinFooterModelValueNode> menuItems = Model.CurrentSkinFooterList.Value.Where((SkinFooterModelValueNode menuItem) => isCustom && string.IsNullOrEmpty(menuItem.Value.FooterItemType.Value) || !isCustom && !string.IsNullOrEmpty(menuItem.Value.FooterItemType.Value)).ToList();
                menuItems.ForEach(x => x.Value.ActivationState.Value = baseStateDataContract);
            }
        }

        #endregion Standard menus and footers

        #region MultiLanguage items methods

        /// <summary>
        /// After the base sets up the model, the footer, menu-option and footer-option language
        /// selectors all start on the MasterLanguageCode from app settings. The contact Email and
        /// ScheduleInfo fields are set to show the footer language, so their first render matches
        /// the footer selector.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            base.InitializeModelAttributes();
            Model.MultiLanguageSelectedFooter.Value = ConfigurationManager.AppSettings[@"MasterLanguageCode"];
            Model.MultiLanguageSelectedMenuOption.Value = ConfigurationManager.AppSettings[@"MasterLanguageCode"];
            Model.MultiLanguageSelectedFooterOption.Value = ConfigurationManager.AppSettings[@"MasterLanguageCode"];
            Model.CurrentContacts.Value.Email.DesiredLanguage = Model.MultiLanguageSelectedFooter.Value;
            Model.CurrentContacts.Value.ScheduleInfo.DesiredLanguage = Model.MultiLanguageSelectedFooter.Value;
        }

        /// <summary>
        /// Retargets the base language selector at the footer. Its id and name become
        /// "selMultiLanguageSelectFooter", and it reads and writes
        /// Model.MultiLanguageSelectedFooter. One option is built per entry in
        /// Model.MultiLanguages, with text and value both set to the language code; an option is
        /// selected when it equals the current footer language.
        /// </summary>
        public override void InitializeMultiLanguageSelectElement()
        {
            base.InitializeMultiLanguageSelectElement();
            _selMultiLanguageSelect.Id = "selMultiLanguageSelectFooter";
            _selMultiLanguageSelect.Name = "selMultiLanguageSelectFooter";
            _selMultiLanguageSelect.ValueNode = () => Model.MultiLanguageSelectedFooter;
            _selMultiLanguageSelect.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>((PrimitiveValueNodeCollectionBase<StringValueNode, string>)Model.MultiLanguages, (StringValueNode itemMultiLanguageSelect) => new MVCViewOption(null)
            {
                Text = (IValueWrapper<string>)itemMultiLanguageSelect,
                Value = (IValueWrapper<string>)itemMultiLanguageSelect,
                Selected = Model.MultiLanguageSelectedFooter.HasValue && Model.MultiLanguageSelectedFooter.Value.Equals(itemMultiLanguageSelect.Value)
            });

            // Registering the identifier on the model value ties that value to the select's name.
            // The identifier's translated label, with "Data Language" as fallback, is reused as
            // the text of the associated label element.
            MVCViewElementNodeIdentifier multiLanguageSelectIdentifier = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelectedFooter)
            {
                Name = "selMultiLanguageSelectFooter"
            };

            Model.MultiLanguageSelectedFooter.NodeId = (INodeIdentifier)multiLanguageSelectIdentifier;

            multiLanguageSelectIdentifier.Label = new TranslatorValueWrapper()
            {
                ScreenCode = "Community.Administration.SkinEdition.selMultiLanguageSelect",
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Suffix,
                DefaultValue = new StringValueWrapper("Data Language")
            };
            MVCViewLabel viewLabel = new MVCViewLabel(null)
            {
                Id = "MultiLanguageSelectFooterLabel",
                Controller = this,
                Text = multiLanguageSelectIdentifier.Label
            };

            _selMultiLanguageSelect.AssociatedLabel = viewLabel;
        }

        /// <summary>
        /// The contact fields' display language is switched before the base handler runs, so
        /// anything the base re-renders shows the newly selected footer language.
        /// </summary>
        protected override ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            Model.CurrentContacts.Value.Email.DesiredLanguage = Model.MultiLanguageSelectedFooter.Value;
            Model.CurrentContacts.Value.ScheduleInfo.DesiredLanguage = Model.MultiLanguageSelectedFooter.Value;
            return base.MultiLanguageChangeInternal(frmData);
        }

        /// <summary>
        /// Replaces the base name cell of the menu grid. The span id ends in the row index (row 3
        /// gives spnMenuDefinitionGridNameSpan_3), so each row's span is distinct. A missing row
        /// gets an empty span. Otherwise a label, which standard entries carry, is used first; the
        /// Name, set to show the user's current language, is the fallback; with neither, the text
        /// is null.
        /// </summary>
        public override MVCViewSpan InitializeMenuDefinitionGridNameSpanElement(MVCViewElement menuDefinitionNameColumn, SkinMenuModelValueNode item, int rowIdxSkinMenuDefinitionGrid)
        {
            MVCViewSpan result = new MVCViewSpan(null)
            {
                Controller = this,
                Id = (string.Format("spnMenuDefinitionGridNameSpan_{0}", rowIdxSkinMenuDefinitionGrid)),
                ParentElement = menuDefinitionNameColumn
            };

            if (item == null || !item.HasValue)
            {
                result.Text = null;
                return result;
            }

            if (item.Value.Name != null)
                item.Value.Name.DesiredLanguage = (CurrentUserContext.CurrentLanguage);

            if (item.Value.Label != null && item.Value.Label.HasValue)
            {
                result.Text = item.Value.Label;
            }
            else if (item.Value.Name != null && item.Value.Name.HasValue)
            {
                result.Text = (IValueWrapper<string>)item.Value.Name;
            }
            else
            {
                result.Text = null;
            }

            return result;
        }

        /// <summary>
        /// Before the base builds the URL cell, the URL is set to the user's current language. For
        /// entries with a non-empty label, the stored URL is rewritten to carry a currentLanguage
        /// query value when it points at this host. That rewrite changes the model itself; SkinSave
        /// removes currentLanguage again from the same labelled entries before sending them.
        /// </summary>
        public override MVCViewSpan InitializeMenuDefinitionGridURLSpanElement(MVCViewElement menuDefinitionURLColumn, SkinMenuModelValueNode item, int rowIdxSkinMenuDefinitionGrid)
        {
            if (item != null && item.HasValue && item.Value.URL != null)
                item.Value.URL.DesiredLanguage = CurrentUserContext.CurrentLanguage;

            if (item != null && item.HasValue && item.Value.Label != null && !string.IsNullOrEmpty(item.Value.Label.Value) && item.Value.URL != null)
            {
                item.Value.URL.Value = UpdateUrl(item.Value.URL.Value, CurrentUserContext.CurrentLanguage, false, true);
            }

            return base.InitializeMenuDefinitionGridURLSpanElement(menuDefinitionURLColumn, item, rowIdxSkinMenuDefinitionGrid);
        }

        /// <summary>
        /// Sets the footer entry's Name to the user's current language before the base builds the
        /// name cell.
        /// </summary>
        public override MVCViewSpan InitializeFooterDefinitionGridNameSpanElement(MVCViewElement footerDefinitionNameColumn, SkinFooterModelValueNode item, int rowIdxFooterDefinitionGrid)
        {
            if (item != null && item.HasValue && item.Value.Name != null)
                item.Value.Name.DesiredLanguage = (CurrentUserContext.CurrentLanguage);

            return base.InitializeFooterDefinitionGridNameSpanElement(footerDefinitionNameColumn, item, rowIdxFooterDefinitionGrid);
        }

        /// <summary>
        /// Footer version of the menu URL cell: applies the current language to the URL and adds
        /// currentLanguage to labelled entries' links to this host before the base builds the cell.
        /// </summary>
        public override MVCViewSpan InitializeFooterDefinitionGridURLSpanElement(MVCViewElement footerDefinitionURLColumn, SkinFooterModelValueNode item, int rowIdxFooterDefinitionGrid)
        {
            if (item != null && item.HasValue && item.Value.URL != null)
                item.Value.URL.DesiredLanguage = CurrentUserContext.CurrentLanguage;

            if (item != null && item.HasValue && item.Value.Label != null && !string.IsNullOrEmpty(item.Value.Label.Value) && item.Value.URL != null)
            {
                item.Value.URL.Value = UpdateUrl(item.Value.URL.Value, CurrentUserContext.CurrentLanguage, false, true);
            }

            return base.InitializeFooterDefinitionGridURLSpanElement(footerDefinitionURLColumn, item, rowIdxFooterDefinitionGrid);
        }

        /// <summary>
        /// The container's CSS class from the base is cleared to an empty string.
        /// </summary>
        public override void InitializeMultiLanguageElementsContainerElement()
        {
            base.InitializeMultiLanguageElementsContainerElement();
            _divMultiLanguageElementsContainer.CssClass = @"";
        }

        /// <summary>
        /// Overrides the base styling of the language change span: italic, normal weight, and a
        /// fixed set of label classes.
        /// </summary>
        public override void InitializeMultiLanguageChangeSpanElement()
        {
            base.InitializeMultiLanguageChangeSpanElement();
            _spnMultiLanguageChangeSpan.FontStyle = @"italic";
            _spnMultiLanguageChangeSpan.FontWeight = @"normal";
            _spnMultiLanguageChangeSpan.CssClass = @"Bold Label Width30 AlignRight formLabelField";
        }

        #endregion MultiLanguage items methods

        #region Save Skin methods

        /// <summary>
        /// First step of saving. It asks the administration service whether the companies, markets
        /// and portals chosen here are already tied to other skins. Each association key must parse
        /// as a long, or long.Parse throws. Id lists are sent only when non-empty, and SkinId only
        /// when the skin has one. If warnings come back, a confirmation dialog and a script that
        /// opens it are written instead of saving; SaveSkinInternal saves after confirmation.
        /// </summary>
        protected override ActionResult PreSaveSkinInternal(FormCollection frmData)
        {
            bool hasAssociationsToWarn = false;
            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                var request = new HasAssociatedSkinsRequestMessage(CurrentUserContext);
                if (Model.SkinCompanies.Value.Any())
                {
                    request.CompanyIds = new EntityIdListDataRecord();
                    foreach (KeyValuePairModelValueNode companyKeyValue in Model.SkinCompanies.Value)
                    {
                        request.CompanyIds.Add(long.Parse(companyKeyValue.Value.Key.Value));
                    }
                }

                if (Model.SkinMarkets.Value.Any())
                {
                    request.MarketIds = new EntityIdListDataRecord();
                    foreach (KeyValuePairModelValueNode marketKeyValue in Model.SkinMarkets.Value)
                    {
                        request.MarketIds.Add(long.Parse(marketKeyValue.Value.Key.Value));
                    }
                }

                if (Model.SkinPortals.Value.Any())
                {
                    request.PortalIds = new EntityIdListDataRecord();
                    foreach (KeyValuePairModelValueNode portalKeyValue in Model.SkinPortals.Value)
                    {
                        request.PortalIds.Add(long.Parse(portalKeyValue.Value.Key.Value));
                    }
                }

                if (Model.CurrentSkin.Value.Id != null && Model.CurrentSkin.Value.Id.HasValue)
                {
                    if (Model.CurrentSkin.Value.Id.Value.HasValue)
                        request.SkinId = Model.CurrentSkin.Value.Id.Value.Value;
                }

                var response = client.HasAssociatedSkins(request);

                // A warning line is built for each result item with a skin name, one per non-empty
                // company, market and portal name, so one item can give up to three lines. Items
                // without a skin name add nothing. If no line results, the save still goes ahead.
                if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0)
                {
                    Model.ConfirmMessages.Value = new NodeBase<StringValueNode>();
                    foreach (var item in response.QueryResult.Items)
                    {
                        if (!string.IsNullOrEmpty(item.SkinName))
                        {
                            if (!string.IsNullOrEmpty(item.CompanyName))
                            {
                                string message = string.Format(CommunitySentences.AdministrationMessages.CompanyHasAssociatedSkin.Value, item.CompanyName, item.SkinName);
                                Model.ConfirmMessages.Value.AddChildNode(new StringValueNode(message));
                            }

                            if (!string.IsNullOrEmpty(item.MarketName))
                            {
                                string message = string.Format(CommunitySentences.AdministrationMessages.MarketHasAssociatedSkin.Value, item.MarketName, item.SkinName);
                                Model.ConfirmMessages.Value.AddChildNode(new StringValueNode(message));
                            }

                            if (!string.IsNullOrEmpty(item.PortalName))
                            {
                                string message = string.Format(CommunitySentences.AdministrationMessages.PortalHasAssociatedSkin.Value, item.PortalName, item.SkinName);
                                Model.ConfirmMessages.Value.AddChildNode(new StringValueNode(message));
                            }
                        }
                    }

                    if (Model.ConfirmMessages.Value.ChildNodesCount > 0)
                    {
                        hasAssociationsToWarn = true;
                    }
                }
            }

            // With no warnings the skin is saved at once and SkinSave writes its own messages or
            // redirect.
            if (!hasAssociationsToWarn)
            {
                SkinSave();
                return new EmptyResult();
            }
            else
            {
                InitializeSaveConfirmationDialogElement();
                using (HtmlTextWriter tw = CreateHtmlTextWriter())
                {
                    _mdboxSaveConfirmationDialog.Render(tw);
                }

                // The throwaway button only gives the open-dialog trigger an element to render
                // against. The script it writes targets the dialog id mdboxSaveConfirmationDialog.
                MVCViewElement btnSave = new MVCViewButton(null)
                {
                    Controller = this
                };

                MVCViewElementOpenModalDialogBoxTrigger openDialogTrigger = new MVCViewElementOpenModalDialogBoxTrigger()
                {
                    ModalDialogId = "mdboxSaveConfirmationDialog"
                };

                using (HtmlTextWriter tw = CreateHtmlTextWriter())
                {
                    tw.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                    openDialogTrigger.Render(btnSave, tw, string.Empty);
                    tw.Write("</script>");
                }

                return new EmptyResult();
            }
        }

        /// <summary>
        /// Second step after the user confirms the dialog: saves without checking associations
        /// again.
        /// </summary>
        protected override ActionResult SaveSkinInternal(FormCollection frmData)
        {
            SkinSave();
            return new EmptyResult();
        }

        /// <summary>
        /// Prepares and sends the skin. Contacts and skin get the master language from app settings
        /// when they have no default language. Labelled menu and footer entries lose the
        /// currentLanguage value that grid rendering added to their URLs, and each localized HTML
        /// login value has its archive links encoded. The service is called only when Model.IsValid
        /// is true; an invalid model ends here with no message from this method.
        /// </summary>
        private void SkinSave()
        {
            if (Model.CurrentContacts.HasValue && !Model.CurrentContacts.Value.DefaultLanguage.HasValue)
            {
                Model.CurrentContacts.Value.DefaultLanguage.Value = ConfigurationManager.AppSettings[@"MasterLanguageCode"];
            }

            if (Model.CurrentSkin.HasValue && !Model.CurrentSkin.Value.DefaultLanguage.HasValue)
            {
                Model.CurrentSkin.Value.DefaultLanguage.Value = ConfigurationManager.AppSettings[@"MasterLanguageCode"];
            }

            foreach (SkinMenuModelValueNode item in Model.CurrentSkinMenuList.Value.Where(x => x.Value.Label != null && !string.IsNullOrEmpty(x.Value.Label.Value)))
            {
                item.Value.URL.Value = GetUrlWithoutCurrentLanguage(item.Value.URL.Value);
            }

            foreach (SkinFooterModelValueNode item in Model.CurrentSkinFooterList.Value.Where(x => x.Value.Label != null && !string.IsNullOrEmpty(x.Value.Label.Value)))
            {
                item.Value.URL.Value = GetUrlWithoutCurrentLanguage(item.Value.URL.Value);
            }

            foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode item in Model.CurrentSkin.Value.HTMLLoginCode.GetAllValues())
            {
                // Every language value of the HTML login code is re-encoded in place through the
                // TinyMCE script helper before the model is adapted.
                item.Value = MVCViewTinyMCEScript.encodeArquiveLinks(item.Value);
            }

            if (Model.IsValid)
            {
                using (AdministrationServiceClient client = new AdministrationServiceClient())
                {
                    // The adapters turn the skin, menu list, footer list and contacts into service
                    // contracts, so every entry in the lists, including Deleted ones, is sent.
                    AlneDex.Services.Community.Contracts.Administration.SkinSaveRequestMessage request = new AlneDex.Services.Community.Contracts.Administration.SkinSaveRequestMessage(CurrentUserContext)
                    {
                        Skin = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(Model.CurrentSkin.Value),
                        SkinMenu = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(Model.CurrentSkinMenuList.Value),
                        SkinFooter = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(Model.CurrentSkinFooterList.Value),
                        SkinContacts = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(Model.CurrentContacts.Value),
                    };

                    // Fill in markets/companies and portals to associate to the skin, if any
                    // Only send to service the ids of the associated items
                    request.CompaniesIdsToAssociateThisSkin = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                    // Association ids are always sent as lists, empty when nothing is chosen,
                    // unlike the pre-save check, which leaves empty lists out.
                    foreach (KeyValuePairModelValueNode companyKeyValue in Model.SkinCompanies.Value)
                    {
                        request.CompaniesIdsToAssociateThisSkin.Add(long.Parse(companyKeyValue.Value.Key.Value));
                    }

                    request.MarketsIdsToAssociateThisSkin = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                    foreach (KeyValuePairModelValueNode marketKeyValue in Model.SkinMarkets.Value)
                    {
                        request.MarketsIdsToAssociateThisSkin.Add(long.Parse(marketKeyValue.Value.Key.Value));
                    }

                    request.PortalsIdsToAssociateThisSkin = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                    foreach (KeyValuePairModelValueNode portalKeyValue in Model.SkinPortals.Value)
                    {
                        request.PortalsIdsToAssociateThisSkin.Add(long.Parse(portalKeyValue.Value.Key.Value));
                    }

                    AlneDex.Services.Community.Contracts.Administration.SkinSaveResponseMessage resp = client.SkinSave(request);
                    // Response handling has a fixed priority: a general error message wins, then
                    // validation messages with one panel entry each. Only a response with neither
                    // counts as success.
                    if (!string.IsNullOrEmpty(resp.ErrorMessage))
                    {
                        AddMessageToPanel(MessageType.Error, resp.ErrorMessage);
                    }
                    else if (resp.ValidationErrorMessages != null && resp.ValidationErrorMessages.Items != null && resp.ValidationErrorMessages.Items.Count > 0)
                    {
                        foreach (string message in resp.ValidationErrorMessages.Items)
                        {
                            AddGenericValidationErrorMessage(message);
                        }
                    }
                    else
                    {
                        // On success, the skin cache entries for the saved code are invalidated on
                        // a thread-pool thread, so the redirect is written without waiting. The
                        // decision cache is cleared the same way, with no key, only when the
                        // service asks for it. The delegates capture resp and read it when they
                        // run.
                        ThreadPool.QueueUserWorkItem(delegate
                        {
                            CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.CommonLibrary.MvcBase.Caching.SkinCache, Fenlalio.CommonLibrary.MvcBase", resp.SavedSkin.Code);
                        });

                        if (resp.ShouldInvalidateDecisions)
                        {
                            ThreadPool.QueueUserWorkItem(delegate
                            {
                                CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.CommonLibrary.MvcBase.Caching.SkinDecisionCache, Fenlalio.CommonLibrary.MvcBase", null);
                            });
                        }

                        AddMessageToPanel(MessageType.OK, BuildEntitiesSuccessMessages("Community.Administration.Skin", "Skin", MessageTypeEnum.Update.GetHashCode()));

                        // The redirect goes to the View action for the saved Id and carries the
                        // previous context label and URL only when they are set.
                        var routeValues = new Dictionary<string, object>{{ "Id", resp.SavedSkin.Id}};

                        if (Model.PreviousContextLabel != null && Model.PreviousContextLabel.HasValue)
                        {
                            routeValues.Add("prevCtxLbl", Model.PreviousContextLabel.Value);
                        }

                        if (Model.PreviousContextUrl != null && Model.PreviousContextUrl.HasValue)
                        {
                            routeValues.Add("prevCtxUrl", Model.PreviousContextUrl.Value);
                        }

                        using (HtmlTextWriter tw = CreateHtmlTextWriter())
                            WriteRedirectToAction(tw, "Administration", "SkinEdition", "View", routeValues, false);
                    }
                }
            }
        }

        /// <summary>
        /// Changes URL based on current skin name and language pressed
        /// </summary>
        /// <param name="url">URL to edit</param>
        /// <param name="currentLanguage">Current language pressed</param>
        /// <param name="addSkinName">Skin name used in URL</param>
        /// <param name="onlyIfInternalLink">True if internal link</param>
        /// <param name="extraQueryParams">Extra query params to append to URL(ie. cid)</param>
        /// <returns>New URL with skin name and language</returns>
        private string UpdateUrl(string url, string currentLanguage, bool addSkinName = false, bool onlyIfInternalLink = false, string extraQueryParams = null)
        {
            Uri linkUri = new Uri(url);
            if (!onlyIfInternalLink || linkUri.Host == Request.Url.Host)
            {
                // A port of -1 makes the rebuilt URL use the scheme's default, so any explicit
                // port in the input is dropped from the result.
                UriBuilder u = new UriBuilder(linkUri)
                {
                   Port = -1,
                };
                // The query is HTML-decoded before parsing because stored URLs are HTML-encoded by
                // this method; without decoding, "&amp;" would be read as part of a parameter
                // name.
                NameValueCollection result = HttpUtility.ParseQueryString(WebUtility.HtmlDecode(u.Query));
                if (currentLanguage != null)
                {
                    // The indexer sets one value for the name, so repeated calls with a language
                    // leave a single currentLanguage instead of piling up copies.
                    result["currentLanguage"] = currentLanguage;
                }

                if (addSkinName && Model.CurrentSkin.HasValue && Model.CurrentSkin.Value.Code.HasValue)
                {
                    result["SkinName"] = Model.CurrentSkin.Value.Code.Value;
                }

                if (extraQueryParams != null)
                {
                    NameValueCollection parsedExtraQueryParams = HttpUtility.ParseQueryString(extraQueryParams);
                    // Add appends values, so a name that already exists in the query ends up with
                    // both the old and the new value.
                    result.Add(parsedExtraQueryParams);
                }

                // The collection's ToString URL-encodes names and values when it builds the new
                // query.
                u.Query = result.ToString();
                return WebUtility.HtmlEncode(u.ToString());
            }

            // Links to other hosts are decoded and then encoded rather than encoded once, so an
            // already encoded link is not encoded twice: a&amp;b stays a&amp;b.
            return WebUtility.HtmlEncode(WebUtility.HtmlDecode(url));
        }

        /// <summary>
        /// Reverses the language step of UpdateUrl before saving. It decodes the stored query,
        /// drops every currentLanguage value and returns the URL HTML-encoded as UpdateUrl does. It
        /// applies to any host and, like UpdateUrl, needs an absolute URL and drops the port.
        /// </summary>
        private static string GetUrlWithoutCurrentLanguage(string url)
        {
            Uri linkUri = new Uri(url);
            UriBuilder u = new UriBuilder(linkUri)
            {
                Port = -1,
            };
            NameValueCollection result = HttpUtility.ParseQueryString(WebUtility.HtmlDecode(u.Query));

            result.Remove("currentLanguage");

            u.Query = result.ToString();
            return WebUtility.HtmlEncode(u.ToString());
        }

        #endregion Save Skin methods
    }
}
