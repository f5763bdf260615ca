/*
 * Drives the dialog for cancelling a procedure request after it has been published. Index first
 * looks up the caller's ProcedureEditModel under the callback key, and closes at once if that
 * model is missing or does not allow this action. Otherwise it asks the tendering service whether
 * draft amendments exist, then runs the base Index. It then points the callback URL at the
 * opener's OnCancelProcedureRequestAfterPublish action. Confirm closes and calls that callback,
 * while Cancel only closes. The init request also carries the user's language, and the external
 * comments field gets a translated label.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.Translator.MetaModel;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Controllers;






using MvcLib = Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.MvcLib.Web.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.UI;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Validations;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Binding;
using Fenlalio.CommonLibrary.DocumentsManager.Models;









using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;







namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers 
{
	public  class CancelProcedureRequestAfterPublishController	: Generated.CancelProcedureRequestAfterPublishControllerGenerated
	{
		
		
		/// <summary>
		/// The base call sets the init action name first; the current language is then added to the
		/// same request.
		/// </summary>
		protected override void FillInitModelRequestMessage(InitCancelProcedureRequestAfterPublishModelRequestMessage req)
		{
			base.FillInitModelRequestMessage(req);
			req.LanguageCode = CurrentUserContext.CurrentLanguage;
		}
		
        protected override ActionResult IndexInternal()
		{
			ActionResult actionResult = null;

			// The incoming value is copied onto Model before the permission check, so it is
			// applied even when the dialog closes at once.
			if (IndexAcquisitionFromAnnualPurchasingPlan != null)
            { Model.AcquisitionFromAnnualPurchasingPlan.Value = IndexAcquisitionFromAnnualPurchasingPlan.Value;
            }

			// A null result means no edit model is stored under the callback key, which is handled
			// just below.
			var model = GetModelInstance<ProcedureEditModel>(IndexCallBackModelKey);

			// The dialog closes without calling the tendering service or the base Index if there
			// is no edit model or it refuses the cancel action.
			if(model == null || !model.CanExecuteCancelProcedureRequestAfterPublish())
			{
				actionResult = Close();
			}
			else
			{
				// False is the default, so a null response or a null QueryResult reads as "no
				// draft amendments".
				Model.DraftAmendmentsExist.Value = false;

				// The using block disposes the service client even if the call throws.
				using (var tenderingServiceClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
				{
					var checkExistenceOfDraftAmendmentsByRequestUniqueIdentifierRequestMessage = new AlneDex.Services.Marketplace.Contracts.Tendering.CheckExistenceOfDraftAmendmentsByRequestUniqueIdentifierRequestMessage(CurrentUserContext)
					{
						ProcedureRequestUniqueIdentifier = model.ActiveRequest.Value.UniqueIdentifier.Value,
					}; 

					var response = tenderingServiceClient.CheckExistenceOfDraftAmendmentsByRequestUniqueIdentifier(checkExistenceOfDraftAmendmentsByRequestUniqueIdentifierRequestMessage);

					if (response != null && response.QueryResult != null)
					{
						Model.DraftAmendmentsExist.Value = response.QueryResult.DraftAmendmentExists;
					}
				}

				// The base Index runs only after DraftAmendmentsExist has been set from the
				// service check.
				actionResult = base.IndexInternal();

				// The callback URL reuses the same model key, so the opener's
				// OnCancelProcedureRequestAfterPublish action can find its stored model when
				// Confirm fires.
				Model.CallBackUrl = new UrlValueWrapper(MVCHelper.CreateUrl(IndexCallBackModelKey, AreaName, IndexCallBackControllerName, "OnCancelProcedureRequestAfterPublish"));
			}
			return actionResult;
        }

		
		/// <summary>
		/// The posted form data is not read here; confirming only closes and invokes the opener's
		/// callback.
		/// </summary>
		protected override ActionResult ConfirmInternal(FormCollection frmData)
		{
			return CloseModalAndCallOpenerCallBackAction();
		}

		
		/// <summary>
		/// Unlike Confirm, cancelling closes without calling back the opener.
		/// </summary>
		protected override ActionResult CancelInternal()
		{
			return CloseModal();
		}
		
		
		/// <summary>
		/// FillModel calls this hook after all fields are copied; for now it only delegates to the
		/// base.
		/// </summary>
		protected override void OnAfterFillModel()
		{
			base.OnAfterFillModel();
		}

		/// <summary>
		/// Initializes Label for External Comments (CRT)
		/// </summary>
		public override void InitializeExternalComments1GenElement()
		{
			base.InitializeExternalComments1GenElement();

			// ReferenceEquals checks for null without going through any overloaded == operator; a
			// missing field or NodeId leaves the base label unchanged.
			if (!ReferenceEquals(Model.ExternalComments, null) && Model.ExternalComments.NodeId != null)
			{
				// The label is resolved by screen code in the Form scope, and "External Comments"
				// is shown if no translation is found.
				Model.ExternalComments.NodeId.Label = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
				{
					ScreenCode = "BusinessLine.Tendering.CancelProcedureRequestAfterPublish.spnExternalCommentsGen",
					ScopeCode = SentenceTypeDataContract.Form,
					DefaultValue = new StringValueWrapper("External Comments"),
				};
			}
		}
	}
}
