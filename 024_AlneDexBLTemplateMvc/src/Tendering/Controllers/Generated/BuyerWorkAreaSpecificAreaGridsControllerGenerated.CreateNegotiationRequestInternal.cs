/*
 * Serves POST actions for a buyer work-area screen made of several grids, and loads that screen's
 * model from the tendering service. Most actions share one pipeline. They copy their bound
 * arguments into controller fields, and when model storage is enabled they run an overridable hook
 * and refresh the current context URL. Then they run the named before-action meta action, the
 * overridable Internal method and the after-action meta action. When the before-action step
 * returns false, a failure message is added and only non-Ajax requests get the view re-rendered.
 * Grid sort actions pass the column and direction straight to overridable Internal methods.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Xml.Serialization;
	using System.Web.Mvc;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Common;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.EntitiesBase.Security;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.MvcBase.Managers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MetaModels.Data;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.JavaScript;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
	using AlneDex.BusinessItemLibrary;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.Controllers.Generated;
	using AlneDex.Archive.Client;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.MvcLib.Managers;
	using AlneDex.Archive.Utils;
	
	public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel>
	{
		/// <summary>
		/// Default body: initializes the view elements, then the view actions, and renders ViewName
		/// with the current Model. An override can replace it to change what the action does or
		/// returns.
		/// </summary>
		protected virtual ActionResult CreateNegotiationRequestInternal()
		{
			// Elements come before view actions here, the same order every view-returning default
			// in this class uses. The failure paths of the actions call only InitializeElements.
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(ViewName, this.Model);
		}
		
		/// <summary>
		/// Empty by default; an override can act on the arguments bound for the negotiation-request
		/// action.
		/// </summary>
		protected virtual void ProcessCreateNegotiationRequestBoundArguments()
		{
		}
		
		/// <summary>
		/// Takes no arguments, so unlike the parameterized actions it skips the bound-argument hook
		/// and the context URL update and goes straight to the meta-action pipeline.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		[AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerWorkAreaSpecificAreaGridsCreateEvaluationSheetAuthorizationAttribute]
		public ActionResult CreateEvaluationSheet()
		{
			// EmptyResult is the fallback. It is what an Ajax request receives when the
			// before-action meta action returns false.
			ActionResult actionResult = new EmptyResult();
			// The string is the meta action name. The same name is passed to the after-action call
			// and to the failure-message call, so all three must be changed together when
			// renaming.
			if (this.ExecuteBeforeActionMetaAction("CreateEvaluationSheet"))
			{
				actionResult = this.CreateEvaluationSheetInternal();
				// Runs only when the Internal method returns normally; an exception thrown from
				// Internal skips it and propagates.
				this.ExecuteAfterActionMetaAction("CreateEvaluationSheet");
			}
			else
			{
				base.AddExecuteBeforeActionFailedMessage("CreateEvaluationSheet");
				// For example, a normal form POST whose before-action step fails gets the page
				// re-rendered, while the same request sent via Ajax gets the EmptyResult created
				// above.
				if (!base.Request.IsAjaxRequest())
				{
					// Only elements are initialized on this path, not view actions, unlike the
					// success path through CreateEvaluationSheetInternal.
					this.InitializeElements();
					actionResult = this.View(ViewName, this.Model);
				}
			}
			return actionResult;
		}
		
		/// <summary>
		/// Same default as the other view-returning Internal methods: elements, view actions, then
		/// ViewName rendered with Model.
		/// </summary>
		protected virtual ActionResult CreateEvaluationSheetInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(ViewName, this.Model);
		}
		
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		[AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerWorkAreaSpecificAreaGridsCreateExternalProposalAuthorizationAttribute]
		public ActionResult CreateExternalProposal()
		{
			ActionResult actionResult = new EmptyResult();
			if (this.ExecuteBeforeActionMetaAction("CreateExternalProposal"))
			{
				actionResult = this.CreateExternalProposalInternal();
				this.ExecuteAfterActionMetaAction("CreateExternalProposal");
			}
			else
			{
				base.AddExecuteBeforeActionFailedMessage("CreateExternalProposal");
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(ViewName, this.Model);
				}
			}
			return actionResult;
		}
		
		protected virtual ActionResult CreateExternalProposalInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(ViewName, this.Model);
		}
		
		/// <summary>
		/// index is nullable, so a request that omits it binds null instead of failing model
		/// binding; nodeId may likewise arrive as null.
		/// </summary>
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult RepliesPrintPDF(System.Nullable<int> index, string nodeId)
		{
			// Arguments are stored in fields first because the bound-argument hook takes no
			// parameters; the hook and RepliesPrintPDFInternal overrides read them from here.
			this._repliesPrintPDFindex = index;
			this._repliesPrintPDFNodeId = nodeId;
			// With model storage disabled, both the hook and the context URL update are skipped,
			// but the meta actions and Internal method still run.
			if (this.ModelStorageEnabled)
			{
				this.ProcessRepliesPrintPDFBoundArguments();
				// In every parameterized action here the URL update follows the hook, so it runs
				// after the hook has finished.
				this.UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			if (this.ExecuteBeforeActionMetaAction("RepliesPrintPDF"))
			{
				actionResult = this.RepliesPrintPDFInternal();
				this.ExecuteAfterActionMetaAction("RepliesPrintPDF");
			}
			else
			{
				base.AddExecuteBeforeActionFailedMessage("RepliesPrintPDF");
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(ViewName, this.Model);
				}
			}
			return actionResult;
		}
		
		protected virtual ActionResult RepliesPrintPDFInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(ViewName, this.Model);
		}
		
		/// <summary>
		/// Empty by default. When it runs, _repliesPrintPDFindex and _repliesPrintPDFNodeId are
		/// already set for the current request.
		/// </summary>
		protected virtual void ProcessRepliesPrintPDFBoundArguments()
		{
		}
		
		/// <summary>
		/// Same pipeline as RepliesPrintPDF, storing index and nodeId in the contracts-specific
		/// fields.
		/// </summary>
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult ContractsPrintPDF(System.Nullable<int> index, string nodeId)
		{
			this._contractsPrintPDFindex = index;
			this._contractsPrintPDFNodeId = nodeId;
			if (this.ModelStorageEnabled)
			{
				this.ProcessContractsPrintPDFBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			if (this.ExecuteBeforeActionMetaAction("ContractsPrintPDF"))
			{
				actionResult = this.ContractsPrintPDFInternal();
				this.ExecuteAfterActionMetaAction("ContractsPrintPDF");
			}
			else
			{
				base.AddExecuteBeforeActionFailedMessage("ContractsPrintPDF");
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(ViewName, this.Model);
				}
			}
			return actionResult;
		}
		
		protected virtual ActionResult ContractsPrintPDFInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(ViewName, this.Model);
		}
		
		protected virtual void ProcessContractsPrintPDFBoundArguments()
		{
		}
		
		/// <summary>
		/// popupModelKey is the only bound value; it is stored in _onLotSelectedPopupModelKey
		/// before the hook runs.
		/// </summary>
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult OnLotSelected(string popupModelKey)
		{
			this._onLotSelectedPopupModelKey = popupModelKey;
			if (this.ModelStorageEnabled)
			{
				this.ProcessOnLotSelectedBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			if (this.ExecuteBeforeActionMetaAction("OnLotSelected"))
			{
				actionResult = this.OnLotSelectedInternal();
				this.ExecuteAfterActionMetaAction("OnLotSelected");
			}
			else
			{
				base.AddExecuteBeforeActionFailedMessage("OnLotSelected");
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(ViewName, this.Model);
				}
			}
			return actionResult;
		}
		
		protected virtual ActionResult OnLotSelectedInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(ViewName, this.Model);
		}
		
		protected virtual void ProcessOnLotSelectedBoundArguments()
		{
		}
		
		/// <summary>
		/// Parameterless like CreateEvaluationSheet, so there are no fields to store and no
		/// model-storage step.
		/// </summary>
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult PrintPDF()
		{
			ActionResult actionResult = new EmptyResult();
			if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
			{
				actionResult = this.PrintPDFInternal();
				this.ExecuteAfterActionMetaAction("PrintPDF");
			}
			else
			{
				base.AddExecuteBeforeActionFailedMessage("PrintPDF");
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(ViewName, this.Model);
				}
			}
			return actionResult;
		}
		
		protected virtual ActionResult PrintPDFInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(ViewName, this.Model);
		}
		
		/// <summary>
		/// Unlike the other actions, this runs no before or after meta actions and adds no failure
		/// message. It always renders the auto-refresh element after calling the Internal method.
		/// </summary>
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult CheckReplyCreateState(string externalProposalUniqueIdentifier)
		{
			this._checkReplyCreateStateExternalProposalUniqueIdentifier = externalProposalUniqueIdentifier;
			if (this.ModelStorageEnabled)
			{
				this.ProcessCheckReplyCreateStateBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// The auto-refresh element is set up directly because this action never calls
			// InitializeElements.
			InitializeExternalProposalCreatingAutoRefreshElement();
			// The flag is set before the Internal method runs. An override of
			// CheckReplyCreateStateInternal therefore sees the element in its auto-refresh state
			// and can still change it before rendering.
			this._arfExternalProposalCreatingAutoRefresh.OnAutoRefresh = true;
			ActionResult result = this.CheckReplyCreateStateInternal();
			// Rendering happens after the Internal method, so changes the method makes to the
			// element appear in the output. The writer is disposed when the using block ends.
			using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
			{
				this._arfExternalProposalCreatingAutoRefresh.Render(writer);
			}
			
			// By default this is the EmptyResult from CheckReplyCreateStateInternal. An override
			// can return another result, which is still returned only after the element has been
			// rendered.
			return result;
		}
		
		/// <summary>
		/// Returns EmptyResult and touches no model or view, so the default action output is just
		/// the rendered auto-refresh element step above.
		/// </summary>
		protected virtual ActionResult CheckReplyCreateStateInternal()
		{
			return new EmptyResult();
		}
		
		protected virtual void ProcessCheckReplyCreateStateBoundArguments()
		{
		}
		
		/// <summary>
		/// Same pipeline as RepliesPrintPDF, with index and nodeId stored in the DownloadONLVFiles
		/// fields.
		/// </summary>
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult DownloadONLVFiles(System.Nullable<int> index, string nodeId)
		{
			this._downloadONLVFilesindex = index;
			this._downloadONLVFilesNodeId = nodeId;
			if (this.ModelStorageEnabled)
			{
				this.ProcessDownloadONLVFilesBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			if (this.ExecuteBeforeActionMetaAction("DownloadONLVFiles"))
			{
				actionResult = this.DownloadONLVFilesInternal();
				this.ExecuteAfterActionMetaAction("DownloadONLVFiles");
			}
			else
			{
				base.AddExecuteBeforeActionFailedMessage("DownloadONLVFiles");
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(ViewName, this.Model);
				}
			}
			return actionResult;
		}
		
		protected virtual ActionResult DownloadONLVFilesInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(ViewName, this.Model);
		}
		
		protected virtual void ProcessDownloadONLVFilesBoundArguments()
		{
		}
		
		/// <summary>
		/// Same pipeline as RepliesPrintPDF, with index and nodeId stored in the award fields.
		/// </summary>
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult AwardPrintPDF(System.Nullable<int> index, string nodeId)
		{
			this._awardPrintPDFindex = index;
			this._awardPrintPDFNodeId = nodeId;
			if (this.ModelStorageEnabled)
			{
				this.ProcessAwardPrintPDFBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			if (this.ExecuteBeforeActionMetaAction("AwardPrintPDF"))
			{
				actionResult = this.AwardPrintPDFInternal();
				this.ExecuteAfterActionMetaAction("AwardPrintPDF");
			}
			else
			{
				base.AddExecuteBeforeActionFailedMessage("AwardPrintPDF");
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(ViewName, this.Model);
				}
			}
			return actionResult;
		}
		
		protected virtual ActionResult AwardPrintPDFInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(ViewName, this.Model);
		}
		
		protected virtual void ProcessAwardPrintPDFBoundArguments()
		{
		}
		
		/// <summary>
		/// selectedRound is nullable, so a request without a round reaches the action and stores
		/// null in _changeNegotiationRoundSelectedRound.
		/// </summary>
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult ChangeNegotiationRound(System.Nullable<int> selectedRound)
		{
			this._changeNegotiationRoundSelectedRound = selectedRound;
			if (this.ModelStorageEnabled)
			{
				this.ProcessChangeNegotiationRoundBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			if (this.ExecuteBeforeActionMetaAction("ChangeNegotiationRound"))
			{
				actionResult = this.ChangeNegotiationRoundInternal();
				this.ExecuteAfterActionMetaAction("ChangeNegotiationRound");
			}
			else
			{
				base.AddExecuteBeforeActionFailedMessage("ChangeNegotiationRound");
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(ViewName, this.Model);
				}
			}
			return actionResult;
		}
		
		protected virtual ActionResult ChangeNegotiationRoundInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(ViewName, this.Model);
		}
		
		protected virtual void ProcessChangeNegotiationRoundBoundArguments()
		{
		}
		
		/// <summary>
		/// Only docUniqueIdentifier is bound. The default Internal method renders the view rather
		/// than redirecting, so the redirect behaviour depends on an override.
		/// </summary>
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult RedirectToAwardInNewWindow(string docUniqueIdentifier)
		{
			this._redirectToAwardInNewWindowDocUniqueIdentifier = docUniqueIdentifier;
			if (this.ModelStorageEnabled)
			{
				this.ProcessRedirectToAwardInNewWindowBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			if (this.ExecuteBeforeActionMetaAction("RedirectToAwardInNewWindow"))
			{
				actionResult = this.RedirectToAwardInNewWindowInternal();
				this.ExecuteAfterActionMetaAction("RedirectToAwardInNewWindow");
			}
			else
			{
				base.AddExecuteBeforeActionFailedMessage("RedirectToAwardInNewWindow");
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(ViewName, this.Model);
				}
			}
			return actionResult;
		}
		
		protected virtual ActionResult RedirectToAwardInNewWindowInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(ViewName, this.Model);
		}
		
		protected virtual void ProcessRedirectToAwardInNewWindowBoundArguments()
		{
		}
		
		/// <summary>
		/// Same shape as RedirectToAwardInNewWindow, storing its identifier in the
		/// comparative-analysis field.
		/// </summary>
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult RedirectToComparativeAnalysisInNewWindow(string docUniqueIdentifier)
		{
			this._redirectToComparativeAnalysisInNewWindowDocUniqueIdentifier = docUniqueIdentifier;
			if (this.ModelStorageEnabled)
			{
				this.ProcessRedirectToComparativeAnalysisInNewWindowBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			if (this.ExecuteBeforeActionMetaAction("RedirectToComparativeAnalysisInNewWindow"))
			{
				actionResult = this.RedirectToComparativeAnalysisInNewWindowInternal();
				this.ExecuteAfterActionMetaAction("RedirectToComparativeAnalysisInNewWindow");
			}
			else
			{
				base.AddExecuteBeforeActionFailedMessage("RedirectToComparativeAnalysisInNewWindow");
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(ViewName, this.Model);
				}
			}
			return actionResult;
		}
		
		protected virtual ActionResult RedirectToComparativeAnalysisInNewWindowInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(ViewName, this.Model);
		}
		
		protected virtual void ProcessRedirectToComparativeAnalysisInNewWindowBoundArguments()
		{
		}
		
		/// <summary>
		/// Binds four values. id is a nullable long, so a request without it still reaches the
		/// action with null.
		/// </summary>
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult RedirectToContractInNewWindow(string docUniqueIdentifier, string awardUniqueIdentifier, string buyerDossierUniqueIdentifier, long? id)
		{
			this._redirectToContractInNewWindowDocUniqueIdentifier = docUniqueIdentifier;
			this._redirectToContractInNewWindowAwardUniqueIdentifier = awardUniqueIdentifier;
			this._redirectToContractInNewWindowBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
			// All four fields are set before the hook runs, so the hook always sees the complete
			// set for this request.
			this._redirectToContractInNewWindowId = id;
			if (this.ModelStorageEnabled)
			{
				this.ProcessRedirectToContractInNewWindowBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			if (this.ExecuteBeforeActionMetaAction("RedirectToContractInNewWindow"))
			{
				actionResult = this.RedirectToContractInNewWindowInternal();
				this.ExecuteAfterActionMetaAction("RedirectToContractInNewWindow");
			}
			else
			{
				base.AddExecuteBeforeActionFailedMessage("RedirectToContractInNewWindow");
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(ViewName, this.Model);
				}
			}
			return actionResult;
		}
		
		protected virtual ActionResult RedirectToContractInNewWindowInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(ViewName, this.Model);
		}
		
		protected virtual void ProcessRedirectToContractInNewWindowBoundArguments()
		{
		}
		
		/// <summary>
		/// Same shape as RedirectToAwardInNewWindow, storing its identifier in the evaluation-sheet
		/// field.
		/// </summary>
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult RedirectToEvaluationSheetInNewWindow(string docUniqueIdentifier)
		{
			this._redirectToEvaluationSheetInNewWindowDocUniqueIdentifier = docUniqueIdentifier;
			if (this.ModelStorageEnabled)
			{
				this.ProcessRedirectToEvaluationSheetInNewWindowBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			if (this.ExecuteBeforeActionMetaAction("RedirectToEvaluationSheetInNewWindow"))
			{
				actionResult = this.RedirectToEvaluationSheetInNewWindowInternal();
				this.ExecuteAfterActionMetaAction("RedirectToEvaluationSheetInNewWindow");
			}
			else
			{
				base.AddExecuteBeforeActionFailedMessage("RedirectToEvaluationSheetInNewWindow");
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(ViewName, this.Model);
				}
			}
			return actionResult;
		}
		
		protected virtual ActionResult RedirectToEvaluationSheetInNewWindowInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(ViewName, this.Model);
		}
		
		protected virtual void ProcessRedirectToEvaluationSheetInNewWindowBoundArguments()
		{
		}
		
		/// <summary>
		/// The sort actions run no meta actions and no model-storage step. They return whatever the
		/// matching Internal method returns for the given column and direction.
		/// </summary>
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult RepliesListGridOrderBy(string columnId, string sort)
		{
			return this.RepliesListGridOrderByInternal(columnId, sort);
		}
		
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult AwardGridOrderBy(string columnId, string sort)
		{
			return this.AwardGridOrderByInternal(columnId, sort);
		}
		
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult ContractGridOrderBy(string columnId, string sort)
		{
			return this.ContractGridOrderByInternal(columnId, sort);
		}
		
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult CatalogGridOrderBy(string columnId, string sort)
		{
			return this.CatalogGridOrderByInternal(columnId, sort);
		}
		
		
		/// <summary>
		/// Defaults to EmptyResult, so a Catalog grid sort request does nothing unless a subclass
		/// overrides this method.
		/// </summary>
		protected virtual ActionResult CatalogGridOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}
		
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult ComparativeAnalysisGridOrderBy(string columnId, string sort)
		{
			return this.ComparativeAnalysisGridOrderByInternal(columnId, sort);
		}
		
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult NegotiationRequestsGridOrderBy(string columnId, string sort)
		{
			return this.NegotiationRequestsGridOrderByInternal(columnId, sort);
		}
		
		[AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Post))]
		public ActionResult EvaluationSheetListGridOrderBy(string columnId, string sort)
		{
			return this.EvaluationSheetListGridOrderByInternal(columnId, sort);
		}
		
		/// <summary>
		/// Builds the model from a single tendering-service call. A subclass or earlier step can
		/// set AvoidCallingInitTransaction to suppress it.
		/// </summary>
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is true the whole body is skipped: no service call,
			// no FillModel and no page name.
			if (!AvoidCallingInitTransaction)
			{
				InitBuyerWorkAreaSpecificAreaGridsModelResponseMessage responseMessage = null;
				// The client is disposed at the end of this block, after the response message has
				// been received.
				using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
				{
					InitBuyerWorkAreaSpecificAreaGridsModelRequestMessage requestMessage = new InitBuyerWorkAreaSpecificAreaGridsModelRequestMessage(CurrentUserContext);
					// The request starts from CurrentUserContext, and this hook lets it be filled
					// in further before it is sent.
					FillInitModelRequestMessage(requestMessage);

					responseMessage = tenderingServiceClient.InitBuyerWorkAreaSpecificAreaGridsModel(requestMessage);
				}

				// Runs outside the using block, so the model is filled after the client has been
				// disposed. If the service call throws, this line and the page-name step are never
				// reached.
				FillModel(responseMessage);
				
				// Set after FillModel, so it replaces any CurrentPageName the response filled in.
				// The label is looked up by ScreenCode and the key
				// "BuyerWorkAreaSpecificAreaGrids".
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, 
					"BuyerWorkAreaSpecificAreaGrids"));
			}
		}
	}
}
