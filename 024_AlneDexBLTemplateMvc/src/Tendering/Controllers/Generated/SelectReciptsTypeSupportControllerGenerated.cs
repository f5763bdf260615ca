/*
 * Serves a support screen that renders a form with two buttons, "Send to Suppliers Interested" and
 * "Send to Suppliers", each wired to an Ajax GET action on this same controller. The view elements
 * are built lazily and cached in protected fields: InitializeElements builds the form, which
 * builds its two divs, and each div builds its button, in that order, so every child can point at
 * a parent that already exists. All three public actions (Index, OpenInterestedSuppliers,
 * OpenSuppliers) share one guarded pipeline: close the modal on a missing model, check credits,
 * run the before-action meta action, render through an overridable Internal method, run the
 * after-action meta action, then credit the view only on success. SetModelDefaultValues fills only
 * model values that are still unset, and InitializeModelAttributes replaces the collection and
 * object values with fresh empty instances.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Newtonsoft.Json;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Entities;
    using AlneDex.Services.Community.Contracts.Faults;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Archive.Client;
    using AlneDex.Services.Community.Contracts.Parameters;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Helpers;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcurementProcedure;
    using AlneDex.Services.Marketplace.Contracts.Faults;
    using AlneDex.Services.Marketplace.Contracts.Exceptions;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Reporting;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation; 

    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Entities;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers.Extensions;
    /// <summary>
    /// Generated code by MVC Code Generator. Please override to extend and add missing features.
    /// </summary>
    public abstract class SelectReciptsTypeSupportControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel> {
        
        /// <summary>
        /// Area and controller names are reused below when building button triggers, so the
        /// client-side calls route back to this controller's own actions.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        private const string CONTROLLER_NAME = "SelectReciptsTypeSupport";
        
        /// <summary>
        /// This is an absolute view path, so every action renders this one .aspx page whatever the
        /// action name is.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/BuyerDossierWorkArea/SelectReciptsTypeSupportView.aspx";
        
        /// <summary>
        /// Each cached element is null until its Initialize method runs, and CleanElements sets it
        /// back to null. The Initialize methods test these fields for null, so a non-null field
        /// stops that element from being rebuilt.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmformSelectReciptsType;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmformSelectReciptsTypeDivdivSelectReciptsTypeInterested;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSendToSuppliersInterestedGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmformSelectReciptsTypeDivdivSelectReciptsTypeSuppliers;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSendToSuppliersGen;
        
        /// <summary>
        /// Breadcrumb codes are cached per controller instance on the first call to
        /// BreadCrumbAvailabledScreenCodes.
        /// </summary>
        private List<string> availableScreenCodes;
        
        public override string ReleaseName {
            get {
                return "BusinessLine";
            }
        }
        
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
        
        public override string ControllerName {
            get {
                return CONTROLLER_NAME;
            }
        }
        
        public override string ViewName {
            get {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// The screen code prefixes the credit key built after a successful action, for example
        /// "BusinessLine.Tendering.SelectReciptsType" plus ".SelectReciptsTypeSupport.Index".
        /// </summary>
        public override string ScreenCode {
            get {
                return "BusinessLine.Tendering.SelectReciptsType";
            }
        }
        
        /// <summary>
        /// Returns the same list instance on every call, so a caller that adds to or removes from
        /// it changes the result of later calls.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            // The list is built only once, and the four codes are added in a fixed order.
            if ((availableScreenCodes == null)) {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkArea");
            }
            return availableScreenCodes;
        }
        
        /// <summary>
        /// Builds the root form and, through it, the whole element tree. It also publishes the form
        /// in ViewData for the view to render.
        /// </summary>
        public virtual void InitializeformSelectReciptsTypeElement() {
            // When the form is already built, the method does nothing, and ViewData is not written
            // again either.
            if ((_frmformSelectReciptsType == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm createdElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null);
                createdElement.Controller = this;
                createdElement.Id = "frmformSelectReciptsType";
                // The field is assigned before the child Initialize calls because those methods
                // read _frmformSelectReciptsType as the ParentElement; if this step came later,
                // both divs would get a null parent.
                _frmformSelectReciptsType = createdElement;
                // The child collection must exist before the Add calls below; without it they
                // would fail on a null collection.
                _frmformSelectReciptsType.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The interested-suppliers div is added before the suppliers div, and that sets
                // the order of the children in the form.
                InitializeformSelectReciptsTypedivSelectReciptsTypeInterestedElement();
                _frmformSelectReciptsType.ChildElements.Add(_frmformSelectReciptsTypeDivdivSelectReciptsTypeInterested);
                InitializeformSelectReciptsTypedivSelectReciptsTypeSuppliersElement();
                _frmformSelectReciptsType.ChildElements.Add(_frmformSelectReciptsTypeDivdivSelectReciptsTypeSuppliers);
                // The view finds the form under this key, which matches the element Id.
                ViewData["frmformSelectReciptsType"] = _frmformSelectReciptsType;
            }
        }
        
        /// <summary>
        /// Builds the div for the interested-suppliers button. It is a child of the form and holds
        /// one button.
        /// </summary>
        public virtual void InitializeformSelectReciptsTypedivSelectReciptsTypeInterestedElement() {
            if ((_frmformSelectReciptsTypeDivdivSelectReciptsTypeInterested == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv createdElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                createdElement.Controller = this;
                createdElement.Id = "frmformSelectReciptsType_divdivSelectReciptsTypeInterested";
                // Relies on the form field already being set by
                // InitializeformSelectReciptsTypeElement. Calling this method on its own first
                // would leave ParentElement null.
                createdElement.ParentElement = _frmformSelectReciptsType;
                // The div is stored before its button is built, so the button's ParentElement (set
                // in InitializeSendToSuppliersInterestedGenElement) points at this div.
                _frmformSelectReciptsTypeDivdivSelectReciptsTypeInterested = createdElement;
                _frmformSelectReciptsTypeDivdivSelectReciptsTypeInterested.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeSendToSuppliersInterestedGenElement();
                _frmformSelectReciptsTypeDivdivSelectReciptsTypeInterested.ChildElements.Add(_btnSendToSuppliersInterestedGen);
            }
        }
        
        /// <summary>
        /// Builds the button that calls OpenInterestedSuppliers by Ajax. It sets the button's label
        /// and tooltips, adds sentence values when the text is a format wrapper, and registers the
        /// button's service-action configuration.
        /// </summary>
        public virtual void InitializeSendToSuppliersInterestedGenElement() {
            if ((_btnSendToSuppliersInterestedGen == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same literal string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Send to Suppliers Interested");
                // The constructor argument is a screen-qualified code: the screen code plus the
                // button Id.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton createdElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.SelectReciptsType.btnSendToSuppliersInterestedGen");
                createdElement.Controller = this;
                createdElement.Id = "btnSendToSuppliersInterestedGen";
                createdElement.ParentElement = _frmformSelectReciptsTypeDivdivSelectReciptsTypeInterested;
                createdElement.HelpText = tempValueWrapper;
                createdElement.Title = tempValueWrapper;
                createdElement.Text = tempValueWrapper;
                _btnSendToSuppliersInterestedGen = createdElement;
                // Runs only when the text is a format wrapper. Its placeholder values are then
                // sent to the client as JSON in a data attribute.
                if ((_btnSendToSuppliersInterestedGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatter = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(_btnSendToSuppliersInterestedGen.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatter.Values) {
                        // Each placeholder becomes an object with an empty Id, and its Value falls
                        // back to an empty string when the wrapper has no value. For example, two
                        // values where only the first is set give
                        // [{Id:"",Value:"x"},{Id:"",Value:""}].
                        sentenceValues.Add(new {
                                    Id = string.Empty,
                                    Value = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    // The list is serialized with the helper's HTML-attribute serializer before it
                    // is stored in the data-sentencevalues attribute.
                    _btnSendToSuppliersInterestedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click trigger targets this controller's OpenInterestedSuppliers action
                // through AREA_NAME and CONTROLLER_NAME.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger actionCall = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                actionCall.AreaName = AREA_NAME;
                actionCall.ControllerName = CONTROLLER_NAME;
                actionCall.ActionName = "OpenInterestedSuppliers";
                // Ajax with BlockForm sends the call in the background and blocks the form while
                // it runs. HttpVerbs.Get must match the Get-only AcceptVerbs attribute on the
                // target action, or that action would not be selected.
                actionCall.UseAjax = true;
                actionCall.BlockForm = true;
                actionCall.Method = System.Web.Mvc.HttpVerbs.Get;
                _btnSendToSuppliersInterestedGen.OnClick.Add(actionCall);
                // The key passed here, "SelectReciptsTypeSupport.OpenInterestedSuppliers", is the
                // same string the action uses for its credit check. It is handed to the base class
                // along with the button.
                GetServiceActionConfiguration(new string[] {
                            "SelectReciptsTypeSupport.OpenInterestedSuppliers"}, _btnSendToSuppliersInterestedGen);
            }
        }
        
        /// <summary>
        /// Builds the second div the same way as the interested one: its parent is the form, and it
        /// holds the plain send-to-suppliers button.
        /// </summary>
        public virtual void InitializeformSelectReciptsTypedivSelectReciptsTypeSuppliersElement() {
            if ((_frmformSelectReciptsTypeDivdivSelectReciptsTypeSuppliers == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv createdElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                createdElement.Controller = this;
                createdElement.Id = "frmformSelectReciptsType_divdivSelectReciptsTypeSuppliers";
                createdElement.ParentElement = _frmformSelectReciptsType;
                // Assigned before InitializeSendToSuppliersGenElement so that the button gets this
                // div as its ParentElement.
                _frmformSelectReciptsTypeDivdivSelectReciptsTypeSuppliers = createdElement;
                _frmformSelectReciptsTypeDivdivSelectReciptsTypeSuppliers.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeSendToSuppliersGenElement();
                _frmformSelectReciptsTypeDivdivSelectReciptsTypeSuppliers.ChildElements.Add(_btnSendToSuppliersGen);
            }
        }
        
        /// <summary>
        /// Builds the button that calls OpenSuppliers by Ajax. Its setup matches the interested
        /// button except for the Id, label, action and configuration key.
        /// </summary>
        public virtual void InitializeSendToSuppliersGenElement() {
            if ((_btnSendToSuppliersGen == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Send to Suppliers");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton createdElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.SelectReciptsType.btnSendToSuppliersGen");
                createdElement.Controller = this;
                createdElement.Id = "btnSendToSuppliersGen";
                createdElement.ParentElement = _frmformSelectReciptsTypeDivdivSelectReciptsTypeSuppliers;
                createdElement.HelpText = tempValueWrapper;
                createdElement.Title = tempValueWrapper;
                createdElement.Text = tempValueWrapper;
                _btnSendToSuppliersGen = createdElement;
                // The same format-wrapper handling as the interested button: each placeholder
                // value, or an empty string, becomes a JSON entry in data-sentencevalues.
                if ((_btnSendToSuppliersGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatter = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(_btnSendToSuppliersGen.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatter.Values) {
                        sentenceValues.Add(new {
                                    Id = string.Empty,
                                    Value = (value.HasValue ? value.Value : string.Empty)
                                });
                    }
                    _btnSendToSuppliersGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger actionCall = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                actionCall.AreaName = AREA_NAME;
                actionCall.ControllerName = CONTROLLER_NAME;
                // Routes the click to OpenSuppliers. The action name has to match that public
                // action, or the Ajax GET would not reach it.
                actionCall.ActionName = "OpenSuppliers";
                actionCall.UseAjax = true;
                actionCall.BlockForm = true;
                actionCall.Method = System.Web.Mvc.HttpVerbs.Get;
                _btnSendToSuppliersGen.OnClick.Add(actionCall);
                // The configuration key matches the credit key used inside OpenSuppliers.
                GetServiceActionConfiguration(new string[] {
                            "SelectReciptsTypeSupport.OpenSuppliers"}, _btnSendToSuppliersGen);
            }
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds this screen's form tree, then calls the
        /// OnAfterInitializeElements hook. Because the builders skip elements that already exist, a
        /// second call in the same request reuses the cached elements.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            // Initialize form
            InitializeformSelectReciptsTypeElement();
            // The hook runs last, so overrides see every element fully built and attached.
            OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Drops every cached element so that the next InitializeElements builds fresh instances.
        /// The breadcrumb list is not reset here.
        /// </summary>
        protected virtual void CleanElements() {
            this._frmformSelectReciptsType = null;
            this._frmformSelectReciptsTypeDivdivSelectReciptsTypeInterested = null;
            this._btnSendToSuppliersInterestedGen = null;
            this._frmformSelectReciptsTypeDivdivSelectReciptsTypeSuppliers = null;
            this._btnSendToSuppliersGen = null;
        }
        
        /// <summary>
        /// Gives defaults only to model values that have no value yet, so values already in the
        /// model are kept. Most flags default to false, but SaveBuyerDossierAvailable and
        /// CanChangeTeam default to true.
        /// </summary>
        protected override void SetModelDefaultValues() {
            if (!Model.SelectedOrderFilter.HasValue) {
                // The default of the contract type is used: null if it is a class, or zeroed
                // fields if it is a struct.
                Model.SelectedOrderFilter.Value = default(AlneDex.Services.Marketplace.Contracts.Tendering.WallOrderFiltersDataContract);
            }
            if (!Model.IsCreateRequestActionAvailable.HasValue) {
                Model.IsCreateRequestActionAvailable.Value = false;
            }
            if (!Model.IsOpeningPhase.HasValue) {
                Model.IsOpeningPhase.Value = false;
            }
            if (!Model.InterestedListToPublishPageNumber.HasValue) {
                Model.InterestedListToPublishPageNumber.Value = 0;
            }
            if (!Model.ShowEAuctionWidget.HasValue) {
                Model.ShowEAuctionWidget.Value = false;
            }
            if (!Model.SaveBuyerDossierAvailable.HasValue) {
                Model.SaveBuyerDossierAvailable.Value = true;
            }
            if (!Model.IsCreateEvaluationSheetActionAvailable.HasValue) {
                Model.IsCreateEvaluationSheetActionAvailable.Value = false;
            }
            if (!Model.CompaniesToInvitePageNumber.HasValue) {
                Model.CompaniesToInvitePageNumber.Value = 0;
            }
            if (!Model.IsCreateComparativeMapActionAvailable.HasValue) {
                Model.IsCreateComparativeMapActionAvailable.Value = false;
            }
            if (!Model.CreateTeamAutomatically.HasValue) {
                Model.CreateTeamAutomatically.Value = false;
            }
            // The grid start indexes default to 1, which suggests they count from one, while the
            // page-number defaults above are 0.
            if (!Model.CompaniesToInviteStartIndex.HasValue) {
                Model.CompaniesToInviteStartIndex.Value = 1;
            }
            if (!Model.HasAccessToManageTeam.HasValue) {
                Model.HasAccessToManageTeam.Value = false;
            }
            if (!Model.SelectedFilter.HasValue) {
                Model.SelectedFilter.Value = default(AlneDex.Services.Marketplace.Contracts.Tendering.WallFiltersDataContract);
            }
            if (!Model.IsExternalProposal.HasValue) {
                Model.IsExternalProposal.Value = false;
            }
            if (!Model.CompaniesToInviteEndIndex.HasValue) {
                // The end index comes from the DefaultGridDatasourceSize app setting. int.Parse
                // throws if that setting is missing (ArgumentNullException) or is not an integer
                // (FormatException). With a setting of "20" and a start of 1, the first window
                // covers rows 1 to 20.
                Model.CompaniesToInviteEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if (!Model.IsCreateAmendmentActionAvailable.HasValue) {
                Model.IsCreateAmendmentActionAvailable.Value = false;
            }
            if (!Model.IsCreateAwardActionAvailable.HasValue) {
                Model.IsCreateAwardActionAvailable.Value = false;
            }
            if (!Model.InterestedListToPublishEndIdx.HasValue) {
                // Reads the same setting as CompaniesToInviteEndIndex, so both grids start with
                // the same window size.
                Model.InterestedListToPublishEndIdx.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if (!Model.InterestedListToPublishStartIdx.HasValue) {
                Model.InterestedListToPublishStartIdx.Value = 1;
            }
            if (!Model.IsFenlalioConnect.HasValue) {
                Model.IsFenlalioConnect.Value = false;
            }
            if (!Model.CanChangeTeam.HasValue) {
                Model.CanChangeTeam.Value = true;
            }
        }
        
        /// <summary>
        /// Unlike SetModelDefaultValues, these assignments have no HasValue check: each listed
        /// value is overwritten with a new empty instance every time this runs.
        /// </summary>
        protected override void InitializeModelAttributes() {
            // A new tree node has its child collection initialized, so later code can add children
            // without a null check. The same pattern follows for several lists below.
            Model.SelectedDocsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            Model.SelectedDocsIds.Value.InitializeChildNodes();
            Model.RequestList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode>();
            Model.CompaniesMessageRecipients.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode>();
            Model.CompaniesMessageRecipients.Value.InitializeChildNodes();
            Model.CompaniesMessageRecipientsSearchCriteria.Value = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModel();
            Model.CompanySearchCategory.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel();
            Model.CompaniesExternalProposal.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode>();
            Model.CompaniesExternalProposal.Value.InitializeChildNodes();
            Model.InboxItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode>();
            Model.InboxItems.Value.InitializeChildNodes();
            Model.ErrorsAndOmissions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            Model.Clarifications.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            Model.CurrentDetails.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.WallDetailsModel();
            Model.AdditionalLocationsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
            Model.AdditionalLocationsList.Value.InitializeChildNodes();
            Model.SuppliersInterestedInReplyingList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();
        }
        
        /// <summary>
        /// Fill the data model with the values on the form collection. Please note that the
        /// values are strings, and need conversion to the actual type
        /// </summary>
        /// <param name="frmData">
        /// The form data
        /// </param>
        public virtual void FillModelWithformSelectReciptsTypeFormData(System.Web.Mvc.FormCollection frmData) {
        }
        
        private void formSelectReciptsTypeUpdateReferenceDataVersionNorm() {
        }
        
        private void formSelectReciptsTypeExtensibleAttributesUpdate() {
        }
        
        /// <summary>
        /// Main action that renders the view
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index() {
            // With no model there is nothing to render, so the modal is closed and no credit check
            // or meta action runs.
            if ((Model == null)) {
                return CloseModal();
            }
            // EmptyResult is returned when a check fails on an Ajax request, because the view is
            // rendered only for non-Ajax requests.
            ActionResult result = new EmptyResult();
            // The credit check comes first. If it fails, neither meta action runs.
            if (HasCreditsToPerformAction("SelectReciptsTypeSupport.Index")) {
                // A false result from the before-action meta action skips IndexInternal, the
                // after-action meta action and the credit step.
                if (ExecuteBeforeActionMetaAction("Index")) {
                    result = IndexInternal();
                    // The after-action meta action runs after IndexInternal returns, whether or
                    // not the action then counts as successful.
                    ExecuteAfterActionMetaAction("Index");
                    // Credits are recorded only when the action succeeded, so a failed run that
                    // still rendered a view is not charged.
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".SelectReciptsTypeSupport.Index"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    // For non-Ajax requests the view is re-rendered, so the failure message can be
                    // shown; Ajax requests get the message and an empty result.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                // The insufficient-credits message is added before the view is rendered, so a
                // non-Ajax response can show it.
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            // The value depends on the path taken: the IndexInternal result, a re-rendered view,
            // or EmptyResult.
            return result;
        }
        
        /// <summary>
        /// This is the default render step. Overrides can add work but should still initialize the
        /// elements before they return a view, because the view reads the form from ViewData.
        /// </summary>
        protected virtual ActionResult IndexInternal() {
            // Elements are built before InitializeViewActions, so that call sees the built
            // elements.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Main action that renders the view
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OpenInterestedSuppliers() {
            // Follows the same pipeline as Index, with its own credit key and meta-action name.
            if ((Model == null)) {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            // The credit key is the same one passed to GetServiceActionConfiguration for the
            // interested button.
            if (HasCreditsToPerformAction("SelectReciptsTypeSupport.OpenInterestedSuppliers")) {
                if (ExecuteBeforeActionMetaAction("OpenInterestedSuppliers")) {
                    result = OpenInterestedSuppliersInternal();
                    ExecuteAfterActionMetaAction("OpenInterestedSuppliers");
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".SelectReciptsTypeSupport.OpenInterestedSuppliers"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("OpenInterestedSuppliers");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// By default this renders the same view as Index; subclasses override it to give the
        /// button its own behavior.
        /// </summary>
        protected virtual ActionResult OpenInterestedSuppliersInternal() {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Main action that renders the view
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OpenSuppliers() {
            // Follows the same guarded pipeline as Index and OpenInterestedSuppliers, keyed on
            // "OpenSuppliers".
            if ((Model == null)) {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("SelectReciptsTypeSupport.OpenSuppliers")) {
                if (ExecuteBeforeActionMetaAction("OpenSuppliers")) {
                    result = OpenSuppliersInternal();
                    ExecuteAfterActionMetaAction("OpenSuppliers");
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".SelectReciptsTypeSupport.OpenSuppliers"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    // The meta-action name is also passed to the failure message, so that message
                    // names this action.
                    AddExecuteBeforeActionFailedMessage("OpenSuppliers");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Renders the shared view. Overriding this keeps the credit and meta-action checks in
        /// OpenSuppliers around the new behavior.
        /// </summary>
        protected virtual ActionResult OpenSuppliersInternal() {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Overrides the base flag to mark this controller as a support controller; the flag's
        /// effect is defined in the base class.
        /// </summary>
        public override bool IsSupportController {
            get {
                return true;
            }
        }
    }
}
