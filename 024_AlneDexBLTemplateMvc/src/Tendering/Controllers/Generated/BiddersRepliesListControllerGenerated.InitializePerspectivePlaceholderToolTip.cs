/*
 * Serves the tendering screen that lists a procedure's bidders and replies. The BiddersList and
 * RepliesList GET actions copy their query arguments into fields and, when model storage is
 * enabled, build and prepare a BiddersRepliesListModel. Every action then passes the same gate: a
 * credit check, a before-action meta-action, a virtual Internal method, an after-action
 * meta-action, and a credit charge only on success. InitModelInternal fills the model from the
 * tendering service. The model's InitAction picks the hyperlink builder, and CurrentPerspective
 * picks the page and package ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MVCLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.Common.ReferenceData;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Config;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Controllers;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using AlneDex.Services.Community.Contracts.Communities;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	/// <summary>
	/// Class with auto-generated code for the BiddersRepliesListController
	/// </summary>
	public abstract partial class BiddersRepliesListControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BiddersRepliesListModel> {
		/// <summary>
		/// Method to initialize with custom logic the placeholders in the BiddersRepliesListModel instance
		/// </summary>
		/// <param name="key">Field to present the possibilities</param>
		/// <returns>The given key translation</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
			// Stays null unless a perspective case sets it, so the Default perspective, any
			// unlisted perspective and any key other than "FieldsetTitle" all return null;
			// overrides can supply other text.
			IValueWrapper<string> returnString = null;
			switch(Model.CurrentPerspective) {
			case BiddersRepliesListPerspectiveEnum.BiddersList:
				if(key == "FieldsetTitle") {
					returnString = new StringValueWrapper(@"");
				}
				break;
			case BiddersRepliesListPerspectiveEnum.RepliesList:
				if(key == "FieldsetTitle") {
					returnString = new StringValueWrapper(@"");
				}
				break;
			case BiddersRepliesListPerspectiveEnum.Default:
				break;
			}
			// For BiddersList or RepliesList with key "FieldsetTitle" the result is a wrapper
			// around an empty string, which is not the same as null.
			return returnString;
		}
		
		/// <summary>
		/// Method executed after Init and all its extensions are complete
		/// </summary>
		protected virtual void CleanElements() {
			// Every element field listed here is null once this runs, so code after Init that
			// still needs one of these form, table, row, cell, label, date, image or button
			// elements must build it again.
			_frmMainForm = null;
			
			_tblRenderElement = null;
			_tblRenderElementTrRow1 = null;
			_tblRenderElementTrRow1TdCell1 = null;
			_tblRenderElementTrRow1TdCell1TblMainTable = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentList = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTable = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1 = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell1 = null;
			_lblListVersionGen = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2 = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2SpnListVersion = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell3 = null;
			_trStateRow = null;
			_trStateRowTdCell1 = null;
			_lblStateGen = null;
			_trStateRowTdCell2 = null;
			_trStateRowTdCell2SpnState = null;
			_trStateRowTdCell3 = null;
			_trPublishDateRow = null;
			_trPublishDateRowTdCell1 = null;
			_lblPublishingDateGen = null;
			_trPublishDateRowTdCell2 = null;
			_dtmbPublishDateGen = null;
			_trPublishDateRowTdCell3 = null;
			_trPublishedByUserRow = null;
			_trPublishedByUserRowTdCell1 = null;
			_lblPublishedByGen = null;
			_trPublishedByUserRowTdCell2 = null;
			_trPublishedByUserRowTdCell2CtzUserImage = null;
			_trPublishedByUserRowTdCell3 = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGrid = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1 = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1DivButtons = null;
			_btnPublishBiddersList = null;
			_btnPublishRepliesList = null;
		}
		
		/// <summary>
		/// Sets default values on the model attributes that have no value
		/// </summary>
		protected override void SetModelDefaultValues() {
			// Each flag is set to false only when it has no value, so a value already present on
			// the model is kept.
			if(!Model.CanCreateNewVersion.HasValue) {
				Model.CanCreateNewVersion.Value = false;
			}
			if(!Model.IsPublishBiddersRepliesListAvailable.HasValue) {
				Model.IsPublishBiddersRepliesListAvailable.Value = false;
			}
			if(!Model.IsPublishBiddersListAvailable.HasValue) {
				Model.IsPublishBiddersListAvailable.Value = false;
			}
		}

		/// <summary>
		/// Initializes the complex model attributes with empty instances
		/// </summary>
		protected override void InitializeModelAttributes() {
			// These three members are always replaced with fresh empty instances, whatever they
			// held before.
			Model.CurrentList.Value = new ProcedureBiddersRepliesListToPublishModel();
			Model.CurrentListDetail.Value = new ProcedureBiddersRepliesListToPublishDetailModel();
			Model.AllLists.Value = new NodeBase<ProcedureBiddersRepliesListToPublishModelValueNode>();
			// The tree root gets its child-node collection set up here, so code that adds list
			// nodes can rely on the collection existing.
			Model.AllLists.Value.InitializeChildNodes();
		}
		
		/// <summary>
		/// Fills model with the MainForm form data
		/// </summary>
		/// <param name="frmData">Form collection that contains form data</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
		}
		
		private void MainFormUpdateReferenceDataVersionNorm() {
		}
		
		private void MainFormExtensibleAttributesUpdate() {
		}
		
		/// <summary>
		/// Create model
		/// </summary>
		/// <returns>new model</returns>
		protected override BiddersRepliesListModel CreateModel() {
			// Uses the init action and perspective held in fields, such as those
			// BiddersRepliesListGoToPage copies from the posted form.
			return new BiddersRepliesListModel(_currentInitAction, _currentPerspective);
		}

		/// <summary>
		/// Action BiddersList
		/// </summary>
		/// <returns>A Action Result instance, that should be used for manipulating the returned data.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult BiddersList(BiddersRepliesListPerspectiveEnum? perspective, string requestUniqueIdentifier, string disclaimer, string supplierBusinessCardName, bool? isPublic, long? phaseId) {
			// The arguments go into fields first so ProcessBiddersListBoundArguments can copy them
			// onto the model, whether the model is built just below or later.
			_currentPerspective = perspective;
			_biddersListRequestUniqueIdentifier = requestUniqueIdentifier;
			_biddersListDisclaimer = disclaimer;
			_biddersListSupplierBusinessCardName = supplierBusinessCardName;
			_biddersListIsPublic = isPublic;
			_biddersListPhaseId = phaseId;
			// When model storage is off, this method only stores the arguments and does not build
			// the model.
			if(ModelStorageEnabled) {
				BeforeModelInstanciation();
				// With no perspective in the query, the perspective falls back to the fixed
				// integer 1 cast to the enum. The init action is always BiddersList.
				Model = new BiddersRepliesListModel(BiddersRepliesListInitActionEnum.BiddersList, (BiddersRepliesListPerspectiveEnum)(_currentPerspective.HasValue?((int)_currentPerspective.Value):((int) 1)));
				AfterModelInstanciation();
				InitializeModelAttributes();
				// Steps run in this order: fresh complex members first, then the query arguments,
				// then defaults for the flags that are still unset, then the context URL.
				ProcessBiddersListBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			// EmptyResult is what an Ajax request gets back when the credit check or the
			// before-action meta-action fails.
			ActionResult result = new EmptyResult();
			// The credit check and the later charge both use the key
			// "BiddersRepliesList.BiddersList". The charge uses ScreenCode plus that key.
			if(HasCreditsToPerformAction("BiddersRepliesList.BiddersList")) {
				if(ExecuteBeforeActionMetaAction("BiddersList")) {
					result = BiddersListInternal();
					ExecuteAfterActionMetaAction("BiddersList");
					// The after-action meta-action runs whatever the Internal method returned, but
					// credits are charged only when IsActionSuccesful reports success.
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BiddersRepliesList.BiddersList", "BiddersRepliesList", "BusinessLine");
					}
				}
				else {
					// On failure a normal request still gets the full view, with elements set up
					// but without InitModel being called.
					AddExecuteBeforeActionFailedMessage("BiddersList");
					if(!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Custom logic executed before page_load of the BiddersList action
		/// </summary>
		protected virtual ActionResult BiddersListInternal() {
			// Loads the model's data before any elements are built, because the elements may
			// depend on it.
			InitModel();
			// When InitModel has started a redirect, no view is rendered and the elements are not
			// set up.
			if(IsRequestBeingRedirected) {
				return new EmptyResult();
			}
			// AvoidInitializingElements skips setting up the elements and view actions, but the
			// view is still returned.
			if(!AvoidInitializingElements) {
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}

		/// <summary>
		/// Processes parameter data for the BiddersList action
		/// </summary>
		protected virtual void ProcessBiddersListBoundArguments() {
			// The perspective is taken from _givenPerspective, not from the _currentPerspective
			// field set by the action, and it replaces the model's perspective only when it has a
			// value.
			if(_givenPerspective.HasValue) {
				Model.CurrentPerspective = _givenPerspective.Value;
			}
			// Each argument is copied as given, including null, so a missing query value leaves
			// the model member with no value.
			Model.RequestUniqueIdentifier.Value = _biddersListRequestUniqueIdentifier;
			Model.Disclaimer.Value = _biddersListDisclaimer;
			Model.SupplierBusinessCardName.Value = _biddersListSupplierBusinessCardName;
			Model.IsPublic.Value = _biddersListIsPublic;
			Model.PhaseId.Value = _biddersListPhaseId;
		}

		/// <summary>
		/// Builds the link to the BiddersList action
		/// </summary>
		/// <returns>A redirection URL to the BiddersList action</returns>
		protected virtual string GetBiddersListHyperLink() {
			StringBuilder link = new StringBuilder();
			link.Append("Tendering/BiddersRepliesList/BiddersList");
			// The perspective is written as the enum name, so every link starts with something
			// like "?Perspective=BiddersList".
			link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// The flag is false at every check, so each optional argument that has a value is
			// added with '&' after the perspective.
			bool ampersandSeparator = false;
			if(Model.RequestUniqueIdentifier.HasValue) {
				link.Append(ampersandSeparator ? '?' : '&');
				// Values are formatted through the wrapper's ToString. Free-text values are URL-encoded.
				link.AppendFormat("RequestUniqueIdentifier={0}", Model.RequestUniqueIdentifier);
				ampersandSeparator = false;
			}
			if(Model.Disclaimer.HasValue) {
				link.Append(ampersandSeparator ? '?' : '&');
				// Disclaimer and SupplierBusinessCardName go through Uri.EscapeDataString; for
				// example, "a b" is written as "Disclaimer=a%20b".
				link.AppendFormat("Disclaimer={0}", Uri.EscapeDataString(Model.Disclaimer.Value));
				ampersandSeparator = false;
			}
			if(Model.SupplierBusinessCardName.HasValue) {
				link.Append(ampersandSeparator ? '?' : '&');
				link.AppendFormat("SupplierBusinessCardName={0}", Uri.EscapeDataString(Model.SupplierBusinessCardName.Value));
				ampersandSeparator = false;
			}
			if(Model.IsPublic.HasValue) {
				link.Append(ampersandSeparator ? '?' : '&');
				link.AppendFormat("IsPublic={0}", Model.IsPublic);
				ampersandSeparator = false;
			}
			if(Model.PhaseId.HasValue) {
				link.Append(ampersandSeparator ? '?' : '&');
				link.AppendFormat("PhaseId={0}", Model.PhaseId);
				ampersandSeparator = false;
			}
			// Returns a path with no leading slash, and arguments that have no value are left out.
			return link.ToString();
		}

		/// <summary>
		/// Action RepliesList
		/// </summary>
		/// <returns>A Action Result instance, that should be used for manipulating the returned data.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RepliesList(BiddersRepliesListPerspectiveEnum? perspective, string requestUniqueIdentifier, string disclaimer, string supplierBusinessCardName, bool? isPublic, long? phaseId) {
			// Stores the arguments in the RepliesList fields, separate from the BiddersList ones,
			// so ProcessRepliesListBoundArguments copies only this action's query.
			_currentPerspective = perspective;
			_repliesListRequestUniqueIdentifier = requestUniqueIdentifier;
			_repliesListDisclaimer = disclaimer;
			_repliesListSupplierBusinessCardName = supplierBusinessCardName;
			_repliesListIsPublic = isPublic;
			_repliesListPhaseId = phaseId;
			if(ModelStorageEnabled) {
				BeforeModelInstanciation();
				// Same preparation as BiddersList, except that the init action is RepliesList and
				// the fallback perspective is the fixed integer 2.
				Model = new BiddersRepliesListModel(BiddersRepliesListInitActionEnum.RepliesList, (BiddersRepliesListPerspectiveEnum)(_currentPerspective.HasValue?((int)_currentPerspective.Value):((int) 2)));
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessRepliesListBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if(HasCreditsToPerformAction("BiddersRepliesList.RepliesList")) {
				if(ExecuteBeforeActionMetaAction("RepliesList")) {
					result = RepliesListInternal();
					ExecuteAfterActionMetaAction("RepliesList");
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BiddersRepliesList.RepliesList", "BiddersRepliesList", "BusinessLine");
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("RepliesList");
					if(!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Custom logic executed before page_load of the RepliesList action
		/// </summary>
		protected virtual ActionResult RepliesListInternal() {
			InitModel();
			if(IsRequestBeingRedirected) {
				return new EmptyResult();
			}
			if(!AvoidInitializingElements) {
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}

		/// <summary>
		/// Processes parameter data for the RepliesList action
		/// </summary>
		protected virtual void ProcessRepliesListBoundArguments() {
			// As in the BiddersList case, only a _givenPerspective that has a value replaces the
			// perspective that the model was built with.
			if(_givenPerspective.HasValue) {
				Model.CurrentPerspective = _givenPerspective.Value;
			}
			Model.RequestUniqueIdentifier.Value = _repliesListRequestUniqueIdentifier;
			Model.Disclaimer.Value = _repliesListDisclaimer;
			Model.SupplierBusinessCardName.Value = _repliesListSupplierBusinessCardName;
			Model.IsPublic.Value = _repliesListIsPublic;
			Model.PhaseId.Value = _repliesListPhaseId;
		}

		/// <summary>
		/// Builds the link to the RepliesList action
		/// </summary>
		/// <returns>A redirection URL to the RepliesList action</returns>
		protected virtual string GetRepliesListHyperLink() {
			StringBuilder link = new StringBuilder();
			link.Append("Tendering/BiddersRepliesList/RepliesList");
			// Builds the link the same way as GetBiddersListHyperLink, with the RepliesList path
			// and the _repliesList argument values now held on the model.
			link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			bool ampersandSeparator = false;
			if(Model.RequestUniqueIdentifier.HasValue) {
				link.Append(ampersandSeparator ? '?' : '&');
				link.AppendFormat("RequestUniqueIdentifier={0}", Model.RequestUniqueIdentifier);
				ampersandSeparator = false;
			}
			if(Model.Disclaimer.HasValue) {
				link.Append(ampersandSeparator ? '?' : '&');
				link.AppendFormat("Disclaimer={0}", Uri.EscapeDataString(Model.Disclaimer.Value));
				ampersandSeparator = false;
			}
			if(Model.SupplierBusinessCardName.HasValue) {
				link.Append(ampersandSeparator ? '?' : '&');
				link.AppendFormat("SupplierBusinessCardName={0}", Uri.EscapeDataString(Model.SupplierBusinessCardName.Value));
				ampersandSeparator = false;
			}
			if(Model.IsPublic.HasValue) {
				link.Append(ampersandSeparator ? '?' : '&');
				link.AppendFormat("IsPublic={0}", Model.IsPublic);
				ampersandSeparator = false;
			}
			if(Model.PhaseId.HasValue) {
				link.Append(ampersandSeparator ? '?' : '&');
				link.AppendFormat("PhaseId={0}", Model.PhaseId);
				ampersandSeparator = false;
			}
			return link.ToString();
		}
		
		/// <summary>
		/// Gets the hyper link for the BiddersRepliesListController
		/// </summary>
		/// <returns>The hyper link for the BiddersRepliesListController</returns>
		protected override string GetHyperLink() {
			// Returns null when there is no model, or when its InitAction is neither BiddersList
			// nor RepliesList.
			string hyperLink = null;
			if(Model != null) {
				// The choice goes by the init action the model was built with, not by its current
				// perspective.
				if(Model.InitAction == BiddersRepliesListInitActionEnum.BiddersList) {
					hyperLink = GetBiddersListHyperLink();
				}
				else if(Model.InitAction == BiddersRepliesListInitActionEnum.RepliesList) {
					hyperLink = GetRepliesListHyperLink();
				}
			}
			return hyperLink;
		}

		/// <summary>
		/// Gets the page id
		/// </summary>
		/// <returns>The current page Id</returns>
		protected override string GetPageId() {
			// A perspective with no branch here leaves the id null, while a missing model gets the
			// same id as the Default perspective.
			string pageId = null;
			if(Model != null) {
				if(Model.CurrentPerspective == BiddersRepliesListPerspectiveEnum.Default) {
					pageId = "10006775";
				}
				else if(Model.CurrentPerspective == BiddersRepliesListPerspectiveEnum.BiddersList) {
					pageId = "10006784";
				}
				else if(Model.CurrentPerspective == BiddersRepliesListPerspectiveEnum.RepliesList) {
					pageId = "10006793";
				}
			}
			else {
				pageId = "10006775";
			}
			return pageId;
		}

		/// <summary>
		/// Gets the current package
		/// </summary>
		/// <returns>The current package</returns>
		protected override string GetPackageId() {
			// Unlike GetPageId, there is no fallback for a missing model, so this returns null
			// then, and also for any perspective with no branch.
			string packageId = null;
			if(Model != null) {
				if(Model.CurrentPerspective == BiddersRepliesListPerspectiveEnum.Default) {
					packageId = "tendering.10006775";
				}
				else if(Model.CurrentPerspective == BiddersRepliesListPerspectiveEnum.BiddersList) {
					packageId = "tendering.10006784";
				}
				else if(Model.CurrentPerspective == BiddersRepliesListPerspectiveEnum.RepliesList) {
					packageId = "tendering.10006793";
				}
			}
			return packageId;
		}

		/// <summary>
		/// Action PublishBiddersList
		/// </summary>
		/// <returns>A Action Result instance, that should be used for manipulating the returned data.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult PublishBiddersList(BiddersRepliesListPerspectiveEnum? perspective) {
			// Runs the same credit and meta-action gate as BiddersList, but it neither stores
			// arguments nor builds a model, so it works on whatever Model the controller already
			// holds.
			ActionResult result = new EmptyResult();
			if(HasCreditsToPerformAction("BiddersRepliesList.PublishBiddersList")) {
				if(ExecuteBeforeActionMetaAction("PublishBiddersList")) {
					result = PublishBiddersListInternal();
					ExecuteAfterActionMetaAction("PublishBiddersList");
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BiddersRepliesList.PublishBiddersList", "BiddersRepliesList", "BusinessLine");
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("PublishBiddersList");
					if(!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Custom logic executed before page_load of the PublishBiddersList action
		/// </summary>
		protected virtual ActionResult PublishBiddersListInternal() {
			// Unlike BiddersListInternal, this does not call InitModel, check for a redirect or
			// honour AvoidInitializingElements.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Action PublishRepliesList
		/// </summary>
		/// <returns>A Action Result instance, that should be used for manipulating the returned data.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult PublishRepliesList(BiddersRepliesListPerspectiveEnum? perspective) {
			// Same gate as PublishBiddersList, with "PublishRepliesList" as the credit and
			// meta-action key.
			ActionResult result = new EmptyResult();
			if(HasCreditsToPerformAction("BiddersRepliesList.PublishRepliesList")) {
				if(ExecuteBeforeActionMetaAction("PublishRepliesList")) {
					result = PublishRepliesListInternal();
					ExecuteAfterActionMetaAction("PublishRepliesList");
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BiddersRepliesList.PublishRepliesList", "BiddersRepliesList", "BusinessLine");
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("PublishRepliesList");
					if(!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Custom logic executed before page_load of the PublishRepliesList action
		/// </summary>
		protected virtual ActionResult PublishRepliesListInternal() {
			// Also renders straight from the existing Model, without reloading it through
			// InitModel.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Action BiddersRepliesListGoToPage
		/// </summary>
		/// <returns>A Action Result instance, that should be used for manipulating the returned data.</returns>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult BiddersRepliesListGoToPage(int startIdx, int endIdx, int pageNumber, BiddersRepliesListPerspectiveEnum? currentPerspective, BiddersRepliesListInitActionEnum? currentInitAction) {
			// The model is rebuilt from the posted perspective and init action only when model
			// storage is off and no model exists. Otherwise paging uses the current model.
			if(!ModelStorageEnabled && Model == null) {
				_currentPerspective = currentPerspective;
				_currentInitAction = currentInitAction;
				// The flag makes InitModelInternal skip the tendering service call, so the rebuilt
				// model is not filled with fresh data.
				AvoidCallingInitTransaction = true;
				InitializeModel(false, null, null, null);
			}
			// The page bounds and page number are passed on unchanged, and this action does not
			// check credits or run meta-actions.
			return BiddersRepliesListGoToPageInternal(startIdx, endIdx, pageNumber);
		}
		
		/// <summary>
		/// Order by the grid BiddersRepliesListGrid
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult BiddersRepliesListOrderBy(string columnId, string sort) {
			// Passes the column id and sort text through unchanged, with no credit check and no
			// rebuilding of the model.
			return BiddersRepliesListOrderByInternal(columnId, sort);
		}

		/// <summary>
		/// Init Model with data
		/// </summary>
		protected override void InitModelInternal() {
			// With the flag set, this does nothing at all: no service call, no FillModel, and
			// CurrentPageName is left as it is.
			if(!AvoidCallingInitTransaction) {
				InitBiddersRepliesListModelResponseMessage responseMessage = null;
				// The request carries the current user context and is completed by
				// FillInitModelRequestMessage before the call. The using block disposes the client
				// before the model is filled.
				using(TenderingServiceClient proxy = new TenderingServiceClient()) {
					InitBiddersRepliesListModelRequestMessage requestMessage = new InitBiddersRepliesListModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(requestMessage);
					responseMessage = proxy.InitBiddersRepliesListModel(requestMessage);
				}
				// The response is used only after the client is disposed, so FillModel works on
				// data already received.
				FillModel(responseMessage);
				// The page name is set after FillModel, so it replaces any page name the response
				// put on the model.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Publication List"));
			}
		}
	}
}
