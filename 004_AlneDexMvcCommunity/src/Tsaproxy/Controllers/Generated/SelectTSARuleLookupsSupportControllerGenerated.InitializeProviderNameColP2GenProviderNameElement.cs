/*
 * Builds the per-row elements of a provider results grid (a name span and a Select link that calls
 * the Select action over Ajax) and serves the GET actions Index, Portal, Market and PPCatalog of a
 * lookup screen bound to TSARuleEditModel. Each action first stores its perspective in the model,
 * and that perspective then drives the search legend text, help text and tooltip returned by the
 * three placeholder methods. Every action runs the same chain: close the modal when there is no
 * model, check credits, run the before meta action, build the elements and render the view, run
 * the after meta action, and charge the view credit only on success. The element builders take a
 * row index so that ids stay unique across rows.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Service;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts.Data.Entity;
using Fenlalio.CommonLibrary.Paging.Mvc;
using Fenlalio.ReferenceData.Services.Contracts.Searches;
using Fenlalio.Receiver.Services.Contracts.Searches;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts.Searches;
using Fenlalio.CommonLibrary.Common.Logging;
using AlneDex.Services.Community.Contracts.Searches;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
    public abstract partial class SelectTSARuleLookupsSupportControllerGenerated : AlneDexMVCSupportControllerBase<TSARuleEditModel> {
        /// <summary>
        /// Initializes 'providerNameColP2Gen_spnProviderName' of type SPAN.
        /// </summary>
        public virtual MVCViewSpan InitializeProviderNameColP2GenProviderNameElement(MVCViewElement providerNameColColumn, TSAProviderSearchQueryResultSetModelValueNode item, int rowIdxProviders) {
            MVCViewSpan spnProviderNameColP2Gen = new MVCViewSpan(null);
            // The span is tied to this controller and to the column cell passed in by the caller,
            // which is how it joins the element tree of the grid row.
            spnProviderNameColP2Gen.Controller = this;
            // The row index keeps ids unique per row; for rowIdxProviders = 3 the id becomes
            // tdProviderNameColP2Gen_spnProviderName_3.
            spnProviderNameColP2Gen.Id = string.Format("tdProviderNameColP2Gen_spnProviderName_{0}", rowIdxProviders);
            spnProviderNameColP2Gen.ParentElement = providerNameColColumn;
            // Text is null when the row node has no value or its ProviderName has no value;
            // otherwise the ProviderName wrapper itself is assigned.
            spnProviderNameColP2Gen.Text = item.HasValue && item.Value.ProviderName.HasValue ? item.Value.ProviderName : null;
            // Only a format wrapper carries sentence values, and a null Text fails the is test, so
            // an empty row skips this block entirely.
            if (spnProviderNameColP2Gen.Text is StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper spnProviderNameColP2GenText = spnProviderNameColP2Gen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> sentenceValue in spnProviderNameColP2GenText.Values) {
                    // Each format value becomes an object with an empty sourceKey; a value without
                    // content is written as an empty string, so the list has exactly one entry per
                    // item in Values.
                    sentenceValues.Add(new { sourceKey = String.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : String.Empty });
                }
                // The list is serialized for use inside an HTML attribute and stored under
                // data-sentencevalues on the span.
                spnProviderNameColP2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return spnProviderNameColP2Gen;
        }
        /// <summary>
        /// Initializes 'selectProviderP3Gen' of type LINK.
        /// </summary>
        public virtual MVCViewLink InitializeSelectProviderP3GenElement(MVCViewElement selectProviderColColumn, TSAProviderSearchQueryResultSetModelValueNode item, int rowIdxProviders) {
            // One wrapper instance is assigned to help text, title and text, so all three show the
            // same Select label.
            StringValueWrapper lnkSelectProviderP3GenTextTitleAndHelpText = new StringValueWrapper("Select");
            MVCViewLink lnkSelectProviderP3Gen = new MVCViewLink("Community.Tsaproxy.SelectTSARuleLookups.lnkSelectProviderP3Gen@");
            lnkSelectProviderP3Gen.Controller = this;
            // The link id follows the same per-row pattern as the span; row 3 gives
            // lnkSelectProviderP3Gen_3.
            lnkSelectProviderP3Gen.Id = string.Format("lnkSelectProviderP3Gen_{0}", rowIdxProviders);
            lnkSelectProviderP3Gen.ParentElement = selectProviderColColumn;
            lnkSelectProviderP3Gen.HelpText = lnkSelectProviderP3GenTextTitleAndHelpText;
            lnkSelectProviderP3Gen.Title = lnkSelectProviderP3GenTextTitleAndHelpText;
            lnkSelectProviderP3Gen.Text = lnkSelectProviderP3GenTextTitleAndHelpText;
            // The delegate returns false each time it is evaluated, so the link opens in the
            // current window.
            lnkSelectProviderP3Gen.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });
            // This is the same sentence-values step as for the span; it runs only if the shared
            // label wrapper is a format wrapper.
            if (lnkSelectProviderP3Gen.Text is StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper lnkSelectProviderP3GenText = lnkSelectProviderP3Gen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> sentenceValue in lnkSelectProviderP3GenText.Values) {
                    sentenceValues.Add(new { sourceKey = String.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : String.Empty });
                }
                lnkSelectProviderP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The trigger is added to the link's existing OnClick collection rather than replacing
            // it, so any triggers already present stay in place.
            MVCViewElementTriggerCollection lnkSelectProviderP3GenOnClickTriggers = lnkSelectProviderP3Gen.OnClick;
            {
                // On click the link calls the Select action of this area and controller as an Ajax
                // GET, and blocks the form while the call runs.
                MVCViewElementCallActionTrigger lnkSelectProviderP3GenOnClickTrigger_2 = new MVCViewElementCallActionTrigger();
                lnkSelectProviderP3GenOnClickTrigger_2.AreaName = AREA_NAME;
                lnkSelectProviderP3GenOnClickTrigger_2.ControllerName = CONTROLLER_NAME;
                lnkSelectProviderP3GenOnClickTrigger_2.ActionName = "Select";
                lnkSelectProviderP3GenOnClickTrigger_2.UseAjax = true;
                lnkSelectProviderP3GenOnClickTrigger_2.BlockForm = true;
                lnkSelectProviderP3GenOnClickTrigger_2.Method = HttpVerbs.Get;
                // The elementId argument carries the Id of the row's record. item.Value is read
                // here without the HasValue check used for the span, so the caller must pass a row
                // that holds a value.
                lnkSelectProviderP3GenOnClickTrigger_2.Arguments = new MVCViewArgumentCollection() {
                    new MVCViewArgument() {
                        Name = "elementId",
                        Value = item.Value.Id
                    }
                };
                lnkSelectProviderP3GenOnClickTriggers.Add(lnkSelectProviderP3GenOnClickTrigger_2);
                // The service action key uses the same Controller.Action form as the credit keys
                // in the action methods and is applied to this link.
                GetServiceActionConfiguration(new List<string> {"SelectTSARuleLookupsSupport.Select"}, lnkSelectProviderP3Gen);
                // The return sits inside the trigger block, after the trigger and configuration
                // have been attached, so the caller gets a fully wired link.
                return lnkSelectProviderP3Gen;
            }
        }
        public override void InitializeElements() {
            // The base elements are built first, then the main form. The OnAfterInitializeElements
            // hook runs last, so overrides of it see every element already built.
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        /// <summary>
        /// Initilaizes the placeholder value of form elements based on the perspective value.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element) {
            // Stays null unless both the perspective and the key match a case below.
            IValueWrapper<String> value = null;
            // Reads the stored model, so the model must be non-null here. The perspective is the
            // one written by whichever action method ran for this request.
            switch (this.Model.CurrentPerspective_SelectTSARuleLookups) {
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Portal:
                    // Only the key SearchLegend yields a value; for the Portal perspective it
                    // returns the legend text Select for Portals.
                    if (key == "SearchLegend") {
                        value = new StringValueWrapper("Select for Portals");
                        // The element is optional. When one is given it also receives the sentence
                        // code for this perspective's legend, so its text can be looked up by that
                        // code.
                        if (element != null) {
                            element.SetSentenceCode("Community.Tsaproxy.SelectTSARuleLookups.Portal_SearchLegend");
                        }
                    }
                    break;
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Market:
                    if (key == "SearchLegend") {
                        value = new StringValueWrapper("Select for Markets");
                        if (element != null) {
                            element.SetSentenceCode("Community.Tsaproxy.SelectTSARuleLookups.Market_SearchLegend");
                        }
                    }
                    break;
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.PPCatalog:
                    if (key == "SearchLegend") {
                        value = new StringValueWrapper("Select for Procedure Pofile Catalog");
                        if (element != null) {
                            element.SetSentenceCode("Community.Tsaproxy.SelectTSARuleLookups.PPCatalog_SearchLegend");
                        }
                    }
                    break;
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Company:
                    if (key == "SearchLegend") {
                        value = new StringValueWrapper("Select for Companies");
                        if (element != null) {
                            element.SetSentenceCode("Community.Tsaproxy.SelectTSARuleLookups.Company_SearchLegend");
                        }
                    }
                    break;
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Event:
                    if (key == "SearchLegend") {
                        value = new StringValueWrapper("Select for Events");
                        if (element != null) {
                            element.SetSentenceCode("Community.Tsaproxy.SelectTSARuleLookups.Event_SearchLegend");
                        }
                    }
                    break;
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Provider:
                    if (key == "SearchLegend") {
                        value = new StringValueWrapper("Select for Providers");
                        if (element != null) {
                            element.SetSentenceCode("Community.Tsaproxy.SelectTSARuleLookups.Provider_SearchLegend");
                        }
                    }
                    break;
                // Default returns null, as does any key other than SearchLegend. The switch has no
                // default branch, so any enum value not listed also returns null.
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Default: break;
            }
            return value;
        }
        /// <summary>
        /// Initilaizes the placeholder HelpText of form elements based on the perspective value.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key) {
            // For SearchLegend and any of the six named perspectives this returns a non-null
            // wrapper, and null otherwise. Unlike the value method it takes no element and sets no
            // sentence code.
            IValueWrapper<String> value = null;
            switch (this.Model.CurrentPerspective_SelectTSARuleLookups) {
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Portal:
                    if (key == "SearchLegend") {
                        value = new StringValueWrapper("");
                    }
                    break;
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Market:
                    if (key == "SearchLegend") {
                        value = new StringValueWrapper("");
                    }
                    break;
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.PPCatalog:
                    if (key == "SearchLegend") {
                        value = new StringValueWrapper("");
                    }
                    break;
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Company:
                    if (key == "SearchLegend") {
                        value = new StringValueWrapper("");
                    }
                    break;
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Event:
                    if (key == "SearchLegend") {
                        value = new StringValueWrapper("");
                    }
                    break;
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Provider:
                    if (key == "SearchLegend") {
                        value = new StringValueWrapper("");
                    }
                    break;
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Default: break;
            }
            return value;
        }
        /// <summary>
        /// Initilaizes the placeholder ToolTip of form elements based on the perspective value.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key) {
            // Follows the same pattern as the help text method: a non-null wrapper for
            // SearchLegend under the six named perspectives, and null for Default or any other
            // key.
            IValueWrapper<String> value = null;
            switch (this.Model.CurrentPerspective_SelectTSARuleLookups) {
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Portal:
                    if (key == "SearchLegend") {
                        value = new StringValueWrapper("");
                    }
                    break;
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Market:
                    if (key == "SearchLegend") {
                        value = new StringValueWrapper("");
                    }
                    break;
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.PPCatalog:
                    if (key == "SearchLegend") {
                        value = new StringValueWrapper("");
                    }
                    break;
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Company:
                    if (key == "SearchLegend") {
                        value = new StringValueWrapper("");
                    }
                    break;
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Event:
                    if (key == "SearchLegend") {
                        value = new StringValueWrapper("");
                    }
                    break;
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Provider:
                    if (key == "SearchLegend") {
                        value = new StringValueWrapper("");
                    }
                    break;
                case TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Default: break;
            }
            return value;
        }
        /// <summary>
        /// Sets each listed element field back to null, from the main form through the nested
        /// tables, rows, cells and search region down to the search label, text box, buttons and
        /// second row.
        /// </summary>
        protected virtual void CleanElements() {
            this._frmMainForm = null;
            this._frmMainFormTblContainerTable = null;
            this._frmMainFormTblContainerTableTrCTR1 = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1 = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1 = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegion = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTable = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1 = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell1 = null;
            this._lblSearchForGen = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell2 = null;
            this._txtSearchText = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell3 = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2 = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2 = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons = null;
            this._btnCancelAndCloseGen = null;
            this._btnSearch = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2 = null;
            this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1 = null;
        }
        protected override void SetModelDefaultValues() {
        }
        protected override void InitializeModelAttributes() {
        }
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        private void MainFormExtensibleAttributesUpdate() {
        }
        #region Action methods
        /// <summary>
        /// Index resets the perspective to Default, so the placeholder methods return null for the
        /// search legend on this screen.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult Index() {
            // The perspective is written only when model storage is enabled and a model exists.
            // This happens before the null check below, so a missing model skips it safely.
            if (this.ModelStorageEnabled && this.Model != null) {
                this.Model.CurrentPerspective_SelectTSARuleLookups = TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Default;
            }
            // Without a model the modal closes at once, before any credit check or meta action
            // runs, so nothing is charged.
            if (Model == null) {
                return this.CloseModal();
            }
            // EmptyResult is the fallback, and it is what an Ajax request gets back when the
            // credit check or the before meta action fails.
            ActionResult result = new EmptyResult();
            // Credits are checked against the key Controller.Action before any work is done.
            if (this.HasCreditsToPerformAction("SelectTSARuleLookupsSupport.Index")) {
                // The before meta action acts as a gate: when it returns false, IndexInternal is
                // not called.
                if (this.ExecuteBeforeActionMetaAction("Index")) {
                    result = IndexInternal();
                    // The after meta action runs after the result has been built but before the
                    // credit is charged, so its outcome can affect IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful()) {
                        // The view credit is charged only when the action succeeded. The charge
                        // key joins ScreenCode with the action key, under the Community area name.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectTSARuleLookupsSupport.Index", CONTROLLER_NAME, "Community");
                    }
                } else {
                    // A failed before action adds a message. Only non-Ajax requests rebuild the
                    // elements and re-render the view so that the message can be shown.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                // Insufficient credits follow the same path as a failed before action: a message
                // is added, and only a non-Ajax request renders the view.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Builds the elements, then the view actions, and then renders the view. It is virtual so
        /// that a subclass can replace the rendering step while keeping the credit and meta action
        /// chain in Index.
        /// </summary>
        protected virtual ActionResult IndexInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult Portal() {
            if (this.ModelStorageEnabled && this.Model != null) {
                this.Model.CurrentPerspective_SelectTSARuleLookups = TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Portal;
            }
            if (Model == null) {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            // The credit key is specific to this action, so Portal is checked and charged
            // separately from Index.
            if (this.HasCreditsToPerformAction("SelectTSARuleLookupsSupport.Portal")) {
                if (this.ExecuteBeforeActionMetaAction("Portal")) {
                    result = PortalInternal();
                    this.ExecuteAfterActionMetaAction("Portal");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectTSARuleLookupsSupport.Portal", CONTROLLER_NAME, "Community");
                    }
                } else {
                    // The failure handling matches Index, with Portal as the action name in the
                    // message.
                    AddExecuteBeforeActionFailedMessage("Portal");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Renders the same view as Index; only the stored perspective differs, and it changes the
        /// legend produced by the placeholder methods.
        /// </summary>
        protected virtual ActionResult PortalInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult Market() {
            if (this.ModelStorageEnabled && this.Model != null) {
                this.Model.CurrentPerspective_SelectTSARuleLookups = TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Market;
            }
            if (Model == null) {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            // Market has its own credit key and its own view charge key.
            if (this.HasCreditsToPerformAction("SelectTSARuleLookupsSupport.Market")) {
                if (this.ExecuteBeforeActionMetaAction("Market")) {
                    result = MarketInternal();
                    this.ExecuteAfterActionMetaAction("Market");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectTSARuleLookupsSupport.Market", CONTROLLER_NAME, "Community");
                    }
                } else {
                    // The failure paths match Index: a message is added, and only a non-Ajax
                    // request re-renders the view.
                    AddExecuteBeforeActionFailedMessage("Market");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// It builds the elements and view actions before rendering, in the same order as the other
        /// internal methods.
        /// </summary>
        protected virtual ActionResult MarketInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult PPCatalog() {
            if (this.ModelStorageEnabled && this.Model != null) {
                this.Model.CurrentPerspective_SelectTSARuleLookups = TSARuleEditSelectTSARuleLookupsPerspectiveEnum.PPCatalog;
            }
            if (Model == null) {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            // The credit key for this action is SelectTSARuleLookupsSupport.PPCatalog.
            if (this.HasCreditsToPerformAction("SelectTSARuleLookupsSupport.PPCatalog")) {
                if (this.ExecuteBeforeActionMetaAction("PPCatalog")) {
                    result = PPCatalogInternal();
                    this.ExecuteAfterActionMetaAction("PPCatalog");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectTSARuleLookupsSupport.PPCatalog", CONTROLLER_NAME, "Community");
                    }
                } else {
                    // A failed before action adds a message. Non-Ajax requests re-render, and Ajax
                    // requests return the empty result.
                    AddExecuteBeforeActionFailedMessage("PPCatalog");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Builds the elements and view actions, then renders the shared view with the model whose
        /// perspective is now PPCatalog.
        /// </summary>
        protected virtual ActionResult PPCatalogInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion
    }
}
