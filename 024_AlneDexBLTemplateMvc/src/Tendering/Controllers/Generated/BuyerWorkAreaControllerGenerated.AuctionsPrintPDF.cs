/*
 * Defines POST actions for the buyer work area screen, and most of them run the same gate: a
 * credit check, a before-action meta hook, the overridable Internal method, an after-action hook,
 * and then a credit charge if the action reports success. If the credit check or the before hook
 * fails, a message is added. A non-AJAX request then gets the current view with the model
 * re-rendered, while an AJAX request gets an EmptyResult. The two Check...CreationState actions
 * skip this gate and instead render an auto-refresh element to an HTML writer. InitModelInternal
 * fills the model from the tendering service unless AvoidCallingInitTransaction is set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.CommonBusiness.Services.Contracts;
    using Newtonsoft.Json;
    using System.Web;
    using System.Web.UI;
    using AlneDex.CommonBusiness.Mvc.Common.Helpers;
    using AlneDex.CommonBusiness.Mvc.ViewElements;
    using DataSheetManager.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Utilities;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.DataSheetManager.Mvc;
    using Fenlalio.CommonLibrary.MetaModels;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Community;
    using AlneDex.BusinessItemLibrary.MVC.Helpers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    public abstract partial class BuyerWorkAreaControllerGenerated : ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
    {
		/// <summary>
		/// The posted index and nodeId are stored in instance fields before anything else, so
		/// ProcessAuctionsPrintPDFBoundArguments and overrides of AuctionsPrintPDFInternal can read
		/// them without parameters.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult AuctionsPrintPDF(int? index,
		    string nodeId)
		{
		    _auctionsPrintPDFindex = index;

		    _auctionsPrintPDFNodeId = nodeId;

		    // The bound-argument hook and the context URL update run only when model storage is
		    // enabled; the two fields above are assigned either way.
		    if (ModelStorageEnabled)
		    {
		        ProcessAuctionsPrintPDFBoundArguments();

		        UpdateCurrentContextUrl();
		    }

		    // EmptyResult is the fallback, and it stays the answer when a gate fails on an AJAX
		    // request, since only non-AJAX requests get a view assigned.
		    ActionResult result = new EmptyResult();

		    // The check uses the key "BuyerWorkArea.AuctionsPrintPDF", but the charge below
		    // prefixes ScreenCode: with a ScreenCode of "S", the charged key is
		    // "S.BuyerWorkArea.AuctionsPrintPDF".
		    if (HasCreditsToPerformAction("BuyerWorkArea.AuctionsPrintPDF"))
		    {
			    if(ExecuteBeforeActionMetaAction("AuctionsPrintPDF"))
			    {
		        result = AuctionsPrintPDFInternal();
			        // The after hook runs once the Internal result is built, whatever that result
			        // is, and its return value is not used.
			        ExecuteAfterActionMetaAction("AuctionsPrintPDF");
			    // Credit is recorded only after both hooks and the Internal method have run and
			    // IsActionSuccesful reports success, so a failed action is not charged.
			    if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.BuyerWorkArea.AuctionsPrintPDF", "BuyerWorkArea", "BusinessLine"); }
			    }
			    else
			    {
			        // A false before hook skips the Internal method, the after hook and the credit
			        // charge altogether.
			        AddExecuteBeforeActionFailedMessage("AuctionsPrintPDF");
			        if (!Request.IsAjaxRequest())
			        {
		                // Elements are initialized before rendering so the view has them; unlike
		                // the Internal path, InitializeViewActions is not called on this failure
		                // path.
		                InitializeElements();
		                result = View(ViewName, Model);
			        }
			    }
		    }
		    else
		    {
		        // Insufficient credits skip both meta hooks as well as the Internal method.
		        AddCreditsInsufficientMessage();
		        if (!Request.IsAjaxRequest())
		        {
		            InitializeElements();
		            result = View(ViewName, Model);
			    }
		    }
		    return result;
		}

		/// <summary>
		/// Default body shared by the gated actions: initialize elements, then view actions, then
		/// render ViewName with the current Model; overrides replace this whole step but keep the
		/// surrounding gate.
		/// </summary>
		protected virtual ActionResult AuctionsPrintPDFInternal()
		{
		    InitializeElements();

		    InitializeViewActions();

		    return View(ViewName, Model);
		}
        /// <summary>
        /// Empty extension point; it is reached only when ModelStorageEnabled is true, after the
        /// index and node id fields are set.
        /// </summary>
        protected virtual void ProcessAuctionsPrintPDFBoundArguments()
        {
        }

        /// <summary>
        /// The same gate as above, with an authorization attribute applied before the action body
        /// runs.
        /// </summary>
        [BuyerWorkAreaFinishProcedureDraftPhaseAuthorization]
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult FinishProcedureDraftPhase()
		{
		    ActionResult result = new EmptyResult();

		    if (HasCreditsToPerformAction("BuyerWorkArea.FinishProcedureDraftPhase"))
		    {
			    if(ExecuteBeforeActionMetaAction("FinishProcedureDraftPhase"))
			    {
		        result = FinishProcedureDraftPhaseInternal();
			        ExecuteAfterActionMetaAction("FinishProcedureDraftPhase");
			    if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.BuyerWorkArea.FinishProcedureDraftPhase", "BuyerWorkArea", "BusinessLine"); }
			    }
			    else
			    {
			        AddExecuteBeforeActionFailedMessage("FinishProcedureDraftPhase");
			        if (!Request.IsAjaxRequest())
			        {
		                InitializeElements();
		                result = View(ViewName, Model);
			        }
			    }
		    }
		    else
		    {
		        AddCreditsInsufficientMessage();
		        if (!Request.IsAjaxRequest())
		        {
		            InitializeElements();
		            result = View(ViewName, Model);
			    }
		    }
		    return result;
		}

		protected virtual ActionResult FinishProcedureDraftPhaseInternal()
		{
		    InitializeElements();

		    InitializeViewActions();

		    return View(ViewName, Model);
		}

        /// <summary>
        /// The same gated flow, keyed "BuyerWorkArea.FinishRequest" for the check and with the
        /// ScreenCode prefix for the charge.
        /// </summary>
        [BuyerWorkAreaFinishRequestAuthorization]
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult FinishRequest()
		{
		    ActionResult result = new EmptyResult();

		    if (HasCreditsToPerformAction("BuyerWorkArea.FinishRequest"))
		    {
			    if(ExecuteBeforeActionMetaAction("FinishRequest"))
			    {
		        result = FinishRequestInternal();
			        ExecuteAfterActionMetaAction("FinishRequest");
			    if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.BuyerWorkArea.FinishRequest", "BuyerWorkArea", "BusinessLine"); }
			    }
			    else
			    {
			        AddExecuteBeforeActionFailedMessage("FinishRequest");
			        if (!Request.IsAjaxRequest())
			        {
		                InitializeElements();
		                result = View(ViewName, Model);
			        }
			    }
		    }
		    else
		    {
		        AddCreditsInsufficientMessage();
		        if (!Request.IsAjaxRequest())
		        {
		            InitializeElements();
		            result = View(ViewName, Model);
			    }
		    }
		    return result;
		}

		protected virtual ActionResult FinishRequestInternal()
		{
		    InitializeElements();

		    InitializeViewActions();

		    return View(ViewName, Model);
		}

		/// <summary>
		/// The same gated flow, with its own authorization attribute.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		[BuyerWorkAreaFinishRequestValidationAuthorization]
		public ActionResult FinishRequestValidation()
		{
		    ActionResult result = new EmptyResult();

		    if (HasCreditsToPerformAction("BuyerWorkArea.FinishRequestValidation"))
		    {
			    if(ExecuteBeforeActionMetaAction("FinishRequestValidation"))
			    {
		        result = FinishRequestValidationInternal();
			        ExecuteAfterActionMetaAction("FinishRequestValidation");
			    if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.BuyerWorkArea.FinishRequestValidation", "BuyerWorkArea", "BusinessLine"); }
			    }
			    else
			    {
			        AddExecuteBeforeActionFailedMessage("FinishRequestValidation");
			        if (!Request.IsAjaxRequest())
			        {
		                InitializeElements();
		                result = View(ViewName, Model);
			        }
			    }
		    }
		    else
		    {
		        AddCreditsInsufficientMessage();
		        if (!Request.IsAjaxRequest())
		        {
		            InitializeElements();
		            result = View(ViewName, Model);
			    }
		    }
		    return result;
		}

		protected virtual ActionResult FinishRequestValidationInternal()
		{
		    InitializeElements();

		    InitializeViewActions();

		    return View(ViewName, Model);
		}
		
		/// <summary>
		/// This action carries no authorization attribute, so only the credit check and the meta
		/// hooks gate it.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult OnInterestedListPublished()
		{
		    ActionResult result = new EmptyResult();

		    if (HasCreditsToPerformAction("BuyerWorkArea.OnInterestedListPublished"))
		    {
			    if(ExecuteBeforeActionMetaAction("OnInterestedListPublished"))
			    {
		        result = OnInterestedListPublishedInternal();
			        ExecuteAfterActionMetaAction("OnInterestedListPublished");
			    if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.BuyerWorkArea.OnInterestedListPublished", "BuyerWorkArea", "BusinessLine"); }
			    }
			    else
			    {
			        AddExecuteBeforeActionFailedMessage("OnInterestedListPublished");
			        if (!Request.IsAjaxRequest())
			        {
		                InitializeElements();
		                result = View(ViewName, Model);
			        }
			    }
		    }
		    else
		    {
		        AddCreditsInsufficientMessage();
		        if (!Request.IsAjaxRequest())
		        {
		            InitializeElements();
		            result = View(ViewName, Model);
			    }
		    }
		    return result;
		}

		protected virtual ActionResult OnInterestedListPublishedInternal()
		{
		    InitializeElements();

		    InitializeViewActions();

		    return View(ViewName, Model);
		}

		/// <summary>
		/// A polling endpoint without the credit gate. The auto-refresh element is initialized and
		/// flagged as refreshing before the Internal call, so an override sees that state and can
		/// change the element.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CheckRequestCreationState()
        {
		    InitializeRequestCreationAutoRefreshElement();

            _arfRequestCreationAutoRefresh.OnAutoRefresh = true;

            // The Internal result is what the action returns; the element markup is written
            // separately below.
            ActionResult result = CheckRequestCreationStateInternal();

            // The writer is disposed by the using block right after the element renders, after the
            // Internal method has run, so changes it made to the element show in the output.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                 _arfRequestCreationAutoRefresh.Render(writer);
            }

            return result;
        }

		/// <summary>
		/// By default nothing is returned beyond EmptyResult; overrides supply any status logic.
		/// </summary>
		protected virtual ActionResult CheckRequestCreationStateInternal()
		{
			return new EmptyResult();
		}

		/// <summary>
		/// The same gated flow, with an authorization attribute, keyed
		/// "BuyerWorkArea.ExportAllDocuments".
		/// </summary>
		[BuyerWorkAreaExportAllDocumentsAuthorization]
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ExportAllDocuments()
		{
		    ActionResult result = new EmptyResult();

		    if (HasCreditsToPerformAction("BuyerWorkArea.ExportAllDocuments"))
		    {
			    if(ExecuteBeforeActionMetaAction("ExportAllDocuments"))
			    {
		        result = ExportAllDocumentsInternal();
			        ExecuteAfterActionMetaAction("ExportAllDocuments");
			    if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.BuyerWorkArea.ExportAllDocuments", "BuyerWorkArea", "BusinessLine"); }
			    }
			    else
			    {
			        AddExecuteBeforeActionFailedMessage("ExportAllDocuments");
			        if (!Request.IsAjaxRequest())
			        {
		                InitializeElements();
		                result = View(ViewName, Model);
			        }
			    }
		    }
		    else
		    {
		        AddCreditsInsufficientMessage();
		        if (!Request.IsAjaxRequest())
		        {
		            InitializeElements();
		            result = View(ViewName, Model);
			    }
		    }
		    return result;
		}

		protected virtual ActionResult ExportAllDocumentsInternal()
		{
		    InitializeElements();

		    InitializeViewActions();

		    return View(ViewName, Model);
		}

		/// <summary>
		/// There is no authorization attribute here; only the credit check and the meta hooks gate
		/// the action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ContractNoticeLinkVisibility()
		{
		    ActionResult result = new EmptyResult();

		    if (HasCreditsToPerformAction("BuyerWorkArea.ContractNoticeLinkVisibility"))
		    {
			    if(ExecuteBeforeActionMetaAction("ContractNoticeLinkVisibility"))
			    {
		        result = ContractNoticeLinkVisibilityInternal();
			        ExecuteAfterActionMetaAction("ContractNoticeLinkVisibility");
			    if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.BuyerWorkArea.ContractNoticeLinkVisibility", "BuyerWorkArea", "BusinessLine"); }
			    }
			    else
			    {
			        AddExecuteBeforeActionFailedMessage("ContractNoticeLinkVisibility");
			        if (!Request.IsAjaxRequest())
			        {
		                InitializeElements();
		                result = View(ViewName, Model);
			        }
			    }
		    }
		    else
		    {
		        AddCreditsInsufficientMessage();
		        if (!Request.IsAjaxRequest())
		        {
		            InitializeElements();
		            result = View(ViewName, Model);
			    }
		    }
		    return result;
		}

		protected virtual ActionResult ContractNoticeLinkVisibilityInternal()
		{
		    InitializeElements();

		    InitializeViewActions();

		    return View(ViewName, Model);
		}

		/// <summary>
		/// Mirrors CheckRequestCreationState for the contract notice element: initialize it, set
		/// OnAutoRefresh, run the Internal method, then render the element to a disposable writer.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CheckContractNoticeCreationState()
        {
		    InitializeContractNoticeCreationAutoRefreshElement();

            _arfContractNoticeCreationAutoRefresh.OnAutoRefresh = true;

            ActionResult result = CheckContractNoticeCreationStateInternal();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                 _arfContractNoticeCreationAutoRefresh.Render(writer);
            }

            return result;
        }

		protected virtual ActionResult CheckContractNoticeCreationStateInternal()
		{
			return new EmptyResult();
		}

        /// <summary>
        /// When AvoidCallingInitTransaction is true, no service call is made and the page name is
        /// not set either, so the model keeps whatever state it already had.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
            AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerWorkAreaModelResponseMessage responseMessage = null;
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // The request is built from CurrentUserContext, and FillInitModelRequestMessage
                // can add fields to it before the service call.
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerWorkAreaModelRequestMessage requestMessage = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerWorkAreaModelRequestMessage(CurrentUserContext);
                FillInitModelRequestMessage(requestMessage);
                // If this call throws, the using block still disposes the client, and FillModel
                // and the page-name assignment never run.
                responseMessage = client.InitBuyerWorkAreaModel(requestMessage);
            }
                // FillModel runs after the client has been disposed and receives the response
                // message from the single InitBuyerWorkAreaModel call.
                FillModel(responseMessage);

                // The page name is assigned after FillModel, so it replaces any page name
                // FillModel set; "Buyer Work Area" is passed to the label lookup along with
                // ScreenCode.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Work Area"));
            }
        }
    }
}
