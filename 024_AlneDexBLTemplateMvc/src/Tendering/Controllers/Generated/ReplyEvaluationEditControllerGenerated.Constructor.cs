/*
 * Serves the reply evaluation edit screen in its Update, View, Cancel and
 * evaluation-config-item-changed actions. Update and View each record the requested id in a field,
 * build a fresh model for their init action and perspective, and then run the shared guard
 * sequence: a credit check, a before-action hook, the internal action, an after-action hook and a
 * credit charge on success. When the model is initialized, the recorded ids go into a request to
 * the tendering service, and the reply is copied into the model with a baseline for change
 * tracking. Page, package and hyperlink values are derived from the model's perspective and init
 * action.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Using directives

	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Common.Logging;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Base;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using System.Text;
	using System.Linq;
	using System.ServiceModel;
	using System.IO;
	using System.ServiceModel.Channels;
	using System.Web.Mvc;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;

	#endregion

	public abstract partial class ReplyEvaluationEditControllerGenerated : BusinessLineControllerBase<ReplyEvaluationEditModel>
	{
		/// <summary>
		/// The class is abstract, so this constructor only runs when a subclass is created; it does
		/// no setup of its own.
		/// </summary>
		protected ReplyEvaluationEditControllerGenerated()
		{
		}

		[HttpGet]
		public ActionResult Update(long? replyEvaluationId)
		{
			// Kept in a field because the model is built later. FillInitModelRequestMessage reads
			// this value back when it fills the init request for the Update init action.
			_updateReplyEvaluationId = replyEvaluationId;
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// The perspective falls back to Update only when _currentPerspective is null, so
				// an existing perspective is kept. Init action and perspective are tracked
				// separately, which lets GetHyperLink and GetPageId diverge.
				Model = new ReplyEvaluationEditModel(ReplyEvaluationEditInitActionEnum.Update, _currentPerspective ?? ReplyEvaluationEditPerspectiveEnum.Update);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessUpdateBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			// The credit key omits ScreenCode, but the charge below prefixes it. A ScreenCode of
			// "S" would be charged under "S.ReplyEvaluationEdit.Update".
			if (HasCreditsToPerformAction("ReplyEvaluationEdit.Update"))
			{
				if (ExecuteBeforeActionMetaAction("Update"))
				{
					result = UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,
						                                                                             string.Concat(ScreenCode,
						                                                                                           ".ReplyEvaluationEdit.Update"),
						                                                                             "ReplyEvaluationEdit", "BusinessLine");
					}
				}
				else
				{
					// On failure, a non-AJAX request re-renders the current model with the added
					// message. An AJAX request gets the EmptyResult set above, so the client
					// receives no markup.
					AddExecuteBeforeActionFailedMessage("Update");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// The same fallback applies when credits are lacking. If ModelStorageEnabled was
				// false, the view renders whatever Model already held.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		protected virtual ActionResult UpdateInternal()
		{
			// Initializing the model may start a redirect. Returning an empty result then keeps a
			// view from being written on top of that redirect.
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			// Subclasses can set AvoidInitializingElements to skip building view elements and
			// actions. The view is still returned with the bare model.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}			
			return View(ViewName, Model);
		}

		/// <summary>
		/// Runs after the model attributes are set and before the default values, so an override
		/// can map the bound id onto the fresh model.
		/// </summary>
		protected virtual void ProcessUpdateBoundArguments()
		{
		}

		protected virtual string GetUpdateHyperLink()
		{
			StringBuilder strBuilder = new StringBuilder();
			strBuilder.Append(("Tendering/ReplyEvaluationEdit/Update"));
			// With CurrentPerspective set to Update, the link is
			// "Tendering/ReplyEvaluationEdit/Update?Perspective=Update".
			strBuilder.AppendFormat(("?{0}={1}"), "Perspective", Model.CurrentPerspective);
			return strBuilder.ToString();
		}


		[HttpGet]
		public ActionResult View(long? replyEvaluationId)
		{
			// View mirrors Update step by step. The only differences are its own id field, the
			// View init action and perspective, and its own credit key.
			_viewReplyEvaluationId = replyEvaluationId;
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new ReplyEvaluationEditModel(ReplyEvaluationEditInitActionEnum.View, _currentPerspective ?? ReplyEvaluationEditPerspectiveEnum.View);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessViewBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ReplyEvaluationEdit.View"))
			{
				if (ExecuteBeforeActionMetaAction("View"))
				{
					result = ViewInternal();
					ExecuteAfterActionMetaAction("View");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,
						                                                                             string.Concat(ScreenCode,
						                                                                                           ".ReplyEvaluationEdit.View"),
						                                                                             "ReplyEvaluationEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("View");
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
		/// Has the same redirect and element guards as UpdateInternal.
		/// </summary>
		protected virtual ActionResult ViewInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}			
			return View(ViewName, Model);
		}

		protected virtual void ProcessViewBoundArguments()
		{
		}

		protected virtual string GetViewHyperLink()
		{
			StringBuilder strBuilder = new StringBuilder();
			strBuilder.Append(("Tendering/ReplyEvaluationEdit/View"));
			// With CurrentPerspective set to View, the link is
			// "Tendering/ReplyEvaluationEdit/View?Perspective=View".
			strBuilder.AppendFormat(("?{0}={1}"), "Perspective", Model.CurrentPerspective);
			return strBuilder.ToString();
		}


		/// <summary>
		/// Dispatches on InitAction, not on the perspective. The result is null when Model is null
		/// or when InitAction is none of Create, Update or View.
		/// </summary>
		protected override string GetHyperLink()
		{   
			string hyperLink = null;
			if (Model != null)
			{
				if (Model.InitAction == ReplyEvaluationEditInitActionEnum.Create)
				{
					hyperLink = GetCreateHyperLink();
				}
				else if (Model.InitAction == ReplyEvaluationEditInitActionEnum.Update)
				{
					hyperLink = GetUpdateHyperLink();
				}
				else if (Model.InitAction == ReplyEvaluationEditInitActionEnum.View)
				{
					hyperLink = GetViewHyperLink();
				}
			}
			return hyperLink;
		}

		protected override string GetPageId()
		{
			string pageId = null;

			if (Model != null)
			{
				// Each perspective maps to its own fixed page id. An unmatched perspective leaves
				// the id null.
				if (Model.CurrentPerspective == ReplyEvaluationEditPerspectiveEnum.Init)
				{
					pageId = "10004236";
				}
				else if(Model.CurrentPerspective == ReplyEvaluationEditPerspectiveEnum.Create)
				{
					pageId = "10004245";
				}
				else if(Model.CurrentPerspective == ReplyEvaluationEditPerspectiveEnum.Update)
				{
					pageId = "10004254";
				}
				else if(Model.CurrentPerspective == ReplyEvaluationEditPerspectiveEnum.View)
				{
					pageId = "10004263";
				}
			}
			else
			{
				// With no model yet, the id defaults to the Init perspective's value.
				pageId = "10004236";
			}
			return pageId;
		}

		protected override string GetPackageId()
		{
			string packageId = null;

			// Unlike GetPageId, a null Model yields a null package id here, not the Init value.
			if (Model != null)
			{
				if (Model.CurrentPerspective == ReplyEvaluationEditPerspectiveEnum.Init)
				{
					packageId = "tendering.10004236";
				}
				else if(Model.CurrentPerspective == ReplyEvaluationEditPerspectiveEnum.Create)
				{
					packageId = "tendering.10004245";
				}
				else if(Model.CurrentPerspective == ReplyEvaluationEditPerspectiveEnum.Update)
				{
					packageId = "tendering.10004254";
				}
				else if(Model.CurrentPerspective == ReplyEvaluationEditPerspectiveEnum.View)
				{
					packageId = "tendering.10004263";
				}
			}
		  
			return packageId;
		}

		[HttpGet]
		public ActionResult Cancel()
		{
			// Cancel builds no model and records no argument. It goes straight to the same credit
			// and hook guards.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ReplyEvaluationEdit.Cancel"))
			{
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					result = CancelInternal();
					ExecuteAfterActionMetaAction("Cancel");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,
						                                                                             ScreenCode +
						                                                                             ".ReplyEvaluationEdit.Cancel",
						                                                                             "ReplyEvaluationEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");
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

		protected virtual ActionResult CancelInternal()
		{
			// Cancelling closes the modal rather than rendering this screen's view.
			return CloseModal();
		}


		[HttpGet]
		public ActionResult EvaluationConfigItemChanged(long? evaluationConfigItemId)
		{
			// The changed item id is only stored here. The bound-arguments hook can use it, but
			// the model is not rebuilt for this action.
			_evaluationConfigItemChangedEvaluationConfigItemId = evaluationConfigItemId;
			if (ModelStorageEnabled)
			{
				ProcessEvaluationConfigItemChangedBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ReplyEvaluationEdit.EvaluationConfigItemChanged"))
			{
				if (ExecuteBeforeActionMetaAction("EvaluationConfigItemChanged"))
				{
					result = EvaluationConfigItemChangedInternal();
					ExecuteAfterActionMetaAction("EvaluationConfigItemChanged");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,
						                                                                             ScreenCode +
						                                                                             ".ReplyEvaluationEdit.EvaluationConfigItemChanged",
						                                                                             "ReplyEvaluationEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("EvaluationConfigItemChanged");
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

		protected virtual ActionResult EvaluationConfigItemChangedInternal()
		{			
			// Re-renders the existing Model. It does not call InitModel, so no service round trip
			// happens and redirects are not checked.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessEvaluationConfigItemChangedBoundArguments()
		{
		}

												
		protected override void InitModelInternal()
		{
			// Subclasses can set AvoidCallingInitTransaction to skip the service call entirely,
			// leaving the model with its default values.
			if (!AvoidCallingInitTransaction)
			{
				AlneDex.BLTemplate.Services.Contracts.Tendering.InitReplyEvaluationEditModelResponseMessage responseMessage = null;
				// The client is disposed when the using block ends. Only the response is used
				// afterwards, in FillModel.
				using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					// The request is built with CurrentUserContext. FillInitModelRequestMessage
					// then adds the ids recorded by the action being run.
					AlneDex.BLTemplate.Services.Contracts.Tendering.InitReplyEvaluationEditModelRequestMessage requestMessage = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitReplyEvaluationEditModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(requestMessage);
					responseMessage = serviceClient.InitReplyEvaluationEditModel(requestMessage);
				}

				FillModel(responseMessage);
				// The page name is set after FillModel, so it overrides anything an
				// OnAfterFillModel override assigns to CurrentPageName.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Reply Evaluation"));
			}
		}

		/// <summary>
		/// resp must not be null, because its first member access would throw. Each value is
		/// replaced only when the response carries one, and lists are replaced only when they are
		/// also non-empty. OriginalValue is then set to Value in every case, so each pair starts
		/// equal. For example, an empty AllLots list keeps the prior Value and copies it into
		/// OriginalValue.
		/// </summary>
		protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitReplyEvaluationEditModelResponseMessage resp)
		{
			if (resp.ReplyEvaluation != null)
			{
				Model.ReplyEvaluation.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.ReplyEvaluation.Value, resp.ReplyEvaluation);
			}
			Model.ReplyEvaluation.OriginalValue = Model.ReplyEvaluation.Value;
			if (resp.AllLots != null && resp.AllLots.Count > 0)
			{
				Model.AllLots.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.AllLots.Value, resp.AllLots);
			}
			Model.AllLots.OriginalValue = Model.AllLots.Value;
			if (resp.AuthorCode != null)
			{
				Model.AuthorCode.Value = resp.AuthorCode;
			}
			Model.AuthorCode.OriginalValue = Model.AuthorCode.Value;
			if (resp.EvaluationConfigItems != null && resp.EvaluationConfigItems.Count > 0)
			{
				Model.EvaluationConfigItems.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.EvaluationConfigItems.Value, resp.EvaluationConfigItems);
			}
			Model.EvaluationConfigItems.OriginalValue = Model.EvaluationConfigItems.Value;
			if (resp.CurrentReplyAnalysisId != null)
			{
				Model.CurrentReplyAnalysisId.Value = resp.CurrentReplyAnalysisId;
			}
			Model.CurrentReplyAnalysisId.OriginalValue = Model.CurrentReplyAnalysisId.Value;
			if (resp.CurrentEvaluationConfigId != null)
			{
				Model.CurrentEvaluationConfigId.Value = resp.CurrentEvaluationConfigId;
			}
			Model.CurrentEvaluationConfigId.OriginalValue = Model.CurrentEvaluationConfigId.Value;
			if (resp.EvaluationSystemName != null)
			{
				Model.EvaluationSystemName.Value = resp.EvaluationSystemName;
			}
			Model.EvaluationSystemName.OriginalValue = Model.EvaluationSystemName.Value;
			// Runs last, so overrides see every value and baseline already set.
			OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitReplyEvaluationEditModelRequestMessage req)
		{
			// The three checks are independent, but InitAction holds one value, so at most one
			// branch fills the request. ControllerInitActionName receives the enum name, such as
			// "Update".
			if (Model.InitAction == ReplyEvaluationEditInitActionEnum.Create)
			{
				req.EvaluationConfigId = _createEvaluationConfigId;
				req.ReplyAnalysisId = _createReplyAnalysisId;
				req.EvaluationConfigItemId = _createEvaluationConfigItemId;
				req.ControllerInitActionName = ReplyEvaluationEditInitActionEnum.Create.ToString();
			}
			if (Model.InitAction == ReplyEvaluationEditInitActionEnum.Update)
			{
				req.ReplyEvaluationId = _updateReplyEvaluationId;
				req.ControllerInitActionName = ReplyEvaluationEditInitActionEnum.Update.ToString();
			}
			if (Model.InitAction == ReplyEvaluationEditInitActionEnum.View)
			{
				req.ReplyEvaluationId = _viewReplyEvaluationId;
				req.ControllerInitActionName = ReplyEvaluationEditInitActionEnum.View.ToString();
			}
		}

		protected SimulateEvaluationController GetEvalController()
		{
			// Creates the included evaluation element on first use. Its model is loaded only while
			// the included controller is still null.
			if (_incEval == null)
			{
				InitializeEvalElement();
			}
			if (_incEval.IncludedController == null)
			{
				_incEval.ModelCreator.LoadModel(_incEval);
			}
			return _incEval.IncludedController;
		}

		private ToolbarEnum? GetSelectedToolbarItem()
		{
			return GetToolbarSelectedItem();
		}

		private static IValueWrapper<string> CreateFolderLabel(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}

		private bool? IsEditablePerspective()
		{
			// Every perspective other than View counts as editable, including Init and Create. The
			// result is never null despite the nullable return type.
			return !Equals(Model.CurrentPerspective, ReplyEvaluationEditPerspectiveEnum.View);
		}

		private bool? IsEvaluationEditablePerspective()
		{
			return !Equals(Model.CurrentPerspective, ReplyEvaluationEditPerspectiveEnum.View);
		}

		private INode GetReplyEvaluationConfigItemIdNode()
		{
			// Requires ReplyEvaluation.Value to be non-null. That value is set in FillModel only
			// when the response carried a reply evaluation.
			return Model.ReplyEvaluation.Value.EvaluationConfigItemId;
		}
	}
}

#pragma warning restore 1591
