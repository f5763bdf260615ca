/*
 * Serves the request contract documents screen: each public action receives one request and
 * returns either the screen's view or an empty result. Every action except the grid ordering one
 * follows the same pipeline. It stores its argument, then, when model storage is enabled, runs a
 * bound-argument hook and updates the context URL. Next it checks the user's credits, runs the
 * before meta-action, calls a virtual Internal method, runs the after meta-action and records the
 * credit usage if the action succeeded. Failed checks add a message and render the view only for
 * non-AJAX requests. InitModelInternal fills the model from the tendering service.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.TreeModel.ValueNodes;
using CommonBusiness = AlneDex.CommonBusiness.Services.Contracts;
using Client = AlneDex.Services.Community.Contracts;
using DocsToSign = AlneDex.ProcurementProcedureDocuments.MetaModel;
using DocumentsBranding = AlneDex.DataSheetManager;
using ItemLibrary = AlneDex.BusinessItemLibrary.MVC;
using AlneDexCommonBusinessMVC = AlneDex.CommonBusiness.Mvc;
using AlneDexMPMVC = AlneDex.Mvc.Marketplace;
using AlneDexMVC = AlneDex.Mvc.Community;
using AlneDexProcurementProcedureProfileEngineMVC = AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using ProcurementProcedure = AlneDex.ProcurementProcedureDocuments.MetaModel;
using ReferenceDataClient = Fenlalio.ReferenceData.Mvc;
using SRMMVC = AlneDex.BLTemplate.Mvc;
using Services = AlneDex.BLTemplate.Services.Contracts;
using Supplier = AlneDex.Services.Marketplace.Contracts;
using Tendering = AlneDex.BLTemplate.Services.Contracts.Tendering;
using FenlalioDocumentManagement = AlneDex.Archive.Client;
using Archive = AlneDex.Archive.Azure.Storage;
using FenlalioMVCBI = Fenlalio.BI.MvcLib;
using FenlalioMVCCommon = Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// An Mvc Controller of <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsModel"/> that offers HTML views implementing the behavior defined in the BusinessLogic part of <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsModel"/>.
	/// </summary>
	/// <actual-values>
	/// <view name="Index" actual-name="RequestContractDocemntsController.Index">RequestContractDocemnts.cshtml</view>
	/// <action name="Index" actual-name="RequestContractDocemntsController.Index" actual-type="View">/RequestContractDocuments/Index</action>
	/// </actual-values>
	public abstract partial class RequestContractDocumentsControllerGenerated : AlneDexProcurementProcedureProfileEngineMVC.ProcedureDocumentControllerBase<SRMMVC.Tendering.Models.RequestContractDocumentsModel>
	{
		/// <summary>
		/// Handles the ChargeForProcedureChanged action of <see cref="SRMMVC.Tendering.Models.RequestContractDocumentsModel"/>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ChargeForProcedureChanged(bool? value)
		{
			// The argument is saved before any check, so the bound-argument hook and an Internal
			// override can read it; it is saved even when model storage is off or the credit check
			// later fails.
			_chargeForProcedureChangedValue = value;

			// When model storage is disabled, the hook and the context URL update are both
			// skipped, and the pipeline goes straight to the credit check.
			if (ModelStorageEnabled)
			{
				ProcessChargeForProcedureChangedBoundArguments();
				// Runs after the hook, so whatever the hook has applied to the model is already in
				// place when the context URL is updated.
				UpdateCurrentContextUrl();
			}

			// Stays the result whenever no branch replaces it, so an AJAX request that fails the
			// credit check or the before meta-action receives an empty response.
			ActionResult actionResult = new EmptyResult();

			// The credit key is the screen name and the action name joined by a dot; the same pair
			// is used, with a ScreenCode prefix, when usage is recorded below.
			if (HasCreditsToPerformAction("RequestContractDocuments.ChargeForProcedureChanged") == true)
			{
				// A false result from the before meta-action skips the Internal method and the
				// after meta-action entirely.
				if (ExecuteBeforeActionMetaAction("ChargeForProcedureChanged"))
				{
					actionResult = ChargeForProcedureChangedInternal();
					// Runs once the Internal method has produced its result and before the success
					// check, so it runs whether or not the action then counts as successful.
					ExecuteAfterActionMetaAction("ChargeForProcedureChanged");

                    // Usage is recorded only on success, under ScreenCode plus the credit key; for
                    // example, ScreenCode "S" gives
                    // "S.RequestContractDocuments.ChargeForProcedureChanged".
                    if (IsActionSuccesful() == true)
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestContractDocuments.ChargeForProcedureChanged", "RequestContractDocuments", "BusinessLine");
                    }
				}
				else
				{
					// The failure message is added for both AJAX and full-page requests; only the
					// full-page case renders it through the view.
					AddExecuteBeforeActionFailedMessage("ChargeForProcedureChanged");

					if (!Request.IsAjaxRequest())
					{
						// Only the elements are initialized here, not the view actions, unlike the
						// Internal path.
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Same handling as a failed before meta-action, but with the insufficient-credits
				// message.
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		/// Executes the ChargeForProcedureChanged action.
		/// </summary>
		protected virtual ActionResult ChargeForProcedureChangedInternal()
		{
			// By default the action just re-renders the current view with elements and view
			// actions rebuilt; overrides place the action's actual work here and can read the
			// stored argument.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Processes the bounded slow action arguments.
		/// </summary>
		protected virtual void ProcessChargeForProcedureChangedBoundArguments()
		{
		}

		/// <summary>
		/// Handles the OnDocumentsSigned action of <see cref="SRMMVC.Tendering.Models.RequestContractDocumentsModel"/>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnDocumentsSigned(string popupModelKey)
		{
			// The popup model key is stored for the hook and the Internal override; a null or
			// empty key is stored as given.
			_onDocumentsSignedPopupModelKey = popupModelKey;

			if (ModelStorageEnabled)
			{
				ProcessOnDocumentsSignedBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			// Same credit, meta-action and success steps as ChargeForProcedureChanged, keyed by
			// "OnDocumentsSigned".
			if (HasCreditsToPerformAction("RequestContractDocuments.OnDocumentsSigned") == true)
			{
				if (ExecuteBeforeActionMetaAction("OnDocumentsSigned"))
				{
					actionResult = OnDocumentsSignedInternal();
					ExecuteAfterActionMetaAction("OnDocumentsSigned");

                    if (IsActionSuccesful() == true)
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestContractDocuments.OnDocumentsSigned", "RequestContractDocuments", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnDocumentsSigned");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		/// Executes the OnDocumentsSigned action.
		/// </summary>
		protected virtual ActionResult OnDocumentsSignedInternal()
		{
			// Default behaviour re-renders the screen; any handling of the signed documents
			// belongs in an override.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Processes the bounded slow action arguments.
		/// </summary>
		protected virtual void ProcessOnDocumentsSignedBoundArguments()
		{
		}

		/// <summary>
		/// Handles the OnCompanyDocsAdded action of <see cref="SRMMVC.Tendering.Models.RequestContractDocumentsModel"/>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnCompanyDocsAdded(string popupModelKey)
		{
			// Stores the popup model key for the OnCompanyDocsAdded hook and Internal override,
			// exactly as OnDocumentsSigned does.
			_onCompanyDocsAddedPopupModelKey = popupModelKey;

			if (ModelStorageEnabled)
			{
				ProcessOnCompanyDocsAddedBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("RequestContractDocuments.OnCompanyDocsAdded") == true)
			{
				if (ExecuteBeforeActionMetaAction("OnCompanyDocsAdded"))
				{
					actionResult = OnCompanyDocsAddedInternal();
					ExecuteAfterActionMetaAction("OnCompanyDocsAdded");

                    if (IsActionSuccesful() == true)
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestContractDocuments.OnCompanyDocsAdded", "RequestContractDocuments", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnCompanyDocsAdded");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		/// Executes the OnCompanyDocsAdded action.
		/// </summary>
		protected virtual ActionResult OnCompanyDocsAddedInternal()
		{
			// Default behaviour re-renders the screen without touching the model.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Processes the bounded slow action arguments.
		/// </summary>
		protected virtual void ProcessOnCompanyDocsAddedBoundArguments()
		{
		}

		/// <summary>
		/// Handles the UpdateToSignContractDocument action of <see cref="SRMMVC.Tendering.Models.RequestContractDocumentsModel"/>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult UpdateToSignContractDocument(long? documentId)
		{
			// The document id is nullable, so a request without it stores null and the pipeline
			// still runs.
			_updateToSignContractDocumentDocumentId = documentId;

			if (ModelStorageEnabled)
			{
				ProcessUpdateToSignContractDocumentBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			// Credit and meta-action steps are keyed by "UpdateToSignContractDocument".
			if (HasCreditsToPerformAction("RequestContractDocuments.UpdateToSignContractDocument") == true)
			{
				if (ExecuteBeforeActionMetaAction("UpdateToSignContractDocument"))
				{
					actionResult = UpdateToSignContractDocumentInternal();
					ExecuteAfterActionMetaAction("UpdateToSignContractDocument");

                    if (IsActionSuccesful() == true)
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestContractDocuments.UpdateToSignContractDocument", "RequestContractDocuments", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("UpdateToSignContractDocument");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		/// Executes the UpdateToSignContractDocument action.
		/// </summary>
		protected virtual ActionResult UpdateToSignContractDocumentInternal()
		{
			// Default behaviour ignores the stored document id and re-renders the screen.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Processes the bounded slow action arguments.
		/// </summary>
		protected virtual void ProcessUpdateToSignContractDocumentBoundArguments()
		{
		}

		/// <summary>
		/// Handles the SignSelectedDocuments action of <see cref="SRMMVC.Tendering.Models.RequestContractDocumentsModel"/>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SignSelectedDocuments(string grdGridDocumentListSelection)
		{
			// Unlike the GET actions, no field is set; the grid selection goes directly into the
			// model, and only when model storage is enabled, so with storage disabled the posted
			// selection is not applied.
			if (ModelStorageEnabled)
			{
				ProcessSignSelectedDocumentsSelectionArguments(grdGridDocumentListSelection);
				UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			// From here the pipeline matches the other actions, keyed by "SignSelectedDocuments".
			if (HasCreditsToPerformAction("RequestContractDocuments.SignSelectedDocuments") == true)
			{
				if (ExecuteBeforeActionMetaAction("SignSelectedDocuments"))
				{
					actionResult = SignSelectedDocumentsInternal();
					ExecuteAfterActionMetaAction("SignSelectedDocuments");

                    if (IsActionSuccesful() == true)
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestContractDocuments.SignSelectedDocuments", "RequestContractDocuments", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SignSelectedDocuments");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		/// Executes the SignSelectedDocuments action.
		/// </summary>
		protected virtual ActionResult SignSelectedDocumentsInternal()
		{
			// Default behaviour re-renders the screen; an override would act on Model.SelectedDocs
			// as filled by the selection hook.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Processes the grid selection arguments.
		/// </summary>
		protected virtual void ProcessSignSelectedDocumentsSelectionArguments(string grdGridDocumentListSelection)
		{
            // ParseGridSelection turns the raw posted selection string into a selection list,
            // which then replaces the current value of SelectedDocs.
            Model.SelectedDocs.SetValueFromSelectionList(ParseGridSelection(grdGridDocumentListSelection));
		}

		/// <summary>
		/// Handles the DownloadAllRequestDocuments action of <see cref="SRMMVC.Tendering.Models.RequestContractDocumentsModel"/>.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DownloadAllRequestDocuments()
		{
			// With no arguments, there is no store step and no hook or context URL update; the
			// pipeline starts at the credit check.
			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("RequestContractDocuments.DownloadAllRequestDocuments") == true)
			{
				if (ExecuteBeforeActionMetaAction("DownloadAllRequestDocuments"))
				{
					// The default Internal method returns the view, so any download response has
					// to come from an override.
					actionResult = DownloadAllRequestDocumentsInternal();
					ExecuteAfterActionMetaAction("DownloadAllRequestDocuments");

                    if (IsActionSuccesful() == true)
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestContractDocuments.DownloadAllRequestDocuments", "RequestContractDocuments", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DownloadAllRequestDocuments");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		/// Executes the DownloadAllRequestDocuments action.
		/// </summary>
		protected virtual ActionResult DownloadAllRequestDocumentsInternal()
		{
			// Default behaviour re-renders the screen rather than producing any file.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Handles the ordering of the document list grid.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult GridDocumentListOrderBy(string columnId, string sort, string grdGridDocumentListSelection)
		{
            // Grid ordering bypasses the credit check, the meta-actions and the model storage
            // step, and delegates straight to the Internal method.
            return GridDocumentListOrderByInternal(columnId, sort, grdGridDocumentListSelection);
		}

		/// <summary>
		/// Executes the ordering of the document list grid.
		/// </summary>
		protected virtual ActionResult GridDocumentListOrderByInternal(string columnId, string sort, string grdGridDocumentListSelection)
		{
            // Without an override, ordering requests receive an empty response and the grid order
            // is left as it is.
            return new EmptyResult();
		}

		/// <summary>
		/// Initializes the model using the values stored in the current controller's context.
		/// If the model has its properties with value state <see cref="ValueState.Undefined"/> after the call, then the model 
		/// has not been initialized properly for one or more of the following reasons: invalid or missing values
		/// in the current context, an unsuccessfull transaction, wrong model architecture etc.
		/// </summary>
		protected override void InitModelInternal()
		{
            // When AvoidCallingInitTransaction is true, no service call is made and the model,
            // including CurrentPageName, is left as it already is.
            if (AvoidCallingInitTransaction == false)
            {
	            AlneDex.BLTemplate.Services.Contracts.Tendering.InitRequestContractDocumentsModelResponseMessage initRequestContractDocumentsModelResponseMessage = null;
	            // The using block disposes the service client as soon as the call returns; the
	            // response is kept in the variable declared outside the block and used afterwards.
	            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingServiceClientImpl = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
	            {
	                // The request starts from the current user context, and
	                // FillInitModelRequestMessage adds the remaining inputs before it is sent.
	                AlneDex.BLTemplate.Services.Contracts.Tendering.InitRequestContractDocumentsModelRequestMessage initRequestContractDocumentsModelRequestMessage = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitRequestContractDocumentsModelRequestMessage(CurrentUserContext);
	                FillInitModelRequestMessage(initRequestContractDocumentsModelRequestMessage);
	                initRequestContractDocumentsModelResponseMessage = tenderingServiceClientImpl.InitRequestContractDocumentsModel(initRequestContractDocumentsModelRequestMessage);
	            }

				// The model is populated from the service response after the client has been
				// disposed.
				FillModel(initRequestContractDocumentsModelResponseMessage);
                // The page name is set after FillModel, so it always comes from the screen label
                // looked up by ScreenCode and the "RequestContractDocuments" key.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "RequestContractDocuments"));
            }
		}
	}
}
