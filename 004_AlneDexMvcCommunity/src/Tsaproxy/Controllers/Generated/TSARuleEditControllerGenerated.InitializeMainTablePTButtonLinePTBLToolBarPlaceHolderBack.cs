/*
 * Partial controller code for the screen that creates or edits a time stamp rule. It builds the
 * Cancel link, runs the element initialization sequence, supplies perspective-dependent
 * placeholder texts, and clears the cached element fields so they can be rebuilt. It also defines
 * five form-posted actions that all follow one pipeline. That pipeline restores the model if
 * needed, applies the posted values and refreshes the reference-data version. It then checks
 * credits and runs the before-action meta action, the overridable Internal method and the
 * after-action meta action, and records credit use only when the action succeeded.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Routing;
	using System.Web.UI;
	using System.Web.UI.WebControls;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.ReferenceData.MvcLib.Helpers;
	
	using AlneDex.CommonBusiness.Mvc.Helpers;
	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using AlneDex.Services.Community.Contracts.Base.DataContracts;

	public abstract partial class TSARuleEditControllerGenerated : CommunityControllerBase<TSARuleEditModel>
	{

		#region Element Initialization

		/// <summary>
		/// Initialize a <see cref="MVCViewLink">View Link</see> with the unique identifier "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_lnkBack" and add it to the <see cref="Form">Form</see> with unique identifier "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder".
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderBackElement()
		{
			// The link is built lazily: while the field is set, repeated calls reuse the same
			// instance, and only after CleanElements nulls the field does a later call build a new
			// one.
			if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack == null) {
				// ParentElement reads the toolbar placeholder field at this moment, so that field
				// must already be initialized for the link to attach under it. OpenInNewWindow is
				// a delegate that always yields false, so the Cancel link opens in the same
				// window.
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack = new MVCViewLink("Community.Tsaproxy.TSARuleEdit.nullCancel") {
				Controller = this, 	Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_lnkBack"
, 	CssClass = "LinkBack"
,  ParentElement = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder
, 	Text = 
new StringValueWrapper(@"Cancel")
, 	OpenInNewWindow = 
new DelegateValueWrapper<bool>(() => (false))
				};

				// Format parameters are emitted only when Text is a StringFormatValueWrapper; for
				// any other wrapper type no data-sentencevalues attribute is written.
				if(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack!.Text is StringFormatValueWrapper) {
					List<object> valuesList = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack!.Text as StringFormatValueWrapper;

					// Each format parameter becomes an entry with an empty key and its value, or
					// String.Empty when it has none. For example, parameters "A" and one without a
					// value give [{key:"",value:"A"},{key:"",value:""}], in parameter order.
					foreach ( IValueWrapper<string> formatParameter in stringFormatValueWrapper!.Values ) {
						valuesList.Add(new
						{
							key = "",
							value = formatParameter.HasValue ? formatParameter.Value : String.Empty
						});
					}
					
					// The collected parameter list is serialized into the data-sentencevalues HTML
					// attribute, so the rendered link carries the values its format text needs.
					_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = valuesList.SerializeToHtmlAttribute();
				}

				// Clicking the link adds a redirect-to-referer trigger. Referer is a lambda, so
				// Model.PreviousContextUrl is read whenever the trigger evaluates it rather than
				// being captured while the element is built.
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
					Controller = this,
					Referer = () => (Model.PreviousContextUrl)
				});
			}

		}

		/// <summary>
		/// Initializes all existing proprietary view elements.
		/// </summary>
		public override void InitializeElements()
		{
			// Base elements are initialized first and the main form second.
			// OnAfterInitializeElements runs last, so a hook there sees every element already
			// created.
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}

		/// <summary>
		/// Returns the text for a perspective placeholder and, when an element is given, sets that
		/// element's sentence code to match. Only the keys "Title" and "SaveButton" under the
		/// Create and Update perspectives are known. For example, Update with "SaveButton" returns
		/// "Update" and sets the code ending in TSARuleUpdate_SaveButton. Any other key or
		/// perspective returns null and leaves the element untouched.
		/// </summary>
		protected virtual IValueWrapper<string>? InitializePerspectivePlaceholderValue(string key, MVCViewElement? element)
		{
			IValueWrapper<string>? returnValue = null;
			switch (Model.CurrentPerspective) {
				case TSARuleEditPerspectiveEnum.TSARuleCreate:
					switch (key) {
						case "Title":
							returnValue = new StringValueWrapper(@"Create New Time Stamp Rule");
							// The null-conditional call lets callers ask for the text without an
							// element; the text is still returned, and only the sentence code is
							// skipped.
							element?.SetSentenceCode("Community.Tsaproxy.TSARuleEdit.TSARuleCreate_Title");
							break;
						case "SaveButton":
							returnValue = new StringValueWrapper(@"Create");
							element?.SetSentenceCode("Community.Tsaproxy.TSARuleEdit.TSARuleCreate_SaveButton");
							break;
					}
					break;
				case TSARuleEditPerspectiveEnum.TSARuleUpdate:
					switch (key) {
						case "Title":
							returnValue = new StringValueWrapper(@"Edit Time Stamp Rule");
							element?.SetSentenceCode("Community.Tsaproxy.TSARuleEdit.TSARuleUpdate_Title");
							break;
						case "SaveButton":
							returnValue = new StringValueWrapper(@"Update");
							element?.SetSentenceCode("Community.Tsaproxy.TSARuleEdit.TSARuleUpdate_SaveButton");
							break;
					}
					break;
			}
			return returnValue;
		}

		/// <summary>
		/// Known key and perspective pairs return a wrapper around an empty string, while unknown
		/// ones return null, so callers can tell a known placeholder without help text from an
		/// unknown key.
		/// </summary>
		protected virtual IValueWrapper<string>? InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string>? returnValue = null;
			switch (Model.CurrentPerspective) {
				case TSARuleEditPerspectiveEnum.TSARuleCreate:
					switch (key) {
						case "Title":
							returnValue = new StringValueWrapper("");
							break;
						case "SaveButton":
							returnValue = new StringValueWrapper("");
							break;
					}
					break;
				case TSARuleEditPerspectiveEnum.TSARuleUpdate:
					switch (key) {
						case "Title":
							returnValue = new StringValueWrapper("");
							break;
						case "SaveButton":
							returnValue = new StringValueWrapper("");
							break;
					}
					break;
			}
			return returnValue;
		}

		/// <summary>
		/// Works like the help-text lookup: each known Title and SaveButton pair yields an
		/// empty-string wrapper, and anything else yields null.
		/// </summary>
		protected virtual IValueWrapper<string>? InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string>? returnValue = null;
			switch (Model.CurrentPerspective) {
				case TSARuleEditPerspectiveEnum.TSARuleCreate:
					switch (key) {
						case "Title":
							returnValue = new StringValueWrapper("");
							break;
						case "SaveButton":
							returnValue = new StringValueWrapper("");
							break;
					}
					break;
				case TSARuleEditPerspectiveEnum.TSARuleUpdate:
					switch (key) {
						case "Title":
							returnValue = new StringValueWrapper("");
							break;
						case "SaveButton":
							returnValue = new StringValueWrapper("");
							break;
					}
					break;
			}
			return returnValue;
		}

		/// <summary>
		/// Sets every cached element field to null. The null guard in the initializer, as in the
		/// back-link method, then builds fresh instances on the next initialization pass instead of
		/// reusing elements from an earlier one.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblMainTable = null;
			_frmMainFormTblMainTableTrPTTopButtonLineR = null;
			_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 = null;
			_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar = null;
			_btnSave = null;
			_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp = null;
			_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack = null;
			_frmMainFormTblMainTableTrPTR = null;
			_frmMainFormTblMainTableTrPTRTdPTC = null;
			_spnPageTitle = null;
			_frmMainFormTblMainTableTrMainR = null;
			_frmMainFormTblMainTableTrMainRTdMainC = null;
			_frmMainFormTblMainTableTrMainRTdMainCTblContentT = null;
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 = null;
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 = null;
			_fdsRTFSP2Gen = null;
			_fdsRTFSP2GenTblRTT = null;
			_fdsRTFSP2GenTblRTTTrRTR1 = null;
			_fdsRTFSP2GenTblRTTTrRTR1TdRTC1 = null;
			_lblNameGen = null;
			_fdsRTFSP2GenTblRTTTrRTR1TdRTC2 = null;
			_txtName = null;
			_fdsRTFSP2GenTblRTTTrRTR1TdRTC3 = null;
			_fdsRTFSP2GenTblRTTTrRTR2 = null;
			_fdsRTFSP2GenTblRTTTrRTR2TdRTC4 = null;
			_lblPortalGen = null;
			_fdsRTFSP2GenTblRTTTrRTR2TdRTC5 = null;
			_lkpPortal = null;
			_hdnPortalHidden = null;
			_txtPortalText = null;
			_btnPortalButton = null;
			_lkpPortalAcplAutoComplete1SpnItemPortalName = null;
			_fdsRTFSP2GenTblRTTTrRTR2TdRTC6 = null;
			_fdsRTFSP2GenTblRTTTrRTR3 = null;
			_fdsRTFSP2GenTblRTTTrRTR3TdRTC7 = null;
			_lblMarketGen = null;
			_fdsRTFSP2GenTblRTTTrRTR3TdRTC8 = null;
			_lkpMarket = null;
			_hdnMarketHidden = null;
			_txtMarketText = null;
			_btnMarketButton = null;
			_lkpMarketAcplAutoComplete2SpnItemMarketName = null;
			_fdsRTFSP2GenTblRTTTrRTR3TdRTC9 = null;
			_fdsRTFSP2GenTblRTTTrRTR31 = null;
			_fdsRTFSP2GenTblRTTTrRTR31TdRTC37 = null;
			_lblPPCatalogGen = null;
			_fdsRTFSP2GenTblRTTTrRTR31TdRTC38 = null;
			_lkpPPCatalog = null;
			_hdnPPCatalogHidden = null;
			_txtPPCatalogText = null;
			_btnPPCatalogButton = null;
			_lkpPPCatalogAcplAutoComplete31SpnItemCatalogName = null;
			_fdsRTFSP2GenTblRTTTrRTR31TdRTC39 = null;
			_fdsRTFSP2GenTblRTTTrRTR4 = null;
			_fdsRTFSP2GenTblRTTTrRTR4TdRTC10 = null;
			_lblCompanyGen = null;
			_fdsRTFSP2GenTblRTTTrRTR4TdRTC11 = null;
			_lkpCompany = null;
			_hdnCompanyHidden = null;
			_txtCompanyText = null;
			_btnCompanyButton = null;
			_lkpCompanyAcplAutoComplete3SpnItemCompanyName = null;
			_fdsRTFSP2GenTblRTTTrRTR4TdRTC12 = null;
			_fdsRTFSP2GenTblRTTTrRTR5 = null;
			_fdsRTFSP2GenTblRTTTrRTR5TdRTC12 = null;
			_chkRelateP3Gen = null;
			_fdsRTFSP2GenTblRTTTrRTR5TdRTC13 = null;
			_lblRelateTheTSAProvidersDefinedBeGen = null;
			_fdsRTFSP2GenTblRTTTrRTR5TdRTC14 = null;
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 = null;
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 = null;
			_fdsRPFSP2Gen = null;
			_fdsRPFSP2GenTblRPT = null;
			_fdsRPFSP2GenTblRPTTrRPR1 = null;
			_fdsRPFSP2GenTblRPTTrRPR1TdRPC1 = null;
			_btnAddGen = null;
			_fdsRPFSP2GenTblRPTTrRPR1TdRPC1LitSPRP = null;
			_btnRemoveGen = null;
			_fdsRPFSP2GenTblRPTTrRPR2 = null;
			_fdsRPFSP2GenTblRPTTrRPR2TdRPC2 = null;
			_lblRuleParameterGen = null;
			_frmMainFormTblMainTableTrPTButtonLine = null;
			_frmMainFormTblMainTableTrPTButtonLineTdPTBL = null;
			_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder = null;
			_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave = null;
			_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp = null;
			// This is the field the back-link initializer tests, so clearing it is what allows
			// that link to be rebuilt.
			_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack = null;
		}
		#endregion Element Initialization

		#region Initialize Model Default Values
		/// <summary>
		/// Initializes the model default values.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
		#endregion

		#region Model Initialization
		/// <summary>
		/// Initializes the model's attributes that need to be initialized on demand.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}
		#endregion

		#region Javascript Calls
		/// <summary>
		/// Executes the Action: AddRP
		/// </summary>
		/// <param name="frmData">Button context</param>
		/// <returns>The resulting view container.</returns>
		public ActionResult AddRP(FormCollection? frmData)
		{
			// The model is created here only when model storage is disabled and no model exists
			// yet. When storage is enabled, this step is skipped even if Model is null.
			if ( !ModelStorageEnabled && Model == null ) {
				InitializeModel();
			}

			// Posted values are applied before the credit and meta-action checks, so every
			// outcome, including the failure views, works with the submitted data.
			UpdateValueNodes(frmData);

			// The reference-data version is refreshed before the action runs, on the same path
			// taken by every outcome.
			MainFormUpdateReferenceDataVersionNorm();

			ActionResult returnValue;
			// Credits are checked under "TSARuleEdit.AddRP". On success, the recorded code is
			// prefixed with ScreenCode: a ScreenCode of "S" records "S.TSARuleEdit.AddRP".
			if ( HasCreditsToPerformAction(@"TSARuleEdit.AddRP") ) {
				if ( ExecuteBeforeActionMetaAction("AddRP") ) {
					// The after-action meta action runs whatever result AddRPInternal returns.
					// Credit use is then recorded only if IsActionSuccesful reports success, so a
					// failed action consumes nothing.
					returnValue = AddRPInternal(frmData);
					ExecuteAfterActionMetaAction("AddRP");

					if ( IsActionSuccesful() ) {
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".TSARuleEdit.AddRP", "TSARuleEdit", "Community");
					}
				}
				else {
					// When the before-action meta action rejects the call, neither the Internal
					// method nor the after-action runs. A normal request rebuilds the elements
					// before rendering, because the view needs them. An AJAX request gets an
					// EmptyResult instead of a page.
					AddExecuteBeforeActionFailedMessage("AddRP");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
					else {
						returnValue = new EmptyResult();
					}
				}
			}
			else {
				// With insufficient credits, no meta action or Internal method runs; the same
				// fallback applies, a re-rendered view for normal requests and an EmptyResult for
				// AJAX.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
				else {
					returnValue = new EmptyResult();
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Base Implementation of the Action: AddRP
		/// </summary>
		/// <param name="frmData">Button context</param>
		/// <returns>The resulting view container.</returns>
		protected virtual ActionResult AddRPInternal(FormCollection? frmData)
		{
			// The default implementation only rebuilds the elements and re-renders the current
			// view with the updated model. Overrides supply the real behaviour while keeping the
			// credit and meta-action wrapping of AddRP.
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Executes the Action: SetLookupPortal
		/// </summary>
		/// <param name="frmData">Button context</param>
		/// <returns>The resulting view container.</returns>
		public ActionResult SetLookupPortal(FormCollection? frmData)
		{
			// Same pipeline as AddRP; only the action name and credit key differ, here
			// SetLookupPortal.
			if ( !ModelStorageEnabled && Model == null ) {
				InitializeModel();
			}

			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();

			ActionResult returnValue;
			// Credits are checked under "TSARuleEdit.SetLookupPortal" and, after success, recorded
			// with the ScreenCode prefix.
			if ( HasCreditsToPerformAction(@"TSARuleEdit.SetLookupPortal") ) {
				if ( ExecuteBeforeActionMetaAction("SetLookupPortal") ) {
					returnValue = SetLookupPortalInternal(frmData);
					ExecuteAfterActionMetaAction("SetLookupPortal");

					if ( IsActionSuccesful() ) {
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".TSARuleEdit.SetLookupPortal", "TSARuleEdit", "Community");
					}
				}
				else {
					// A rejected before-action leads to the same fallback: re-render for normal
					// requests, EmptyResult for AJAX.
					AddExecuteBeforeActionFailedMessage("SetLookupPortal");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
					else {
						returnValue = new EmptyResult();
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
				else {
					returnValue = new EmptyResult();
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Base Implementation of the Action: SetLookupPortal
		/// </summary>
		/// <param name="frmData">Button context</param>
		/// <returns>The resulting view container.</returns>
		protected virtual ActionResult SetLookupPortalInternal(FormCollection? frmData)
		{
			// The default just re-renders with rebuilt elements, so a portal lookup post shows the
			// posted value unless an override changes the model.
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Executes the Action: SetLookupMarket
		/// </summary>
		/// <param name="frmData">Button context</param>
		/// <returns>The resulting view container.</returns>
		public ActionResult SetLookupMarket(FormCollection? frmData)
		{
			// Same pipeline as AddRP, using the action name SetLookupMarket for the credit check
			// and both meta actions.
			if ( !ModelStorageEnabled && Model == null ) {
				InitializeModel();
			}

			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();

			ActionResult returnValue;
			if ( HasCreditsToPerformAction(@"TSARuleEdit.SetLookupMarket") ) {
				if ( ExecuteBeforeActionMetaAction("SetLookupMarket") ) {
					returnValue = SetLookupMarketInternal(frmData);
					ExecuteAfterActionMetaAction("SetLookupMarket");

					// Credit use for the market lookup is recorded only when the action reports
					// success.
					if ( IsActionSuccesful() ) {
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".TSARuleEdit.SetLookupMarket", "TSARuleEdit", "Community");
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("SetLookupMarket");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
					else {
						returnValue = new EmptyResult();
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
				else {
					returnValue = new EmptyResult();
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Base Implementation of the Action: SetLookupMarket
		/// </summary>
		/// <param name="frmData">Button context</param>
		/// <returns>The resulting view container.</returns>
		protected virtual ActionResult SetLookupMarketInternal(FormCollection? frmData)
		{
			// The default re-renders the current view; overrides add any market-specific handling.
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Executes the Action: SetLookupCompany
		/// </summary>
		/// <param name="frmData">Button context</param>
		/// <returns>The resulting view container.</returns>
		public ActionResult SetLookupCompany(FormCollection? frmData)
		{
			// Same pipeline as AddRP, using the action name SetLookupCompany.
			if ( !ModelStorageEnabled && Model == null ) {
				InitializeModel();
			}

			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();

			ActionResult returnValue;
			if ( HasCreditsToPerformAction(@"TSARuleEdit.SetLookupCompany") ) {
				if ( ExecuteBeforeActionMetaAction("SetLookupCompany") ) {
					returnValue = SetLookupCompanyInternal(frmData);
					ExecuteAfterActionMetaAction("SetLookupCompany");

					if ( IsActionSuccesful() ) {
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".TSARuleEdit.SetLookupCompany", "TSARuleEdit", "Community");
					}
				}
				else {
					// A rejected before-action adds its message and skips SetLookupCompanyInternal
					// entirely.
					AddExecuteBeforeActionFailedMessage("SetLookupCompany");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
					else {
						returnValue = new EmptyResult();
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
				else {
					returnValue = new EmptyResult();
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Base Implementation of the Action: SetLookupCompany
		/// </summary>
		/// <param name="frmData">Button context</param>
		/// <returns>The resulting view container.</returns>
		protected virtual ActionResult SetLookupCompanyInternal(FormCollection? frmData)
		{
			// The default rebuilds the elements and re-renders the current view with the updated
			// model.
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Executes the Action: SetLookupPPCatalog
		/// </summary>
		/// <param name="frmData">Button context</param>
		/// <returns>The resulting view container.</returns>
		public ActionResult SetLookupPPCatalog(FormCollection? frmData)
		{
			// Same pipeline as AddRP, using the action name SetLookupPPCatalog for credits and
			// meta actions.
			if ( !ModelStorageEnabled && Model == null ) {
				InitializeModel();
			}

			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();

			ActionResult returnValue;
			if ( HasCreditsToPerformAction(@"TSARuleEdit.SetLookupPPCatalog") ) {
				if ( ExecuteBeforeActionMetaAction("SetLookupPPCatalog") ) {
					returnValue = SetLookupPPCatalogInternal(frmData);
					ExecuteAfterActionMetaAction("SetLookupPPCatalog");

					if ( IsActionSuccesful() ) {
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".TSARuleEdit.SetLookupPPCatalog", "TSARuleEdit", "Community");
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("SetLookupPPCatalog");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
					else {
						returnValue = new EmptyResult();
					}
				}
			}
			else {
				// Without enough credits for SetLookupPPCatalog, the Internal method is never
				// called.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
				else {
					returnValue = new EmptyResult();
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Base Implementation of the Action: SetLookupPPCatalog
		/// </summary>
		/// <param name="frmData">Button context</param>
		/// <returns>The resulting view container.</returns>
		protected virtual ActionResult SetLookupPPCatalogInternal(FormCollection? frmData)
		{
			// The default only re-renders; overriding this method changes the catalog lookup's
			// effect without touching the credit and meta-action wrapping.
			InitializeElements();
			return View(ViewName, Model);
		}
		#endregion
	}
}
