/*
 * Handles the GET Index request of the ad campaign detail screen. Index records the id, rebuilds
 * the model when model storage is enabled, then gates the work on a credit check and a
 * before-action hook. IndexInternal then calls InitModel and renders the view. InitModelInternal
 * builds a request with FillInitModelRequestMessage, calls the advertising service and copies the
 * reply into the model through FillModel. State is shared through _indexId, _currentPerspective
 * and Model, and InitializeModelAttributes sets CurrentCampaign before FillModel hands that value
 * to the adapter.
 */
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.LoadersManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    /// <summary>
    /// <para>
    /// AdCampaignDisplayController Name: AdCampaignDisplayController.
    /// Gets the Instance of the AdCampaignDisplayModel.
    /// </para>
    /// </summary>
    public abstract partial class AdCampaignDisplayControllerGenerated: CommunityControllerBase<AdCampaignDisplayModel> {

        #region Perspective placeholder methods group

        /// <summary>
        /// The switch has only a default branch, so the result is null for every perspective and
        /// key; an override can return a placeholder value per key, element and perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            IValueWrapper<string> wrapper = null;
            switch (Model.CurrentPerspective) {
                default:
                    break;
            }
            return wrapper;
        }

        /// <summary>
        /// As with the placeholder value, the result stays null for every perspective unless an
        /// override supplies help text for the key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> wrapper = null;
            switch (Model.CurrentPerspective) {
                default:
                    break;
            }
            return wrapper;
        }

        /// <summary>
        /// The result stays null for every perspective unless an override supplies a tooltip for
        /// the key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            IValueWrapper<string> wrapper = null;
            switch (Model.CurrentPerspective) {
                default:
                    break;
            }
            return wrapper;
        }
        #endregion

        /// <summary>
        /// Sets the cached view element fields back to null. These cover the main form, the top and
        /// bottom toolbars with their edit, close-popup and back items, the campaign information
        /// fieldset with its name, description, target, start date, end date and plafond rows, and
        /// the owner fieldset.
        /// </summary>
        protected virtual void CleanElements() {
            _frmMainForm = null;
            _frmMainFormTblMain = null;
            _trTopButtonRow = null;
            _trTopButtonRowTdCell1 = null;
            _trTopButtonRowTdCell1TbToolBar = null;
            _btnEdit = null;
            _trTopButtonRowTdCell1TbToolBarBtnClosePopUp = null;
            _trTopButtonRowTdCell1TbToolBarLnkBack = null;
            _trCampaignInformationRow = null;
            _trCampaignInformationRowTdCampaignInformationCell = null;
            _fdsCampaignInformationAreaP2Gen = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformation = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameLabelCell = null;
            _spnNameLabel = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell = null;
            _txtNameGen = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation = null;
            _helpNameHelpText = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell = null;
            _spnDescriptionLabel = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell = null;
            _txaDescriptionGen = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation = null;
            _helpDescriptionHelpText = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetLabelCell = null;
            _spnTargetGen = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetCell = null;
            _selTargetP2Gen = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdValidation = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateLabelCell = null;
            _spnStartDateLabel = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateCell = null;
            _dtmbStartDateP3Gen = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdValidation = null;
            _helpStartDateHelpText = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRow = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateLabelCell = null;
            _spnEndDateLabel = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateCell = null;
            _dtmbEndDateP3Gen = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdValidation = null;
            _helpEndDateHelpText = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondLabelCell = null;
            _spnMaximumPlafondGen = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondCell = null;
            _cbxPlafondValueGen = null;
            _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdCurrencyCell = null;
            _trCampaignInformationRowTdCampaignInformationCellBrkCampaignInformationBreak = null;
            _fdsCampaignOwnerAreaP2Gen = null;
            _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTable = null;
            _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRow = null;
            _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdOwnerLabelCell = null;
            _spnOwnerCompanyGen = null;
            _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdOwnerCell = null;
            _selOwnerP2Gen = null;
            _fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdValidation = null;
            _trButtonRow = null;
            _trButtonRowTdButtonCell = null;
            _trButtonRowTdButtonCellTbToolBarPlaceHolder = null;
            _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit = null;
            _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = null;
            _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = null;
        }
        /// <summary>
        /// Has no body, so the defaults step in Index changes nothing in the model.
        /// </summary>
        protected override void SetModelDefaultValues() {
        }
        /// <summary>
        /// Gives CurrentCampaign a new AdCampaignModel. FillModel later passes this instance to
        /// AdvertisingModelsAdapter.Transform as the existing value to transform into.
        /// </summary>
        protected override void InitializeModelAttributes() {
            this.Model.CurrentCampaign.Value = new AdCampaignModel();
        }

        /// <summary>
        /// Has no body, so no posted form fields reach the model through this method.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        private void MainFormExtensibleAttributesUpdate() {
        }

        #region Controller Actions

        /// <summary>
        /// Builds a model for the Index init action with the stored perspective. Index builds its
        /// own model directly and uses the enum's default value when no perspective is stored.
        /// </summary>
        protected override AdCampaignDisplayModel CreateModel() {
            return new AdCampaignDisplayModel(AdCampaignDisplayInitActionEnum.Index, this._currentPerspective);
        }

        /// <summary>
        /// Answers GET requests only. Credits are checked and charged under the
        /// "AdCampaignDisplay.Index" key family.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(long? id) {
            // Kept in _indexId so later steps of the same request can read the id; a missing id
            // stays null.
            this._indexId = id;
            // With model storage on, the model is rebuilt in a fixed order: creation hooks,
            // attributes, bound arguments, defaults, then the context URL. With no stored
            // perspective, new AdCampaignDisplayPerspectiveEnum() yields the enum's zero value.
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                this.Model = new AdCampaignDisplayModel(AdCampaignDisplayInitActionEnum.Index, this._currentPerspective.HasValue ? this._currentPerspective.Value : new AdCampaignDisplayPerspectiveEnum());
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // Stays an EmptyResult when a check fails during an Ajax request, so an Ajax caller
            // gets no body while a normal request gets the view with the message.
            System.Web.Mvc.ActionResult result = new EmptyResult();
            // The action body runs only if the user has credits for this action; otherwise the
            // insufficient-credits branch below runs.
            if (this.HasCreditsToPerformAction("AdCampaignDisplay.Index")) {
                if (this.ExecuteBeforeActionMetaAction("Index")) {
                    result = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");

                    // Credits are charged only after the action reports success. The key is built
                    // as ScreenCode plus ".AdCampaignDisplay.Index", so a ScreenCode of "S1" gives
                    // "S1.AdCampaignDisplay.Index".
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdCampaignDisplay.Index", "AdCampaignDisplay", "Community");
                    }
                }
                else {
                    // The before-action hook refused the action, so IndexInternal never runs.
                    // Non-Ajax requests still get the view, with elements initialized, so the
                    // message can be shown.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Same fallback as a refused hook: record the message and render the view only for
                // non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        /// <summary>
        /// If InitModel started a redirect, an EmptyResult is returned so that no view is rendered
        /// on top of it.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal() {
            this.InitModel();
            if (this.IsRequestBeingRedirected == true) {
                return new EmptyResult();
            }
            // Element and view-action setup can be skipped with AvoidInitializingElements, but the
            // view is still returned with the model.
            if (this.AvoidInitializingElements == false) {
                this.InitializeElements();
                InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// Has no body, so Index binds no extra arguments into the model.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() {
        }

        #endregion
        #region HyperLinks

        /// <summary>
        /// Builds a relative link that carries the perspective by name. For the Index perspective
        /// it gives "Advertising/AdCampaignDisplay/Index?Perspective=Index". The id is not part of
        /// the link.
        /// </summary>
        protected virtual string GetIndexHyperLink() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("Advertising/AdCampaignDisplay/Index");
            builder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return builder.ToString();
        }
        /// <summary>
        /// Gives null when there is no model or the model was created for another init action.
        /// </summary>
        protected override string GetHyperLink() {
            string param = null;
            if ((this.Model != null) && (this.Model.InitAction == AdCampaignDisplayInitActionEnum.Index)) {
                param = GetIndexHyperLink();
            }
            return param;
        }
        #endregion

        /// <summary>
        /// Gives the page id for the Index perspective, and also when no model exists yet. Any
        /// other perspective on an existing model yields null.
        /// </summary>
        protected override string GetPageId() {
            string param = null;
            if (this.Model != null) {
                if (this.Model.CurrentPerspective == AdCampaignDisplayPerspectiveEnum.Index) {
                    param = "12001224";
                }
            }
            else {
                param = "12001224";
            }
            return param;
        }

        /// <summary>
        /// Unlike GetPageId, a missing model yields null here.
        /// </summary>
        protected override string GetPackageId() {
            string param = null;
            if (this.Model != null && this.Model.CurrentPerspective == AdCampaignDisplayPerspectiveEnum.Index) {
                param = "advertising.12001224";
            }
            return param;
        }

        /// <summary>
        /// When AvoidCallingInitTransaction is set, no service call, model fill or page name change
        /// happens. Otherwise the request carries CurrentUserContext, and
        /// FillInitModelRequestMessage adds the action name; the override in
        /// AdCampaignDisplayController also adds the Id. The service client is disposed by the
        /// using block before FillModel reads the response.
        /// </summary>
        protected override void InitModelInternal() {
            if (this.AvoidCallingInitTransaction == false) {
                global::AlneDex.Services.Community.Contracts.Advertising.InitAdCampaignDisplayModelResponseMessage resp = null;
                using (global::AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient servInit = new global::AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient()) {
                    global::AlneDex.Services.Community.Contracts.Advertising.InitAdCampaignDisplayModelRequestMessage req = new global::AlneDex.Services.Community.Contracts.Advertising.InitAdCampaignDisplayModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(req);
                    resp = servInit.InitAdCampaignDisplayModel(req);
                }
                FillModel(resp);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "AdCampaign Detail"));
            }
        }

        /// <summary>
        /// resp is dereferenced without a check, so a response must be present. A null campaign, or
        /// a null or empty list, leaves the existing value and OriginalValue unchanged.
        /// OriginalValue is set to the transformed value, and OnAfterFillModel runs even when
        /// nothing was copied. The override in AdCampaignDisplayController calls this first and
        /// then sets IsEnabled to false.
        /// </summary>
        protected virtual void FillModel(global::AlneDex.Services.Community.Contracts.Advertising.InitAdCampaignDisplayModelResponseMessage resp) {
            if (resp.CurrentCampaign != null) {
                this.Model.CurrentCampaign.Value = global::AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(this.Model.CurrentCampaign.Value, resp.CurrentCampaign);
                this.Model.CurrentCampaign.OriginalValue = this.Model.CurrentCampaign.Value;
            }
            if ((resp.ActiveCompanies != null) && (resp.ActiveCompanies.Count > 0)) {
                this.Model.ActiveCompanies.Value = global::AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(this.Model.ActiveCompanies.Value, resp.ActiveCompanies);
                this.Model.ActiveCompanies.OriginalValue = this.Model.ActiveCompanies.Value;
            }
            if ((resp.CampaignTargetTypes != null) && (resp.CampaignTargetTypes.Count > 0)) {
                this.Model.CampaignTargetTypes.Value = global::AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(this.Model.CampaignTargetTypes.Value, resp.CampaignTargetTypes);
                this.Model.CampaignTargetTypes.OriginalValue = this.Model.CampaignTargetTypes.Value;
            }
            this.OnAfterFillModel();
        }

        /// <summary>
        /// The action name is set only for the Index init action; for any other action the request
        /// keeps its constructed value.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(global::AlneDex.Services.Community.Contracts.Advertising.InitAdCampaignDisplayModelRequestMessage req) {
            if (this.Model.InitAction == AdCampaignDisplayInitActionEnum.Index) {
                req.ControllerInitActionName = AdCampaignDisplayInitActionEnum.Index.ToString();
            }
        }

        /// <summary>
        /// Lists the three toolbar items this screen can report as selected.
        /// </summary>
        protected enum ToolBarEnum {
            Back,
            Edit,
            ClosePopUp,
        }

        /// <summary>
        /// Passes the result of GetToolBarSelectedItem straight through to the caller.
        /// </summary>
        private ToolBarEnum? GetSelectedToolBarItem() {
            return this.GetToolBarSelectedItem();
        }
        /// <summary>
        /// Both label helpers ignore folderName and wrap only folderLabel, so equal labels give
        /// equal wrapper contents whatever the folder.
        /// </summary>
        private static IValueWrapper<string> CreateFolderLabelWrapper(string folderName, string folderLabel) {
            return new StringValueWrapper(folderLabel);
        }
        private static IValueWrapper<string> CreateFolderLabelValueWrapper(string folderName, string folderLabel) {
            return new StringValueWrapper(folderLabel);
        }
    }
}
