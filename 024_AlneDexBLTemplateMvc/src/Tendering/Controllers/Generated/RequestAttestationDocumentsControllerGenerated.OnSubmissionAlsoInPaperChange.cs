/*
 * Handles the POST actions of a request attestation documents screen, plus loading its model from
 * the tendering service. Each argument-taking action first stores its arguments in instance
 * fields. When model storage is enabled, it then runs an overridable hook and updates the context
 * URL. After that it checks credits and runs a before-action meta action; if both pass, a virtual
 * Internal method rebuilds elements and view actions and renders the view, the after-action meta
 * action runs, and credits are charged only on success. If a check fails, a message is added and
 * the view is re-rendered, but only for non-Ajax requests. The two order-by actions and model
 * loading take shorter paths.
 */
#region Using directives

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Util;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Util;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcLib.Properties;
using Fenlalio.CommonLibrary.MvcLib.Security.Authorization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAttestationDocumentsControllerGenerated :
			ProcedureDocumentControllerBase<RequestAttestationDocumentsModel>
	{
        #region OnSubmissionAlsoInPaperChange
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult OnSubmissionAlsoInPaperChange(long? requestAttestationId)
		{
			// The argument is stored before the model-storage check, so the field is set even when
			// storage is disabled, and the hook and Internal overrides can read it from there.
			_onSubmissionAlsoInPaperChangeRequestAttestationId = requestAttestationId;

			// With model storage off, the bound-arguments hook and the context URL update are both
			// skipped, and the stored field is the only place the argument lands.
			if(ModelStorageEnabled)
			{
				// Empty by default; it runs before UpdateCurrentContextUrl and before the credit
				// check, so an override can apply the argument to the stored model before either
				// happens.
				ProcessOnSubmissionAlsoInPaperChangeBoundArguments();
				UpdateCurrentContextUrl();
			}

			// This stays the response when either check fails on an Ajax request, so such a client
			// gets an empty body rather than a page.
			ActionResult result = new EmptyResult();
			// The credit key has the form "RequestAttestationDocuments.ActionName", without the
			// ScreenCode prefix that is used when charging.
			if (HasCreditsToPerformAction("RequestAttestationDocuments.OnSubmissionAlsoInPaperChange"))
			{
                // A false return skips the action body, the after-action meta action and the
                // credit charge alike.
                if(ExecuteBeforeActionMetaAction("OnSubmissionAlsoInPaperChange"))
                {
                    result = OnSubmissionAlsoInPaperChangeInternal();
                    // View only builds a result that MVC renders later, so changes the
                    // after-action makes to the same Model object still reach the page.
                    ExecuteAfterActionMetaAction("OnSubmissionAlsoInPaperChange");
                    if (IsActionSuccesful())
                    {
                        // The charged key is prefixed with ScreenCode; for a screen code "ABC" it
                        // becomes "ABC.RequestAttestationDocuments.OnSubmissionAlsoInPaperChange".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAttestationDocuments.OnSubmissionAlsoInPaperChange", "RequestAttestationDocuments", "BusinessLine");
                    }
                }
                else
                {

					AddExecuteBeforeActionFailedMessage("OnSubmissionAlsoInPaperChange");
					// Ajax callers keep the EmptyResult; only full-page posts get the view back
					// with the added message.
					if(!Request.IsAjaxRequest())
					{
						// Only elements are rebuilt here; InitializeViewActions is not called on
						// this failure path, unlike in the Internal method.
						InitializeElements();
						result = View(ViewName, Model);
					}
                }
			}
			else
			{
				// Insufficient credits stop the action before the before-action meta action runs,
				// so neither meta action executes.
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// The default body re-renders the same view after rebuilding elements and view actions; an
		/// override can add the real change handling and read the stored argument field.
		/// </summary>
		protected virtual ActionResult OnSubmissionAlsoInPaperChangeInternal()
		{
			InitializeElements();
			InitializeViewActions();
            return View(ViewName, Model);
		}
		/// <summary>
		/// Empty hook, called only when ModelStorageEnabled is true.
		/// </summary>
		protected virtual void ProcessOnSubmissionAlsoInPaperChangeBoundArguments()
		{

		}
		#endregion
        #region OnOtherDocumentSubmissionAlsoInPaperChange
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult OnOtherDocumentSubmissionAlsoInPaperChange(long? id)
		{
			// Stored ahead of the model-storage check, as in the other change actions.
			_onOtherDocumentSubmissionAlsoInPaperChangeId = id;

			if(ModelStorageEnabled)
			{
				// Empty by default; an override can push the id into the stored model before the
				// credit check.
				ProcessOnOtherDocumentSubmissionAlsoInPaperChangeBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("RequestAttestationDocuments.OnOtherDocumentSubmissionAlsoInPaperChange"))
			{
                // On failure neither the Internal body nor the after-action meta action runs.
                if(ExecuteBeforeActionMetaAction("OnOtherDocumentSubmissionAlsoInPaperChange"))
                {
                    result = OnOtherDocumentSubmissionAlsoInPaperChangeInternal();
                    ExecuteAfterActionMetaAction("OnOtherDocumentSubmissionAlsoInPaperChange");
                    if (IsActionSuccesful())
                    {
                        // Charged only when IsActionSuccesful holds after the after-action meta
                        // action.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAttestationDocuments.OnOtherDocumentSubmissionAlsoInPaperChange", "RequestAttestationDocuments", "BusinessLine");
                    }
                }
                else
                {

					AddExecuteBeforeActionFailedMessage("OnOtherDocumentSubmissionAlsoInPaperChange");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
                }
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// The default re-renders the view without touching the stored id.
		/// </summary>
		protected virtual ActionResult OnOtherDocumentSubmissionAlsoInPaperChangeInternal()
		{
			InitializeElements();
			InitializeViewActions();
            return View(ViewName, Model);
		}
		protected virtual void ProcessOnOtherDocumentSubmissionAlsoInPaperChangeBoundArguments()
		{

		}
		#endregion
        #region OnOtherDocumentDeliverOnAwardChange
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult OnOtherDocumentDeliverOnAwardChange(long? otherDocumentId, bool? deliverOnAward)
		{
			// Both nullable arguments are kept, and either may be null if the post omits it.
			_onOtherDocumentDeliverOnAwardChangeOtherDocumentId = otherDocumentId;
			_onOtherDocumentDeliverOnAwardChangeDeliverOnAward = deliverOnAward;

			if(ModelStorageEnabled)
			{
				ProcessOnOtherDocumentDeliverOnAwardChangeBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("RequestAttestationDocuments.OnOtherDocumentDeliverOnAwardChange"))
			{
                // The before-action meta action can veto the change, and then the stored arguments
                // go unused by the Internal body.
                if(ExecuteBeforeActionMetaAction("OnOtherDocumentDeliverOnAwardChange"))
                {
                    result = OnOtherDocumentDeliverOnAwardChangeInternal();
                    ExecuteAfterActionMetaAction("OnOtherDocumentDeliverOnAwardChange");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAttestationDocuments.OnOtherDocumentDeliverOnAwardChange", "RequestAttestationDocuments", "BusinessLine");
                    }
                }
                else
                {

					AddExecuteBeforeActionFailedMessage("OnOtherDocumentDeliverOnAwardChange");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
                }
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// The default re-renders only; an override reads both stored fields.
		/// </summary>
		protected virtual ActionResult OnOtherDocumentDeliverOnAwardChangeInternal()
		{
			InitializeElements();
			InitializeViewActions();
            return View(ViewName, Model);
		}
		protected virtual void ProcessOnOtherDocumentDeliverOnAwardChangeBoundArguments()
		{

		}
		#endregion
        #region RefreshAdministrativeDocumentsGrid
		/// <summary>
		///  refreshes adm grid on creation/deletion
		/// </summary>
		/// <returns></returns>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult RefreshAdministrativeDocumentsGrid()
		{

			// Takes no arguments, so there is no field to store and no model-storage step; control
			// goes straight to the credit check.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("RequestAttestationDocuments.RefreshAdministrativeDocumentsGrid"))
			{
                // A failed before-action adds a message, and non-Ajax requests still get the full
                // view.
                if(ExecuteBeforeActionMetaAction("RefreshAdministrativeDocumentsGrid"))
                {
                    result = RefreshAdministrativeDocumentsGridInternal();
                    ExecuteAfterActionMetaAction("RefreshAdministrativeDocumentsGrid");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAttestationDocuments.RefreshAdministrativeDocumentsGrid", "RequestAttestationDocuments", "BusinessLine");
                    }
                }
                else
                {

					AddExecuteBeforeActionFailedMessage("RefreshAdministrativeDocumentsGrid");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
                }
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// The default rebuilds elements and view actions so a re-rendered grid reflects the
		/// current model.
		/// </summary>
		protected virtual ActionResult RefreshAdministrativeDocumentsGridInternal()
		{
			InitializeElements();
			InitializeViewActions();
            return View(ViewName, Model);
		}
		#endregion
        #region RefreshOtherDocuments
		/// <summary>
		///  refreshes other documents grid on creation/deletion
		/// </summary>
		/// <returns></returns>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult RefreshOtherDocuments()
		{

			// Same argument-less flow as the administrative grid refresh, with its own credit key.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("RequestAttestationDocuments.RefreshOtherDocuments"))
			{
                if(ExecuteBeforeActionMetaAction("RefreshOtherDocuments"))
                {
                    // Only this call produces a non-empty result on the success path.
                    result = RefreshOtherDocumentsInternal();
                    ExecuteAfterActionMetaAction("RefreshOtherDocuments");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAttestationDocuments.RefreshOtherDocuments", "RequestAttestationDocuments", "BusinessLine");
                    }
                }
                else
                {

					AddExecuteBeforeActionFailedMessage("RefreshOtherDocuments");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
                }
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// The default re-renders the whole view and does no grid-specific work.
		/// </summary>
		protected virtual ActionResult RefreshOtherDocumentsInternal()
		{
			InitializeElements();
			InitializeViewActions();
            return View(ViewName, Model);
		}
		#endregion
        #region UpdateAdministrativeDocumentsGrid
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult UpdateAdministrativeDocumentsGrid(long? templateId, bool? deliverOnAward)
		{
			// The template id and flag are stored before any check and stay set even if the credit
			// check later fails.
			_updateAdministrativeDocumentsGridTemplateId = templateId;
			_updateAdministrativeDocumentsGridDeliverOnAward = deliverOnAward;

			if(ModelStorageEnabled)
			{
				// An override can apply the template id and flag to the stored model here.
				ProcessUpdateAdministrativeDocumentsGridBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("RequestAttestationDocuments.UpdateAdministrativeDocumentsGrid"))
			{
                if(ExecuteBeforeActionMetaAction("UpdateAdministrativeDocumentsGrid"))
                {
                    // The charge and the after-action meta action both follow this call, so they
                    // see any model changes it made.
                    result = UpdateAdministrativeDocumentsGridInternal();
                    ExecuteAfterActionMetaAction("UpdateAdministrativeDocumentsGrid");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAttestationDocuments.UpdateAdministrativeDocumentsGrid", "RequestAttestationDocuments", "BusinessLine");
                    }
                }
                else
                {

					AddExecuteBeforeActionFailedMessage("UpdateAdministrativeDocumentsGrid");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
                }
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// The default ignores the stored template id and flag.
		/// </summary>
		protected virtual ActionResult UpdateAdministrativeDocumentsGridInternal()
		{
			InitializeElements();
			InitializeViewActions();
            return View(ViewName, Model);
		}
		protected virtual void ProcessUpdateAdministrativeDocumentsGridBoundArguments()
		{

		}
		#endregion
        #region SelectAllAdministrativeDocuments
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SelectAllAdministrativeDocuments(bool? deliverOnAward)
		{
			// A null flag is stored as is; how it is treated is left to overrides.
			_selectAllAdministrativeDocumentsDeliverOnAward = deliverOnAward;

			if(ModelStorageEnabled)
			{
				ProcessSelectAllAdministrativeDocumentsBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("RequestAttestationDocuments.SelectAllAdministrativeDocuments"))
			{
                if(ExecuteBeforeActionMetaAction("SelectAllAdministrativeDocuments"))
                {
                    // Runs only after both the credit and the before-action checks pass.
                    result = SelectAllAdministrativeDocumentsInternal();
                    ExecuteAfterActionMetaAction("SelectAllAdministrativeDocuments");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAttestationDocuments.SelectAllAdministrativeDocuments", "RequestAttestationDocuments", "BusinessLine");
                    }
                }
                else
                {

					AddExecuteBeforeActionFailedMessage("SelectAllAdministrativeDocuments");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
                }
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// The default re-renders only.
		/// </summary>
		protected virtual ActionResult SelectAllAdministrativeDocumentsInternal()
		{
			InitializeElements();
			InitializeViewActions();
            return View(ViewName, Model);
		}
		protected virtual void ProcessSelectAllAdministrativeDocumentsBoundArguments()
		{

		}
		#endregion
        #region SelectAllOtherDocuments
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SelectAllOtherDocuments(bool? deliverOnAward)
		{
			// Kept separately from the administrative-documents flag, so the two select-all
			// actions do not share state.
			_selectAllOtherDocumentsDeliverOnAward = deliverOnAward;

			if(ModelStorageEnabled)
			{
				ProcessSelectAllOtherDocumentsBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("RequestAttestationDocuments.SelectAllOtherDocuments"))
			{
                if(ExecuteBeforeActionMetaAction("SelectAllOtherDocuments"))
                {
                    // The result is replaced only on the success path.
                    result = SelectAllOtherDocumentsInternal();
                    ExecuteAfterActionMetaAction("SelectAllOtherDocuments");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAttestationDocuments.SelectAllOtherDocuments", "RequestAttestationDocuments", "BusinessLine");
                    }
                }
                else
                {

					AddExecuteBeforeActionFailedMessage("SelectAllOtherDocuments");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
                }
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// The default re-renders only.
		/// </summary>
		protected virtual ActionResult SelectAllOtherDocumentsInternal()
		{
			InitializeElements();
			InitializeViewActions();
            return View(ViewName, Model);
		}
		protected virtual void ProcessSelectAllOtherDocumentsBoundArguments()
		{

		}
		#endregion
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult AdministrativeDocumentTemplateOrderBy(string columnId, string sort)
		{
			// Skips the credit check, meta actions and model storage entirely, passing the column
			// id and sort string through unchanged.
			return AdministrativeDocumentTemplateOrderByInternal(columnId, sort);
		}
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult GridOtherDocumentsOrderBy(string columnId, string sort)
		{
			// Same direct pass-through as the administrative template ordering, with the same lack
			// of checks.
			return GridOtherDocumentsOrderByInternal(columnId, sort);
		}
		#region InitModel
		/// <summary>
		/// Loads the model through the tendering service and sets the page title.
		/// </summary>
		protected override void InitModelInternal()
        {
			// When this flag is set, the model is left as it is and CurrentPageName is not set
			// here.
			if (!AvoidCallingInitTransaction)
			{
				// If the service call throws, the exception propagates and FillModel is never
				// reached.
				InitRequestAttestationDocumentsModelResponseMessage result = null;

                // The using block disposes the client whether the call returns or throws.
                using (TenderingServiceClient serviceClient = new TenderingServiceClient())
                {
				    // The request is built from CurrentUserContext.
				    InitRequestAttestationDocumentsModelRequestMessage request = new InitRequestAttestationDocumentsModelRequestMessage(CurrentUserContext);

					// The request is filled before it is sent, so an override of this method
					// decides what the service receives.
					FillInitModelRequestMessage(request);
						result = serviceClient.InitRequestAttestationDocumentsModel(request);
                }

				// FillModel runs after the client is disposed, working only on the returned
				// message.
				FillModel(result);

				// The page name is the screen label looked up by ScreenCode and
				// "RequestAttestationDocuments", set after FillModel so the fill cannot overwrite
				// it.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "RequestAttestationDocuments"));
			}
        }
		#endregion


	}
}
