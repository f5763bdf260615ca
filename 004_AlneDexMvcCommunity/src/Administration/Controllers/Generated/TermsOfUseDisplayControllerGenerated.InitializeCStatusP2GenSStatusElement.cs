/*
 * Serves an administration page that shows one terms-of-use record (title, target, unique
 * identifier) and a paged grid of its versions. Per-row factories build each grid row's status
 * span and a detail link that opens the version page in a modal dialog. The Index,
 * MultiLanguageChange and VersionsGridGoToPage actions get or rebuild the shared Model, optionally
 * from posted form data, then run the same gate: credit check, before-meta-action, the internal
 * handler, after-meta-action, and a credit charge only on success. The perspective stored in
 * _currentPerspective and Model.CurrentPerspective selects placeholders, page id and package id.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Json;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rows;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
    using Newtonsoft.Json;
    using AlneDex.Mvc.Community.Administration.Models;
    
    
    public abstract partial class TermsOfUseDisplayControllerGenerated : CommunityControllerBase<TermsOfUseDisplayModel> {
        
        public virtual MVCViewSpan InitializeCStatusP2GenSStatusElement(MVCViewElement cStatusColumn, TermsOfUseGetVersionsByIdQueryResultSetModelValueNode item, int rowIdxVersionsGrid) {
            // AddIfNew registers the VersionStatus screen code once per controller even though
            // this runs for every grid row; the span's sentence code below is built under that
            // prefix.
            this.IncludedScreenCodes.AddIfNew("Community.Administration.VersionStatus");
            // The sentence code appends the row's status value to the VersionStatus prefix, so
            // each status value maps to its own translatable code.
            MVCViewSpan result = new MVCViewSpan(("Community.Administration.VersionStatus." + item.Value.Status.Value.ToString())) {
                Controller = this,
                Id = string.Format("tdCStatusP2Gen_spnSStatus_{0}", rowIdxVersionsGrid),
                ValueNode = () => item.Value.Status,
                ParentElement = cStatusColumn,
                Text = ((item.HasValue && item.Value.Status.HasValue) ? item.Value.Status : null),
            };
            // Only a format-style text carries interpolated values; for any other text type no
            // data-sentencevalues attribute is written.
            if ((result.Text is StringFormatValueWrapper)) {
                var sentenceInterpolatedValues = new List<dynamic>();
                StringFormatValueWrapper stringFormatWrapper = (result.Text as StringFormatValueWrapper);
                // Each format value becomes an object with a blank id and its value, or an empty
                // string when the value is missing, keeping one entry per placeholder in the same
                // order.
                foreach (var formatValue in stringFormatWrapper.Values) {
                    sentenceInterpolatedValues.Add(new {
                        id = string.Empty,
                        value = (formatValue.HasValue ? formatValue.Value : string.Empty),
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceInterpolatedValues);
            }
            // The status node is linked to the rendered span only when the row has a value, its
            // status is not null and the status is enabled.
            if ((item.HasValue && (item.Value.Status != null))) {
                if (item.Value.Status.IsEnabled) {
                    MVCViewElementNodeIdentifier spnSStatusId = new MVCViewElementNodeIdentifier(item.Value.Status);
                    // The identifier name equals the span Id, so for row 3 both are
                    // "tdCStatusP2Gen_spnSStatus_3" and the node and the element refer to the same
                    // row.
                    spnSStatusId.Name = string.Format("tdCStatusP2Gen_spnSStatus_{0}", rowIdxVersionsGrid);
                    item.Value.Status.NodeId = spnSStatusId;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Builds the per-row "Detail" link whose click opens the version display page for that row
        /// in a modal dialog.
        /// </summary>
        public virtual MVCViewLink InitializeDetailLinkP3GenElement(MVCViewElement cDetailColumn, TermsOfUseGetVersionsByIdQueryResultSetModelValueNode item, int rowIdxVersionsGrid) {
            // One wrapper instance serves as help text, title and visible text, so all three show
            // the same word.
            StringValueWrapper mvcViewLinkHelpText = new StringValueWrapper("Detail");
            MVCViewLink result = new MVCViewLink("Community.Administration.TermsOfUseDisplay.lnkDetailLinkP3Gen@") {
                Controller = this,
                Id = string.Format("lnkDetailLinkP3Gen_{0}", rowIdxVersionsGrid),
                ParentElement = cDetailColumn,
                HelpText = mvcViewLinkHelpText,
                Title = mvcViewLinkHelpText,
                Text = mvcViewLinkHelpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            if ((result.Text is StringFormatValueWrapper)) {
                var sentenceInterpolatedValues = new List<dynamic>();
                StringFormatValueWrapper stringFormatWrapper = (result.Text as StringFormatValueWrapper);
                foreach (var formatValue in stringFormatWrapper.Values) {
                    sentenceInterpolatedValues.Add(new {
                        id = string.Empty,
                        value = (formatValue.HasValue ? formatValue.Value : string.Empty),
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceInterpolatedValues);
            }
            // Triggers are added to the link's own OnClick collection, so they are attached to
            // this element when it renders.
            MVCViewElementTriggerCollection onClick = result.OnClick;
            {
                // Dialog settings: 800 wide, no outer scroll bar but a scrolling iframe, Esc does
                // not close it, ModalClose is on and the title is shown.
                MVCViewElementOpenPageInModalDialogBoxTrigger tsOpenPageInModal = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                tsOpenPageInModal.ModalDialogId = "DetailLinkModal";
                tsOpenPageInModal.DialogWidth = 800;
                tsOpenPageInModal.ScrollBar = false;
                tsOpenPageInModal.EscClose = false;
                tsOpenPageInModal.ModalClose = true;
                tsOpenPageInModal.ShowTitle = true;
                tsOpenPageInModal.IframeScrollBar = true;
                // Area, controller and action together address TermsOfUseVersionDisplay.Index
                // inside this controller's area.
                tsOpenPageInModal.AreaName = AREA_NAME;
                tsOpenPageInModal.ControllerName = "TermsOfUseVersionDisplay";
                tsOpenPageInModal.ActionName = "Index";
                // termsId comes from the page model and versionId from the row, so
                // Model.TermsOfUse must hold a value before rows are built.
                tsOpenPageInModal.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                Name = "termsId",
                                Value = Model.TermsOfUse.Value.Id,
                            },
                            new MVCViewArgument() {
                                Name = "versionId",
                                Value = item.Value.Id,
                            }});
                onClick.Add(tsOpenPageInModal);
                // The target action name is passed with the link, matching the controller and
                // action the trigger opens.
                GetServiceActionConfiguration(new string[] {
                            "TermsOfUseVersionDisplay.Index",
                        }, result);
                // The inner braces only scope the trigger variable; the link is returned from
                // inside them.
                return result;
            }
        }
        
        /// <summary>
        /// Order matters: the base elements exist first, the main form tree is built next, the hook
        /// runs on the finished tree, and only then is the culture set from the selected language.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
        }
        
        /// <summary>
        /// Only the Index perspective with key "Title" yields a value; any other key, or the
        /// Default perspective, returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            IValueWrapper<string> placeholderText = null;
            switch (this.Model.CurrentPerspective) {
                case TermsOfUseDisplayPerspectiveEnum.Index:
                    if ((key == "Title")) {
                        placeholderText = new StringValueWrapper("Terms of Use Detail");
                        // The sentence code is attached only when an element is passed, so a null
                        // element still gets the placeholder text.
                        if ((element != null)) {
                            element.SetSentenceCode("Community.Administration.TermsOfUseDisplay.Index_Title");
                        }
                    }
                    break;
                case TermsOfUseDisplayPerspectiveEnum.Default:
                    break;
            }
            return placeholderText;
        }
        
        /// <summary>
        /// For Index with key "Title" an empty-string wrapper is returned, not null; callers can
        /// tell "no help text" apart from "no placeholder".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> placeholderText = null;
            switch (this.Model.CurrentPerspective) {
                case TermsOfUseDisplayPerspectiveEnum.Index:
                    if ((key == "Title")) {
                        placeholderText = new StringValueWrapper("");
                    }
                    break;
                case TermsOfUseDisplayPerspectiveEnum.Default:
                    break;
            }
            return placeholderText;
        }
        
        /// <summary>
        /// Same pattern as the help-text variant: empty wrapper for Index plus "Title", null
        /// otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            IValueWrapper<string> placeholderText = null;
            switch (this.Model.CurrentPerspective) {
                case TermsOfUseDisplayPerspectiveEnum.Index:
                    if ((key == "Title")) {
                        placeholderText = new StringValueWrapper("");
                    }
                    break;
                case TermsOfUseDisplayPerspectiveEnum.Default:
                    break;
            }
            return placeholderText;
        }
        
        /// <summary>
        /// Drops the cached references to the main form tree's elements, from the form down through
        /// the general and versions sections to the versions grid div.
        /// </summary>
        protected virtual void CleanElements() {
            this._frmMainForm = null;
            this._frmMainFormTblMainTable = null;
            this._frmMainFormTblMainTableTrRow1 = null;
            this._frmMainFormTblMainTableTrRow1TdCell1 = null;
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
            this._frmMainFormTblMainTableTrRow2 = null;
            this._frmMainFormTblMainTableTrRow2TdC1 = null;
            this._frmMainFormTblMainTableTrRow2TdC1SpnPageTitle = null;
            this._frmMainFormTblMainTableTrRow3 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell1 = null;
            this._lblTermsTitleLabel = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell2 = null;
            this._txtTermsTitle = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell3 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1 = null;
            this._lblTermsTargetLabel = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2 = null;
            this._selTermsTarget = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell3 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1 = null;
            this._lblTermsUniqueIdentifierLabel = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2 = null;
            this._txtTermsUniqueIdentifier = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1 = null;
            this._divVersionsGridDiv = null;
        }
        
        protected override void SetModelDefaultValues() {
        }
        
        /// <summary>
        /// The selected language is reset to the current request culture on every call.
        /// </summary>
        protected override void InitializeModelAttributes() {
            Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            // The language list is filled only when empty, so repeated initialization does not add
            // duplicate language nodes.
            if ((Model.MultiLanguages.HasValue == false)) {
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                foreach (string languageCode in CommonCultureHelper.AllowedLanguageCodes) {
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(languageCode));
                }
            }
        }
        
        /// <summary>
        /// Handles a language switch: on a rebuilt or stored model it applies the posted form,
        /// updates the culture, then runs the gated internal handler.
        /// </summary>
        public ActionResult MultiLanguageChange(FormCollection frmData) {
            // With model storage off and no model yet, a fresh model is built before the posted
            // values are applied.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                InitializeModel(false, default(Action), default(Action<string>), default(string));
            }
            // Posted values are applied before the culture update so the newly selected language
            // is the one used.
            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            // When credits are lacking or the before-action check fails, a message is added;
            // non-AJAX requests get the full view re-rendered, AJAX requests get the empty result.
            if (HasCreditsToPerformAction("TermsOfUseDisplay.MultiLanguageChange")) {
                if (ExecuteBeforeActionMetaAction("MultiLanguageChange")) {
                    actionResult = MultiLanguageChangeInternal(frmData);
                    ExecuteAfterActionMetaAction("MultiLanguageChange");
                    // Credits are charged only when the action reports success after the
                    // after-action step.
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".TermsOfUseDisplay.MultiLanguageChange"), "TermsOfUseDisplay", "Community");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                    if ((Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Rebuilds only the terms title element in the new language and renders it through the
        /// writer from CreateHtmlTextWriter; the method itself returns an empty result.
        /// </summary>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData) {
            // The culture is applied before the title element is rebuilt so the element picks up
            // the new language.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            InitializeTermsTitleElement();
            using (HtmlTextWriter strWriter = CreateHtmlTextWriter()) {
                this._txtTermsTitle.Render(strWriter);
            }
            return new EmptyResult();
        }
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        
        private void MainFormExtensibleAttributesUpdate() {
        }
        
        /// <summary>
        /// The perspective is passed as stored, which may be null, unlike Index where a missing
        /// perspective becomes Index.
        /// </summary>
        protected override TermsOfUseDisplayModel CreateModel() {
            return new TermsOfUseDisplayModel(TermsOfUseDisplayInitActionEnum.Index, this._currentPerspective);
        }
        
        /// <summary>
        /// GET entry point; the id is kept in _indexId for later steps and the model is built here
        /// only when model storage is enabled.
        /// </summary>
        [HttpGetAttribute()]
        public ActionResult Index(long? id) {
            this._indexId = id;
            if (this.ModelStorageEnabled) {
                // Hook, construction, hook, attributes, bound arguments, defaults and context URL
                // run in this fixed order, so later steps see the model and culture set by earlier
                // ones.
                this.BeforeModelInstanciation();
                // A missing perspective defaults to Index, e.g. a null _currentPerspective gives a
                // model in the Index perspective.
                this.Model = new TermsOfUseDisplayModel(TermsOfUseDisplayInitActionEnum.Index, (this._currentPerspective.HasValue ? this._currentPerspective.Value : TermsOfUseDisplayPerspectiveEnum.Index));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            // Same credit and meta-action gate as MultiLanguageChange, with the Index action code.
            if (HasCreditsToPerformAction("TermsOfUseDisplay.Index")) {
                if (ExecuteBeforeActionMetaAction("Index")) {
                    actionResult = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".TermsOfUseDisplay.Index"), "TermsOfUseDisplay", "Community");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if ((Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// After InitModel, a pending redirect short-circuits to an empty result so no elements or
        /// view are built.
        /// </summary>
        protected virtual ActionResult IndexInternal() {
            this.InitModel();
            if (IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            // Elements and view actions are built only when AvoidInitializingElements is false;
            // the view is returned either way.
            if ((this.AvoidInitializingElements == false)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }
        
        protected virtual void ProcessIndexBoundArguments() {
        }
        
        /// <summary>
        /// The perspective enum is written by name, e.g. the Index perspective gives
        /// "Administration/TermsOfUseDisplay/Index?Perspective=Index".
        /// </summary>
        protected virtual string GetIndexHyperLink() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("Administration/TermsOfUseDisplay/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }
        
        /// <summary>
        /// Returns null unless a model exists and was created by the Index init action.
        /// </summary>
        protected override string GetHyperLink() {
            string visitedPageLink = null;
            if (((this.Model != null) 
                        && (this.Model.InitAction == TermsOfUseDisplayInitActionEnum.Index))) {
                visitedPageLink = GetIndexHyperLink();
            }
            return visitedPageLink;
        }
        
        /// <summary>
        /// The page id is chosen by perspective; with no model the Default perspective's id is
        /// used, and a perspective other than Default or Index gives null.
        /// </summary>
        protected override string GetPageId() {
            string pageId = null;
            if ((this.Model != null)) {
                if ((this.Model.CurrentPerspective == TermsOfUseDisplayPerspectiveEnum.Default)) {
                    pageId = ("12000119");
                }
                else if ((this.Model.CurrentPerspective == TermsOfUseDisplayPerspectiveEnum.Index)) {
                    pageId = ("12000128");
                }
            }
            else {
                pageId = ("12000119");
            }
            return pageId;
        }
        
        /// <summary>
        /// Uses the same ids as GetPageId with an "administration." prefix, but a null model gives
        /// null here rather than a fallback.
        /// </summary>
        protected override string GetPackageId() {
            string packageId = null;
            if ((this.Model != null)) {
                if ((this.Model.CurrentPerspective == TermsOfUseDisplayPerspectiveEnum.Default)) {
                    packageId = ("administration." + "12000119");
                }
                else if ((this.Model.CurrentPerspective == TermsOfUseDisplayPerspectiveEnum.Index)) {
                    packageId = ("administration." + "12000128");
                }
            }
            return packageId;
        }
        
        /// <summary>
        /// Paging post for the versions grid; it passes the requested range and page number to the
        /// internal handler.
        /// </summary>
        [HttpPostAttribute()]
        public ActionResult VersionsGridGoToPage(int startIdx, int endIdx, int pageNumber, TermsOfUseDisplayPerspectiveEnum? currentPerspective, TermsOfUseDisplayInitActionEnum? currentInitAction) {
            // Without stored model state, the posted perspective is restored and
            // AvoidCallingInitTransaction is set before the model is rebuilt for this request.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                this._currentPerspective = currentPerspective;
                this.AvoidCallingInitTransaction = true;
                InitializeModel(false, default(Action), default(Action<string>), default(string));
            }
            return VersionsGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }
    }
}
