using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase;
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using AlneDex.Services.Community.Contracts.Messages;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Messages;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class ProcedureReplyEditControllerGenerated : ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureReplyEditModel>
		{
			/// <summary>
			/// Both stay null unless set before the model is built; the action methods then fall
			/// back to their own defaults.
			/// </summary>
			private ProcedureReplyEditPerspectiveEnum? _currentPerspective = null;private ProcedureReplyEditInitActionEnum? _currentInitAction= null;
		/// <summary>
		/// Created by InitializeEnvelopeEncryptioAutoRefreshElement and used only by
		/// CheckEnvelopeEncryptionStatus.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoRefresh _arfEnvelopeEncryptioAutoRefresh;

			#region CopyReply
		private string _copyReplyViewModelsDataJSONStringBusinessItemValues= null;private string _copyReplyViewModelsDataJSONPricelistLineValues= null;
				/// <summary>
				/// Copies the reply.
				/// </summary>
				/// <param name="frmData">The FORM data.</param>
				/// <returns>ActionResult.</returns>
			public ActionResult CopyReply(FormCollection frmData)
		{
			// Only when storage is disabled and no model exists is a fresh model created. With
			// storage on, the stored model is reused and the posted values are laid over it.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			// Posted form values are applied before the credit and pre-action checks. A refused
			// request therefore still re-renders with what the user typed.
			UpdateValueNodes(frmData);

			// The two JSON payloads are read straight from Request.Form and kept in fields.
			// Convert.ToString turns a missing key into an empty string rather than null.
			_copyReplyViewModelsDataJSONStringBusinessItemValues = Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
			_copyReplyViewModelsDataJSONPricelistLineValues = Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);
			MainFormUpdateReferenceDataVersionNorm();

			// This starts as an empty result, so an AJAX request that is refused for credits or by
			// the pre-action check returns no body and only the added message.
			ActionResult result = new EmptyResult();

			// Every action has the same gate. Without enough credits nothing runs and no view
			// credit is recorded; a failed pre-action meta action skips the internal flow and the
			// after-action step.
			if (HasCreditsToPerformAction("ProcedureReplyEdit.CopyReply"))
			{
				if (ExecuteBeforeActionMetaAction("CopyReply"))
				{
					result = CopyReplyInternal(frmData);

					ExecuteAfterActionMetaAction("CopyReply");

					// A credited view is recorded only when the action reports success, so a
					// failed action costs no credit. The key is ScreenCode plus the action, for
					// example "Screen.10003875.ProcedureReplyEdit.CopyReply".
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.CopyReply", "ProcedureReplyEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CopyReply");
				    // A full page request still needs a rendered page after a refusal, so the
				    // elements are rebuilt before returning the view; AJAX callers get the empty
				    // result.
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

				// Same fallback as the refused pre-action branch: a full view for normal requests,
				// nothing for AJAX.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Copies the reply internal data flow.
		/// </summary>
		protected virtual ActionResult CopyReplyInternal(FormCollection frmData)
		{

			// Refresh the content of all view elements.
			InitializeElements();

			return View(ViewName, Model);
		}
			/// <summary>
		/// Fills the model with data from the main form.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
			private void MainFormExtensibleAttributesUpdate()
			{
			}

		#endregion CopyReply


				/// <summary>
				/// Create the ProcedureReplyEditModel
				/// </summary>
				protected override ProcedureReplyEditModel CreateModel()
				{
					// The constructor receives the current init action and perspective. Both are
					// null unless a derived class has set them.
					return new ProcedureReplyEditModel(_currentInitAction,_currentPerspective);
				}

			#region Update
		private string _updateDocUniqueIdentifier= null;private long? _updateId= null;private string _updatePPI= null;private string _updateDocUniqueName= null;private string _updatePRUnique= null;private string _updateBuyerDossierUniqueIdentifier= null;private string _updateVal= null;private string _updateODUnique= null;
 /// <param name="docUniqueIdentifier">Unique identifier of the document (DocumentUID) </param>
 /// <param name="id">Database ID of the procedure document draft.</param>
 /// <param name="pPI">Database ID of the procedure.</param>
 /// <param name="docUniqueName">Unique name of the document (DocumentUniqueName) </param>
 /// <param name="pRUnique">Unique identifier of the procedure.</param>
 /// <param name="buyerDossierUniqueIdentifier"> Buyer Dossier Unique Identifier (obtained from ProcedureArticipant)</param>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult Update(string docUniqueIdentifier, long? id, string pPI, string docUniqueName, string pRUnique, string buyerDossierUniqueIdentifier, string val, string oDUnique)
		{
			// All query arguments are kept in fields before the model exists, because the
			// bound-argument step and the overridable internal flow read them later, not the
			// parameters.
			this._updateDocUniqueIdentifier = docUniqueIdentifier;this._updateId = id;this._updatePPI = pPI;this._updateDocUniqueName = docUniqueName;this._updatePRUnique = pRUnique;this._updateBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;this._updateVal = val;this._updateODUnique = oDUnique;
			// The model is rebuilt from the query only when model storage is on. Otherwise Model
			// is left as it is, and the internal flow's InitModel is left to fill it.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				
				// The perspective chosen before this point, if any, wins over the default
				// UpdateReply. This lets a derived class set _currentPerspective before the model
				// is built and open the same action as, for example, UpdateDraft.
				Model = new ProcedureReplyEditModel(
					ProcedureReplyEditInitActionEnum.Update,
					((_currentPerspective != null) ? _currentPerspective.Value : ProcedureReplyEditPerspectiveEnum.UpdateReply)
				);
			
				AfterModelInstanciation();
				
				// Initialize model queries
				InitializeStepManager();
				// Attributes have to exist before ProcessUpdateBoundArguments writes
				// BuyerDossierUniqueIdentifier.Value, and defaults are applied afterwards.
				// Defaults therefore act on a model that already holds the bound argument.
				InitializeModelAttributes();
				// Process Read and Update action static arguments.
				ProcessUpdateBoundArguments();
				SetModelDefaultValues();
				// The context URL is refreshed last, so it reflects the final perspective and the
				// bound buyer dossier.
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureReplyEdit.Update"))
			{
				if (ExecuteBeforeActionMetaAction("Update"))
				{
					result = UpdateInternal();

					ExecuteAfterActionMetaAction("Update");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.Update", "ProcedureReplyEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");

					// Refresh the content of all view elements.
				    if (!Request.IsAjaxRequest()) { 
					    InitializeElements();
					    result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				// Refresh the content of all view elements.
				if (!Request.IsAjaxRequest())
				{
				    InitializeElements();
				    result = View(ViewName, Model);
				}
			}
			return result;
		}

        /// <summary>
        /// Update internal data flow.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
		{
			InitModel();
			// InitModel can start a redirect; rendering after that would write a second response,
			// so an empty result is returned instead.
			if (IsRequestBeingRedirected)
				return new EmptyResult();

			// Load initial select values
			if (!AvoidInitializingElements)
			{
				// Refresh the content of all view elements.
				InitializeElements();
				// The view action must be performed before the rendering stage
				InitializeViewActions();
			}
			// A derived class can suppress rendering, for example when it writes its own response,
			// and then gets an empty result.
			if (!AvoidRender)
				return View(ViewName, Model);
			return new EmptyResult();
		}

		protected virtual void ProcessUpdateBoundArguments()
		{
			// The buyer dossier from the query string is the only Update argument bound to the
			// model; the other captured arguments are left for derived code.
			Model.BuyerDossierUniqueIdentifier.Value = this._updateBuyerDossierUniqueIdentifier;
		}

		protected virtual string GetUpdateHyperLink()
		{
			StringBuilder preDefUri = new StringBuilder();
			
			preDefUri.Append(@"Tendering/ProcedureReplyEdit/Update");

			// Perspective always comes first and opens the query string, so any later pair has to
			// join with '&'. Example:
			// "Tendering/ProcedureReplyEdit/Update?Perspective=UpdateReply&BuyerDossierUniqueIdentifier=X".
			preDefUri.AppendFormat("?{0}={1}", @"Perspective", Model.CurrentPerspective);

			bool flag = false;
			// The buyer dossier pair is added only when the model holds a value, so a reply
			// without a dossier gets a link carrying just the perspective.
			if (Model.BuyerDossierUniqueIdentifier.HasValue)
			{
				// Because flag is false here and is never set to true, this always appends '&',
				// which is the right separator since the Perspective pair already opened the query
				// with '?'.
				preDefUri.Append(flag ? '?' : '&');
				preDefUri.AppendFormat("BuyerDossierUniqueIdentifier={0}", Model.BuyerDossierUniqueIdentifier);
				flag = false;
			}

			return preDefUri.ToString();
		}

			#endregion Update




			#region View
		private string _viewDocUniqueIdentifier= null;private long? _viewId= null;private string _viewBuyerDossierUniqueIdentifier= null;
 /// <param name="docUniqueIdentifier">Unique identifier of the document (DocumentUID) </param>
 /// <param name="id">Database ID of the procedure document draft.</param>
 /// <param name="buyerDossierUniqueIdentifier"> Buyer Dossier Unique Identifier (obtained from ProcedureArticipant)</param>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult View(string docUniqueIdentifier, long? id, string buyerDossierUniqueIdentifier)
		{
			this._viewDocUniqueIdentifier = docUniqueIdentifier;this._viewId = id;this._viewBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				
				// A perspective set earlier takes precedence; ViewReply is only the fallback.
				Model = new ProcedureReplyEditModel(
					ProcedureReplyEditInitActionEnum.View,
					((_currentPerspective != null) ? _currentPerspective.Value : ProcedureReplyEditPerspectiveEnum.ViewReply)
				);
			
				AfterModelInstanciation();
				
				// Initialize model queries
				InitializeStepManager();
				InitializeModelAttributes();
				// Process Read and Update action static arguments.
				ProcessViewBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureReplyEdit.View"))
			{
				if (ExecuteBeforeActionMetaAction("View"))
				{
					result = ViewInternal();

					ExecuteAfterActionMetaAction("View");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.View", "ProcedureReplyEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("View");

					// Refresh the content of all view elements.
				    if (!Request.IsAjaxRequest()) { 
					    InitializeElements();
					    result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				// Refresh the content of all view elements.
				if (!Request.IsAjaxRequest())
				{
				    InitializeElements();
				    result = View(ViewName, Model);
				}
			}
			return result;
		}

        /// <summary>
        /// View internal data flow.
        /// </summary>
        protected virtual ActionResult ViewInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
				return new EmptyResult();

			// Load initial select values
			if (!AvoidInitializingElements)
			{
				// Refresh the content of all view elements.
				InitializeElements();
				// The view action must be performed before the rendering stage
				InitializeViewActions();
			}
			if (!AvoidRender)
				return View(ViewName, Model);
			return new EmptyResult();
		}

		protected virtual void ProcessViewBoundArguments()
		{
			// Only the buyer dossier is bound from the View arguments.
			Model.BuyerDossierUniqueIdentifier.Value = this._viewBuyerDossierUniqueIdentifier;
		}

		protected virtual string GetViewHyperLink()
		{
			StringBuilder preDefUri = new StringBuilder();
			
			preDefUri.Append(@"Tendering/ProcedureReplyEdit/View");

			preDefUri.AppendFormat("?{0}={1}", @"Perspective", Model.CurrentPerspective);

			bool flag = false;
			if (Model.BuyerDossierUniqueIdentifier.HasValue)
			{
				// As in the Update link, flag stays false, so the separator is always '&' after
				// the leading Perspective pair.
				preDefUri.Append(flag ? '?' : '&');
				preDefUri.AppendFormat("BuyerDossierUniqueIdentifier={0}", Model.BuyerDossierUniqueIdentifier);
				flag = false;
			}

			return preDefUri.ToString();
		}

			#endregion View




			#region Create
		private string _createDocUniqueName= null;private string _createRequestUniqueIdentifier= null;private string _createPPI= null;private string _createReplyAnalysisUniqueIdentifier= null;
 /// <param name="docUniqueName">Unique name of the document (DocumentUniqueName) </param>
 /// <param name="requestUniqueIdentifier">Unique identifier of the request (ProcedureRequestUniqueIdentifier or
 ///            ProcedureReplyUniqueIdentifier or ProcedureReplyAnalysisResultUniqueIdentifier) </param>
 /// <param name="pPI">Database ID of the procedure.</param>
 /// <param name="replyAnalysisUniqueIdentifier">Unique identifier of the reply message (ProcedureReplyUniqueIdentifier) </param>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult Create(string docUniqueName, string requestUniqueIdentifier, string pPI, string replyAnalysisUniqueIdentifier)
		{
			this._createDocUniqueName = docUniqueName;this._createRequestUniqueIdentifier = requestUniqueIdentifier;this._createPPI = pPI;this._createReplyAnalysisUniqueIdentifier = replyAnalysisUniqueIdentifier;
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				
				// A perspective set earlier takes precedence; CreateReply is only the fallback.
				Model = new ProcedureReplyEditModel(
					ProcedureReplyEditInitActionEnum.Create,
					((_currentPerspective != null) ? _currentPerspective.Value : ProcedureReplyEditPerspectiveEnum.CreateReply)
				);
			
				AfterModelInstanciation();
				
				// Initialize model queries
				InitializeStepManager();
				InitializeModelAttributes();
				// Process Read and Update action static arguments.
				ProcessCreateBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureReplyEdit.Create"))
			{
				if (ExecuteBeforeActionMetaAction("Create"))
				{
					result = CreateInternal();

					ExecuteAfterActionMetaAction("Create");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.Create", "ProcedureReplyEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Create");

					// Refresh the content of all view elements.
				    if (!Request.IsAjaxRequest()) { 
					    InitializeElements();
					    result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				// Refresh the content of all view elements.
				if (!Request.IsAjaxRequest())
				{
				    InitializeElements();
				    result = View(ViewName, Model);
				}
			}
			return result;
		}

        /// <summary>
        /// Create internal data flow.
        /// </summary>
        protected virtual ActionResult CreateInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
				return new EmptyResult();

			// Load initial select values
			if (!AvoidInitializingElements)
			{
				// Refresh the content of all view elements.
				InitializeElements();
				// The view action must be performed before the rendering stage
				InitializeViewActions();
			}
			if (!AvoidRender)
				return View(ViewName, Model);
			return new EmptyResult();
		}

		protected virtual void ProcessCreateBoundArguments()
		{
		}

		protected virtual string GetCreateHyperLink()
		{
			StringBuilder preDefUri = new StringBuilder();
			
			preDefUri.Append(@"Tendering/ProcedureReplyEdit/Create");

			// The Create link carries only the perspective, because ProcessCreateBoundArguments
			// binds no arguments that would have to be restored from the URL.
			preDefUri.AppendFormat("?{0}={1}", @"Perspective", Model.CurrentPerspective);

			return preDefUri.ToString();
		}

			#endregion Create


			/// <summary>
			/// Gets the hyper-link.
			/// </summary>
			/// <returns>System.String.</returns>
			protected override string GetHyperLink()
			{
				string hyperLink = null;

				// With no model there is no hyperlink. An InitAction other than Update, View or
				// Create also yields null.
				if (Model != null)
				{
					if (Model.InitAction == ProcedureReplyEditInitActionEnum.Update)
					{
						hyperLink = GetUpdateHyperLink();
					}
					else if (Model.InitAction == ProcedureReplyEditInitActionEnum.View)
                    {
						hyperLink = GetViewHyperLink();
					}
					else if (Model.InitAction == ProcedureReplyEditInitActionEnum.Create)
                    {
						hyperLink = GetCreateHyperLink();
					}
				}

			return hyperLink;
			}

			/// <summary>
			/// Gets the page id.
			/// </summary>
			protected override string GetPageId()
			{
				string pageId = null;
				// Each perspective maps to its own page id. With no model the UpdateDraft id is
				// used, but a model whose perspective matches none of these branches returns null.
				if (Model != null)
				{
					if (Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.UpdateDraft)
					{
						pageId = "10003875";
					}
					else if (Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.CreateReply)
					{
						pageId = "10003884";
					}
					else if (Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.UpdateReply)
					{
						pageId = "10003893";
					}
					else if (Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.ViewReply)
					{
						pageId = "10003909";
					}
					else if (Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.PrintPDF)
					{
						pageId = "10003918";
					}
				}
				else
				{
					pageId = "10003875";
				}

				return pageId;
			}
			/// <summary>
			/// Gets the package id.
			/// </summary>
			protected override string GetPackageId()
			{
				string packageId = null;
				// Unlike GetPageId, this returns null when there is no model, as well as for any
				// unmatched perspective.
				if (Model != null)
				{
					if (Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.UpdateDraft)
					{
						packageId = "tendering.10003875";
					}
					else if (Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.CreateReply)
					{
						packageId = "tendering.10003884";
					}
					else if (Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.UpdateReply)
					{
						packageId = "tendering.10003893";
					}
					else if (Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.ViewReply)
					{
						packageId = "tendering.10003909";
					}
					else if (Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.PrintPDF)
					{
						packageId = "tendering.10003918";
					}
				}
				return packageId;
			}

			#region CheckEnvelopeEncryptionStatus
		/// <summary>
		/// Checks the envelope encryption status.
		/// </summary>
		/// <returns>ActionResult.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CheckEnvelopeEncryptionStatus()
		{
			// The auto-refresh element must be created before it is flagged and rendered;
			// OnAutoRefresh is set so that it renders in polling mode.
			InitializeEnvelopeEncryptioAutoRefreshElement();
			_arfEnvelopeEncryptioAutoRefresh.OnAutoRefresh = true;

			// The internal flow runs before rendering, so an override can change the element's
			// state. The element's markup is then written to the writer, not to the returned
			// result.
			ActionResult result = CheckEnvelopeEncryptionStatusInternal();

			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_arfEnvelopeEncryptioAutoRefresh.Render(writer);
			}

			return result;
		}

		/// <summary>
		/// Checks the envelope encryption status internal data flow.
		/// </summary>
		protected virtual ActionResult CheckEnvelopeEncryptionStatusInternal()
		{
			return new EmptyResult();
		}
			#endregion CheckEnvelopeEncryptionStatus



			#region Print
			/// <summary>
			/// Print, SubmitReply, ApplyAmendments and WithdrawReply do not build the model
			/// themselves; they use the one already held by the controller.
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult Print()
		{
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureReplyEdit.Print"))
			{
				if (ExecuteBeforeActionMetaAction("Print"))
				{
					result = PrintInternal();

					ExecuteAfterActionMetaAction("Print");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.Print", "ProcedureReplyEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Print");

					// Refresh the content of all view elements.
				    if (!Request.IsAjaxRequest()) { 
					    InitializeElements();
					    result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				// Refresh the content of all view elements.
				if (!Request.IsAjaxRequest())
				{
				    InitializeElements();
				    result = View(ViewName, Model);
				}
			}
			return result;
		}

        /// <summary>
        /// Print internal data flow.
        /// </summary>
        protected virtual ActionResult PrintInternal()
		{

			// Refresh the content of all view elements.
			InitializeElements();
			// The view action must be performed before the rendering stage
			InitializeViewActions();
			return View(ViewName, Model);
		}

			#endregion Print



			#region SubmitReply
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult SubmitReply()
		{
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureReplyEdit.SubmitReply"))
			{
				if (ExecuteBeforeActionMetaAction("SubmitReply"))
				{
					result = SubmitReplyInternal();

					ExecuteAfterActionMetaAction("SubmitReply");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.SubmitReply", "ProcedureReplyEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SubmitReply");

					// Refresh the content of all view elements.
				    if (!Request.IsAjaxRequest()) { 
					    InitializeElements();
					    result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				// Refresh the content of all view elements.
				if (!Request.IsAjaxRequest())
				{
				    InitializeElements();
				    result = View(ViewName, Model);
				}
			}
			return result;
		}

        /// <summary>
        /// Submit reply internal data flow.
        /// </summary>
        protected virtual ActionResult SubmitReplyInternal()
		{

			// Refresh the content of all view elements.
			InitializeElements();
			// The view action must be performed before the rendering stage
			InitializeViewActions();
			return View(ViewName, Model);
		}

			#endregion SubmitReply



			#region ApplyAmendments
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult ApplyAmendments()
		{
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureReplyEdit.ApplyAmendments"))
			{
				if (ExecuteBeforeActionMetaAction("ApplyAmendments"))
				{
					result = ApplyAmendmentsInternal();

					ExecuteAfterActionMetaAction("ApplyAmendments");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.ApplyAmendments", "ProcedureReplyEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ApplyAmendments");

					// Refresh the content of all view elements.
				    if (!Request.IsAjaxRequest()) { 
					    InitializeElements();
					    result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				// Refresh the content of all view elements.
				if (!Request.IsAjaxRequest())
				{
				    InitializeElements();
				    result = View(ViewName, Model);
				}
			}
			return result;
		}

        /// <summary>
        /// Apply amendments internal data flow.
        /// </summary>
        protected virtual ActionResult ApplyAmendmentsInternal()
		{

			// Refresh the content of all view elements.
			InitializeElements();
			// The view action must be performed before the rendering stage
			InitializeViewActions();
			return View(ViewName, Model);
		}

			#endregion ApplyAmendments



			#region WithdrawReply
			/// <summary>
			/// An authorization attribute runs before this method, in addition to the credit and
			/// meta-action checks inside it.
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
        [ProcedureReplyEditWithdrawReplyAuthorization()]
			public ActionResult WithdrawReply()
		{
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureReplyEdit.WithdrawReply"))
			{
				if (ExecuteBeforeActionMetaAction("WithdrawReply"))
				{
					result = WithdrawReplyInternal();

					ExecuteAfterActionMetaAction("WithdrawReply");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.WithdrawReply", "ProcedureReplyEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("WithdrawReply");

					// Refresh the content of all view elements.
				    if (!Request.IsAjaxRequest()) { 
					    InitializeElements();
					    result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				// Refresh the content of all view elements.
				if (!Request.IsAjaxRequest())
				{
				    InitializeElements();
				    result = View(ViewName, Model);
				}
			}
			return result;
		}

        /// <summary>
        /// Withdraw reply internal data flow.
        /// </summary>
        protected virtual ActionResult WithdrawReplyInternal()
		{

			// Refresh the content of all view elements.
			InitializeElements();
			// The view action must be performed before the rendering stage
			InitializeViewActions();
			return View(ViewName, Model);
		}

			#endregion WithdrawReply


			#region RefreshQuestionnaireFull
		private string _refreshQuestionnaireFullViewModelsDataJSONStringBusinessItemValues= null;private string _refreshQuestionnaireFullViewModelsDataJSONPricelistLineValues= null;
			/// <summary>
			/// Both JSON strings come from the query string here, while CopyReply reads them from
			/// the posted form.
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult RefreshQuestionnaireFull(string viewModelsDataJSONStringBusinessItemValues, string viewModelsDataJSONPricelistLineValues)
		{
			this._refreshQuestionnaireFullViewModelsDataJSONStringBusinessItemValues = viewModelsDataJSONStringBusinessItemValues;this._refreshQuestionnaireFullViewModelsDataJSONPricelistLineValues = viewModelsDataJSONPricelistLineValues;
			// Unlike Update, View and Create, this keeps the existing stored model and does not
			// rebuild it, so the questionnaire refresh works on the current editing state.
			if (ModelStorageEnabled)
			{
				
				// Process Read and Update action static arguments.
				ProcessRefreshQuestionnaireFullBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureReplyEdit.RefreshQuestionnaireFull"))
			{
				if (ExecuteBeforeActionMetaAction("RefreshQuestionnaireFull"))
				{
					result = RefreshQuestionnaireFullInternal();

					ExecuteAfterActionMetaAction("RefreshQuestionnaireFull");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit.RefreshQuestionnaireFull", "ProcedureReplyEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RefreshQuestionnaireFull");

					// Refresh the content of all view elements.
				    if (!Request.IsAjaxRequest()) { 
					    InitializeElements();
					    result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				// Refresh the content of all view elements.
				if (!Request.IsAjaxRequest())
				{
				    InitializeElements();
				    result = View(ViewName, Model);
				}
			}
			return result;
		}

        /// <summary>
        /// Refresh questionnaire full internal data flow.
        /// </summary>
        protected virtual ActionResult RefreshQuestionnaireFullInternal()
		{

			// Refresh the content of all view elements.
			InitializeElements();
			// The view action must be performed before the rendering stage
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessRefreshQuestionnaireFullBoundArguments()
		{
		}

			#endregion RefreshQuestionnaireFull


	}
}
