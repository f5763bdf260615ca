/*
 * Handles the form actions of the evaluation system edit screen. Every public ActionResult method
 * that takes form data runs the same pipeline: it makes sure a model exists, binds the posted
 * values, applies the selected culture and checks two gates, the action's credits and a
 * before-action meta action. It then calls a virtual Internal hook, runs the after-action meta
 * action and records credit use only when the action succeeded. When a gate fails, a message is
 * added, and the view is rendered again only for non-Ajax requests; Ajax callers get an empty
 * result. The GET Create action builds a fresh model itself when model storage is enabled, then
 * passes through the same gates.
 */
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.Mvc;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Common.DatamapperAttributes;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Catalog;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DateTimeServer;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Extensibility;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Url;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Html;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Reporting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Stylers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
using Fenlalio.CommonLibrary.MvcLib.Wizard;
using AlneDex.Mvc.Marketplace.Companies.Controllers.Middleware.Transformers;
using AlneDex.Mvc.Marketplace.Companies.Controllers.Middleware.Helpers;
using AlneDex.Services.ReferenceData.Contracts.Services.ReferenceData;
using AlneDex.Services.Marketplace.Contracts.Services.Marketplace;
using AlneDex.Services.Community.Contracts.Services.Community;
using Ntk.WorldPay;
using PaymentGatewayService;
using Fenlalio.ApplicationInfraStructurev2.MessagingWebService;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Services.SRV.EmailManagement;
using Fenlalio.ReferenceData.Services.Contracts.Services.Staging;
using Fenlalio.ReferenceData.Services.Contracts.Services.ReferenceData;
using Fenlalio.Translator.Services.Contracts.Services.Translator;
using Fenlalio.ReferenceData.Mvc.Utils;
using System.IO;
using Fenlalio.CommonLibrary.Common.Documents;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.ReferenceData.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Mvc;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.ViewElements.Forms;
using AlneDex.EvaluationManagement.Mvc.Evaluation.ViewFactories.Forms;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	public abstract partial class EvaluationSystemEditControllerGenerated : global::AlneDex.EvaluationManagement.Mvc.EvaluationManagementControllerBase <EvaluationSystemEditModel>
	{
		/// <summary>
		/// Default hook that rebuilds the view elements and renders the view again with the current
		/// model; frmData is not read here, so derived classes override this to add real
		/// validation.
		/// </summary>
		protected virtual ActionResult ValidateInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty virtual hook; derived classes override it to register extra validation nodes.
		/// </summary>
		protected virtual void AddValidationNodesForValidate() {}

		/// <summary>
		/// Only when model storage is disabled is a missing model initialized here; in either case
		/// Model must be non-null by the culture step, since it is dereferenced there.
		/// </summary>
		public ActionResult PostData(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			// Binding has to come first so that the culture update and the Internal hook see the
			// values just posted.
			UpdateValueNodes(frmData);
			// Uses the language selection just bound, so a language picked in this post takes
			// effect for the rest of the request.
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			MainFormUpdateReferenceDataVersionNorm();
			// Stays as an empty result when a gate fails on an Ajax request, so the client gets no
			// markup back.
			ActionResult result = new EmptyResult();
			// The credit check uses the key "EvaluationSystemEdit.PostData", but the credit
			// recorded later prefixes ScreenCode; with a ScreenCode of "ABC" that key becomes
			// "ABC.EvaluationSystemEdit.PostData".
			if (HasCreditsToPerformAction("EvaluationSystemEdit.PostData"))
			{
				if (ExecuteBeforeActionMetaAction("PostData"))
				{
					result = PostDataInternal(frmData);
					// Runs whether or not the action succeeded, and always before the success
					// check that decides on crediting.
					ExecuteAfterActionMetaAction("PostData");
					// Credit use is recorded only after a successful action, so failed actions
					// cost no credits.
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.PostData", "EvaluationSystemEdit", "EvaluationManagement");
					}
				}
				else
				{
					// The failure message is added for both Ajax and full requests; only full
					// requests get the re-rendered view that shows it.
					AddExecuteBeforeActionFailedMessage("PostData");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Same fallback as a failed before-action: a message, plus a re-rendered view for
				// non-Ajax requests.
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
		/// Unlike the other default hooks, this one renders nothing, so PostData returns an empty
		/// result unless a derived class overrides it.
		/// </summary>
		protected virtual ActionResult PostDataInternal(FormCollection frmData)
		{
			return new EmptyResult();
		}

		/// <summary>
		/// Same pipeline as PostData, gated and credited under the RemoveSelectedCriteria key.
		/// </summary>
		public ActionResult RemoveSelectedCriteria(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EvaluationSystemEdit.RemoveSelectedCriteria"))
			{
				if (ExecuteBeforeActionMetaAction("RemoveSelectedCriteria"))
				{
					result = RemoveSelectedCriteriaInternal(frmData);
					ExecuteAfterActionMetaAction("RemoveSelectedCriteria");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.RemoveSelectedCriteria", "EvaluationSystemEdit", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RemoveSelectedCriteria");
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

		/// <summary>
		/// The default re-renders the screen; the actual removal of criteria has to come from an
		/// override.
		/// </summary>
		protected virtual ActionResult RemoveSelectedCriteriaInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Same pipeline as PostData, gated and credited under the AddTopCriteria key.
		/// </summary>
		public ActionResult AddTopCriteria(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EvaluationSystemEdit.AddTopCriteria"))
			{
				if (ExecuteBeforeActionMetaAction("AddTopCriteria"))
				{
					result = AddTopCriteriaInternal(frmData);
					ExecuteAfterActionMetaAction("AddTopCriteria");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.AddTopCriteria", "EvaluationSystemEdit", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AddTopCriteria");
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

		/// <summary>
		/// The default only re-renders the screen with the bound model.
		/// </summary>
		protected virtual ActionResult AddTopCriteriaInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Same pipeline, run when the evaluation input type changes; the re-render lets the
		/// elements follow the new type.
		/// </summary>
		public ActionResult EvaluationInputTypeChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EvaluationSystemEdit.EvaluationInputTypeChanged"))
			{
				if (ExecuteBeforeActionMetaAction("EvaluationInputTypeChanged"))
				{
					result = EvaluationInputTypeChangedInternal(frmData);
					ExecuteAfterActionMetaAction("EvaluationInputTypeChanged");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.EvaluationInputTypeChanged", "EvaluationSystemEdit", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("EvaluationInputTypeChanged");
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

		/// <summary>
		/// Rebuilding the elements after binding is what lets them reflect the input type just
		/// posted.
		/// </summary>
		protected virtual ActionResult EvaluationInputTypeChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Same pipeline, gated and credited under the DefineTieBreakingRulesChanged key.
		/// </summary>
		public ActionResult DefineTieBreakingRulesChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EvaluationSystemEdit.DefineTieBreakingRulesChanged"))
			{
				if (ExecuteBeforeActionMetaAction("DefineTieBreakingRulesChanged"))
				{
					result = DefineTieBreakingRulesChangedInternal(frmData);
					ExecuteAfterActionMetaAction("DefineTieBreakingRulesChanged");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.DefineTieBreakingRulesChanged", "EvaluationSystemEdit", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DefineTieBreakingRulesChanged");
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

		/// <summary>
		/// The default re-renders, so the elements are rebuilt from the tie-breaking setting just
		/// bound.
		/// </summary>
		protected virtual ActionResult DefineTieBreakingRulesChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Same pipeline, gated and credited under the OnRuleCriteriaChanged key.
		/// </summary>
		public ActionResult OnRuleCriteriaChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EvaluationSystemEdit.OnRuleCriteriaChanged"))
			{
				if (ExecuteBeforeActionMetaAction("OnRuleCriteriaChanged"))
				{
					result = OnRuleCriteriaChangedInternal(frmData);
					ExecuteAfterActionMetaAction("OnRuleCriteriaChanged");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.OnRuleCriteriaChanged", "EvaluationSystemEdit", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnRuleCriteriaChanged");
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

		/// <summary>
		/// The default re-renders the screen with the updated rule criteria.
		/// </summary>
		protected virtual ActionResult OnRuleCriteriaChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Same pipeline, gated and credited under the ViewDocument key.
		/// </summary>
		public ActionResult ViewDocument(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EvaluationSystemEdit.ViewDocument"))
			{
				if (ExecuteBeforeActionMetaAction("ViewDocument"))
				{
					result = ViewDocumentInternal(frmData);
					ExecuteAfterActionMetaAction("ViewDocument");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.ViewDocument", "EvaluationSystemEdit", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ViewDocument");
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

		/// <summary>
		/// The default renders the edit view, not a document; returning a file needs an override.
		/// </summary>
		protected virtual ActionResult ViewDocumentInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Same pipeline, gated and credited under the DownloadReport key.
		/// </summary>
		public ActionResult DownloadReport(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EvaluationSystemEdit.DownloadReport"))
			{
				if (ExecuteBeforeActionMetaAction("DownloadReport"))
				{
					result = DownloadReportInternal(frmData);
					ExecuteAfterActionMetaAction("DownloadReport");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.DownloadReport", "EvaluationSystemEdit", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DownloadReport");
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

		/// <summary>
		/// The default renders the edit view; producing a report download needs an override.
		/// </summary>
		protected virtual ActionResult DownloadReportInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Same pipeline, gated and credited under the MultiLanguageChange key; the culture is
		/// already applied before the hook runs.
		/// </summary>
		public ActionResult MultiLanguageChange(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EvaluationSystemEdit.MultiLanguageChange"))
			{
				if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
				{
					result = MultiLanguageChangeInternal(frmData);
					ExecuteAfterActionMetaAction("MultiLanguageChange");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemEdit.MultiLanguageChange", "EvaluationSystemEdit", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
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

		/// <summary>
		/// Refreshes only the name and description fields in the newly selected language and writes
		/// them straight to an HTML writer, rather than rendering the whole view.
		/// </summary>
		protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
		{
			// Same call as in the public action; repeating it here means the hook applies the
			// culture even when it is invoked outside that wrapper.
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			// Both elements must be initialized again after the culture change, or they would
			// render text in the old language.
			InitializeNameGenElement();
			InitializeEvalSysDescriptionElement();
			// The writer is disposed when the block ends, after both elements have rendered, name
			// first and then description.
			using (HtmlTextWriter textWriter = CreateHtmlTextWriter())
			{
				_txtNameGen.Render(textWriter);
				_txaEvalSysDescription.Render(textWriter);
			}
			// The output was written through the HTML writer, so no view result is returned.
			return new EmptyResult();
		}

		/// <summary>
		/// Empty virtual hook for copying main-form values into the model in derived classes.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		/// <summary>
		/// Has an empty body, yet every form action calls it right after binding, so logic added
		/// here runs for all of them.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		/// <summary>
		/// Empty private method.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}

		/// <summary>
		/// Builds the model from the _currentInitAction and _currentPerspective fields, so both
		/// must be set before this runs.
		/// </summary>
		protected override EvaluationSystemEditModel CreateModel()
		{
			return new EvaluationSystemEditModel(_currentInitAction, _currentPerspective);
		}

		/// <summary>
		/// GET entry point for creating an evaluation system; no form data is bound because nothing
		/// is posted.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create(string evaluationSystem)
		{
			// Stored first, so that the hooks called below, such as ProcessCreateBoundArguments,
			// can read the requested evaluation system.
			_createEvaluationSystem = evaluationSystem;
			// With model storage disabled, no model is built here; CreateInternal then relies on
			// InitModel to set it up.
			if (ModelStorageEnabled)
			{
				// The steps run in a fixed order: instantiation hooks around the constructor, then
				// step manager, attributes, bound arguments, defaults and finally the context URL,
				// which therefore sees the finished model.
				BeforeModelInstanciation();
				// If no perspective is already set, it falls back to CreateEvalSystem.
				Model = new EvaluationSystemEditModel(EvaluationSystemEditInitActionEnum.Create, _currentPerspective ?? EvaluationSystemEditPerspectiveEnum.CreateEvalSystem);
				AfterModelInstanciation();
				InitializeStepManager();
				InitializeModelAttributes();
				ProcessCreateBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			// From here the flow matches the form actions: credit gate, before-action gate, hook,
			// after-action, and crediting on success.
			if (HasCreditsToPerformAction("EvaluationSystemEdit.Create"))
			{
				if (ExecuteBeforeActionMetaAction("Create"))
				{
					result = CreateInternal();
					ExecuteAfterActionMetaAction("Create");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".EvaluationSystemEdit.Create"), "EvaluationSystemEdit", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Create");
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

		/// <summary>
		/// If InitModel starts a redirect, an empty result is returned so that no view is rendered
		/// over it.
		/// </summary>
		protected virtual ActionResult CreateInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			// When AvoidInitializingElements is set, the view is still returned but without its
			// elements and view actions being built.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty hook called only from Create, and only when model storage is enabled, before the
		/// model's default values are set.
		/// </summary>
		protected virtual void ProcessCreateBoundArguments() {}

		/// <summary>
		/// Builds a relative link back to Create that carries only the current perspective; the
		/// evaluationSystem argument is not included.
		/// </summary>
		protected virtual string GetCreateHyperLink()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("Evaluation/EvaluationSystemEdit/Create");
			// Formatting an enum writes its name, so a perspective of CreateEvalSystem yields
			// "Evaluation/EvaluationSystemEdit/Create?Perspective=CreateEvalSystem".
			stringBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return stringBuilder.ToString();
		}


	}
}
