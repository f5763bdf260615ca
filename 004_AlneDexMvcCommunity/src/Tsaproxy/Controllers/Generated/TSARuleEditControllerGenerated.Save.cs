/*
 * Handles the TSA rule edit screen: Index, Create and Update build its model, Save binds and
 * validates posted form data, and RemoveRPGrid and the three Lookup actions act on the current
 * model. Every action runs the same pipeline: a credit check, a before-action meta hook, a virtual
 * *Internal method that produces the result, an after-action hook, and a credit booking only when
 * the action succeeded. When the credit check or the before hook fails, a message is added to the
 * model and the view is re-rendered, except for Ajax requests, which get an empty result. State is
 * shared through base.Model and through fields such as _updateId and the lookup input texts, which
 * each action sets before its pipeline starts so the hooks and *Internal overrides can read them.
 * GetHyperLink, GetPageId and GetPackageId map the model's init action or perspective to the
 * strings the base controller asks for.
 */
using System;
using System.Web.Mvc;
using System.Text;
using System.Web.Routing;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.ViewModels.Generated;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcLib.ActionTypes;
using Fenlalio.CommonLibrary.Services.Contracts.CourtesyMessages;
using Fenlalio.Receiver.Services.Contracts.Constants;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSARuleEditControllerGenerated : CommunityControllerBase<TSARuleEditModel>
	{
		/// <summary>
		/// Binds the form, validates in two stages, then runs the shared pipeline. Steps run in
		/// this order: create a model if needed, push form values into value nodes, validate, and
		/// only then act.
		/// </summary>
		public ActionResult Save(FormCollection frmData)
		{
			// A fresh model is built only when model storage is off and there is no model yet.
			// Otherwise the existing model is reused, and the posted values overlay it.
			if (!base.ModelStorageEnabled && base.Model == null)
			{
				InitializeModel();
			}
			// Must run before validation so that Validate and the node checks see the posted
			// values rather than the previous ones.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			// If IsValid is already false after binding, neither validation stage runs, and the
			// request falls through to the invalid path at the end of the method.
			if (base.Model.IsValid)
			{
				// The using block disposes the context after the checks. Only nodes registered
				// inside it take part: the rule name, the catalog name, the rule parameters, and
				// whatever a derived class adds in AddValidationNodesForSave.
				using (NodeValidationContext nodeValidationContext = new NodeValidationContext())
				{
					nodeValidationContext.AddNode(base.Model.CurrentTSARule.Value.Name);
					nodeValidationContext.AddNode(base.Model.CurrentPPCatalog.Value.Name);
					nodeValidationContext.AddNode(base.Model.CurrentTSARule.Value.TSARuleParameters);
					AddValidationNodesForSave();
					bool flag = !base.Model.Validate();
					if (!flag)
					{
						// Every registered node is validated, even after one has failed, so
						// messages from all failing nodes are collected in a single pass.
						foreach (INode node in nodeValidationContext.Nodes)
						{
							bool flag2 = node.Validate();
							// A node that fails but has null ValidationMessages does not mark the
							// model invalid here; only a failure that carries messages sets flag.
							if (!flag2 && node.ValidationMessages != null)
							{
								flag = true;
								base.Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						base.Model.IsValid = !flag;
					}
				}
			}
			if (base.Model.IsValid)
			{
				// Stays an EmptyResult when a gate fails on an Ajax request, so the client gets no
				// body and the messages remain on the model.
				ActionResult result = new EmptyResult();
				if (HasCreditsToPerformAction("TSARuleEdit.Save"))
				{
					if (ExecuteBeforeActionMetaAction("Save"))
					{
						result = SaveInternal(frmData);
						// The after-action hook runs whether or not SaveInternal succeeded. Only
						// the credit booking depends on IsActionSuccesful.
						ExecuteAfterActionMetaAction("Save");
						if (IsActionSuccesful())
						{
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, base.ScreenCode + ".TSARuleEdit.Save", "TSARuleEdit", "Community");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("Save");
						if (!base.Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, base.Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!base.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, base.Model);
					}
				}
				return result;
			}
			// Invalid model: Ajax callers get an empty result, and normal requests get the form
			// re-rendered with its validation messages.
			if (base.Request.IsAjaxRequest())
			{
				return new EmptyResult();
			}
			InitializeElements();
			return View(ViewName, base.Model);
		}

		/// <summary>
		/// The default implementation stores nothing. It only initialises the view elements and
		/// re-renders the view, and overrides supply the actual save.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, base.Model);
		}

		/// <summary>
		/// Nodes added here join the context created in Save, so they are validated in the same
		/// loop as the built-in ones. This must be called only inside that using block.
		/// </summary>
		protected virtual void AddValidationNodesForSave()
		{
		}

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}

		/// <summary>
		/// Builds the model from the controller's current init action and perspective fields rather
		/// than from fixed values, unlike the explicit constructions in Index, Create and Update.
		/// </summary>
		protected override TSARuleEditModel CreateModel()
		{
			return new TSARuleEditModel(_currentInitAction, _currentPerspective);
		}

		/// <summary>
		/// With model storage on, any existing model is replaced by a new one with the Index init
		/// action. The perspective defaults to TSARuleIndex when _currentPerspective is null. The
		/// hooks run in a fixed order: before instantiation, construction, after instantiation,
		/// attributes, then defaults.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index()
		{
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				base.Model = new TSARuleEditModel(TSARuleEditInitActionEnum.Index, _currentPerspective ?? TSARuleEditPerspectiveEnum.TSARuleIndex);
				AfterModelInstanciation();
				InitializeModelAttributes();
				SetModelDefaultValues();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("TSARuleEdit.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, base.ScreenCode + ".TSARuleEdit.Index", "TSARuleEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					if (!base.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, base.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, base.Model);
				}
			}
			return result;
		}

		/// <summary>
		/// InitModel runs first. If it starts a redirect, an empty result is returned and no view
		/// is built. AvoidInitializingElements lets a caller skip element and view-action setup
		/// while still returning the view.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			InitModel();
			if (base.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!base.AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, base.Model);
		}

		/// <summary>
		/// AppendFormat writes the enum name, so with the Index perspective the result is
		/// "Tsaproxy/TSARuleEdit/Index?Perspective=TSARuleIndex".
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("Tsaproxy/TSARuleEdit/Index");
			stringBuilder.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Mirrors Index but uses the Create init action and falls back to the TSARuleCreate
		/// perspective.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create()
		{
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				base.Model = new TSARuleEditModel(TSARuleEditInitActionEnum.Create, _currentPerspective ?? TSARuleEditPerspectiveEnum.TSARuleCreate);
				AfterModelInstanciation();
				InitializeModelAttributes();
				SetModelDefaultValues();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("TSARuleEdit.Create"))
			{
				if (ExecuteBeforeActionMetaAction("Create"))
				{
					result = CreateInternal();
					ExecuteAfterActionMetaAction("Create");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, base.ScreenCode + ".TSARuleEdit.Create", "TSARuleEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Create");
					if (!base.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, base.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, base.Model);
				}
			}
			return result;
		}

		protected virtual ActionResult CreateInternal()
		{
			InitModel();
			if (base.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!base.AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, base.Model);
		}

		protected virtual string GetCreateHyperLink()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("Tsaproxy/TSARuleEdit/Create");
			stringBuilder.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
			return stringBuilder.ToString();
		}

		/// <summary>
		/// The id is stored in _updateId before any hook runs, so ProcessUpdateBoundArguments and
		/// UpdateInternal can read it; a null id is stored as is. Unlike Index and Create, bound
		/// arguments are processed between attribute initialisation and defaults, and the context
		/// URL is refreshed last.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(long? id)
		{
			_updateId = id;
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				base.Model = new TSARuleEditModel(TSARuleEditInitActionEnum.Update, _currentPerspective ?? TSARuleEditPerspectiveEnum.TSARuleUpdate);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessUpdateBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("TSARuleEdit.Update"))
			{
				if (ExecuteBeforeActionMetaAction("Update"))
				{
					result = UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, base.ScreenCode + ".TSARuleEdit.Update", "TSARuleEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");
					if (!base.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, base.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, base.Model);
				}
			}
			return result;
		}

		protected virtual ActionResult UpdateInternal()
		{
			InitModel();
			if (base.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!base.AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, base.Model);
		}

		protected virtual void ProcessUpdateBoundArguments()
		{
		}

		protected virtual string GetUpdateHyperLink()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("Tsaproxy/TSARuleEdit/Update");
			stringBuilder.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Chooses the link by InitAction, not perspective. The checks are independent, but since
		/// an enum value equals at most one of the three, at most one builder runs. The result is
		/// null when there is no model or the action is none of the three.
		/// </summary>
		protected override string GetHyperLink()
		{
			string result = null;
			if (base.Model != null)
			{
				if (base.Model.InitAction == TSARuleEditInitActionEnum.Index)
				{
					result = GetIndexHyperLink();
				}
				if (base.Model.InitAction == TSARuleEditInitActionEnum.Create)
				{
					result = GetCreateHyperLink();
				}
				if (base.Model.InitAction == TSARuleEditInitActionEnum.Update)
				{
					result = GetUpdateHyperLink();
				}
			}
			return result;
		}

		/// <summary>
		/// Chooses by CurrentPerspective, so an Update model whose perspective is TSARuleCreate
		/// gets the Create page id. With no model it falls back to the Index id, and an unmatched
		/// perspective yields null.
		/// </summary>
		protected override string GetPageId()
		{
			string result = null;
			if (base.Model != null)
			{
				if (base.Model.CurrentPerspective == TSARuleEditPerspectiveEnum.TSARuleIndex)
				{
					result = "12004425";
				}
				if (base.Model.CurrentPerspective == TSARuleEditPerspectiveEnum.TSARuleCreate)
				{
					result = "12004434";
				}
				if (base.Model.CurrentPerspective == TSARuleEditPerspectiveEnum.TSARuleUpdate)
				{
					result = "12004443";
				}
			}
			else
			{
				result = "12004425";
			}
			return result;
		}

		/// <summary>
		/// Uses the same perspective mapping as GetPageId, with each id prefixed by "tsaproxy.".
		/// Unlike GetPageId, it returns null when there is no model.
		/// </summary>
		protected override string GetPackageId()
		{
			string result = null;
			if (base.Model != null)
			{
				if (base.Model.CurrentPerspective == TSARuleEditPerspectiveEnum.TSARuleIndex)
				{
					result = "tsaproxy.12004425";
				}
				if (base.Model.CurrentPerspective == TSARuleEditPerspectiveEnum.TSARuleCreate)
				{
					result = "tsaproxy.12004434";
				}
				if (base.Model.CurrentPerspective == TSARuleEditPerspectiveEnum.TSARuleUpdate)
				{
					result = "tsaproxy.12004443";
				}
			}
			return result;
		}

		/// <summary>
		/// The grid selection string is parsed into SelectedRP only when model storage is on;
		/// otherwise the argument has no effect. The default RemoveRPGridInternal only re-renders
		/// the view and removes nothing itself.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult RemoveRPGrid(string grdRuleParametersSelection)
		{
			if (ModelStorageEnabled)
			{
				ProcessRemoveRPGridSelectionArguments(grdRuleParametersSelection);
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("TSARuleEdit.RemoveRPGrid"))
			{
				if (ExecuteBeforeActionMetaAction("RemoveRPGrid"))
				{
					result = RemoveRPGridInternal();
					ExecuteAfterActionMetaAction("RemoveRPGrid");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, base.ScreenCode + ".TSARuleEdit.RemoveRPGrid", "TSARuleEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RemoveRPGrid");
					if (!base.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, base.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, base.Model);
				}
			}
			return result;
		}

		protected virtual ActionResult RemoveRPGridInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, base.Model);
		}

		protected virtual void ProcessRemoveRPGridSelectionArguments(string grdRuleParametersSelection)
		{
			// ParseGridSelection converts the posted selection string into the list that
			// SelectedRP takes. This assumes base.Model is already set.
			base.Model.SelectedRP.SetValueFromSelectionList(ParseGridSelection(grdRuleParametersSelection));
		}

		/// <summary>
		/// The input text is kept in _lookupPortalInputText before the pipeline runs, so the
		/// bound-argument hook and LookupPortalInternal overrides can read it. The default path
		/// ignores it and just re-renders the view.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult LookupPortal(string inputText)
		{
			_lookupPortalInputText = inputText;
			if (ModelStorageEnabled)
			{
				ProcessLookupPortalBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("TSARuleEdit.LookupPortal"))
			{
				if (ExecuteBeforeActionMetaAction("LookupPortal"))
				{
					result = LookupPortalInternal();
					ExecuteAfterActionMetaAction("LookupPortal");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, base.ScreenCode + ".TSARuleEdit.LookupPortal", "TSARuleEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("LookupPortal");
					if (!base.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, base.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, base.Model);
				}
			}
			return result;
		}

		protected virtual ActionResult LookupPortalInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, base.Model);
		}

		/// <summary>
		/// Runs only when model storage is on, after the input text has been stored and before the
		/// context URL is updated.
		/// </summary>
		protected virtual void ProcessLookupPortalBoundArguments()
		{
		}

		/// <summary>
		/// Same flow as LookupPortal, with the text kept in _lookupMarketInputText and its own
		/// credit key.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult LookupMarket(string inputText)
		{
			_lookupMarketInputText = inputText;
			if (ModelStorageEnabled)
			{
				ProcessLookupMarketBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("TSARuleEdit.LookupMarket"))
			{
				if (ExecuteBeforeActionMetaAction("LookupMarket"))
				{
					result = LookupMarketInternal();
					ExecuteAfterActionMetaAction("LookupMarket");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, base.ScreenCode + ".TSARuleEdit.LookupMarket", "TSARuleEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("LookupMarket");
					if (!base.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, base.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, base.Model);
				}
			}
			return result;
		}

		protected virtual ActionResult LookupMarketInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, base.Model);
		}

		protected virtual void ProcessLookupMarketBoundArguments()
		{
		}

		/// <summary>
		/// Same flow as LookupPortal, with the text kept in _lookupCompanyInputText and the
		/// "TSARuleEdit.LookupCompany" credit key.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult LookupCompany(string inputText)
		{
			_lookupCompanyInputText = inputText;
			if (ModelStorageEnabled)
			{
				ProcessLookupCompanyBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("TSARuleEdit.LookupCompany"))
			{
				if (ExecuteBeforeActionMetaAction("LookupCompany"))
				{
					result = LookupCompanyInternal();
					ExecuteAfterActionMetaAction("LookupCompany");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, base.ScreenCode + ".TSARuleEdit.LookupCompany", "TSARuleEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("LookupCompany");
					if (!base.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, base.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, base.Model);
				}
			}
			return result;
		}

		protected virtual ActionResult LookupCompanyInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, base.Model);
		}

		/// <summary>
		/// The default implementation does nothing. An override runs only when model storage is on,
		/// before UpdateCurrentContextUrl.
		/// </summary>
		protected virtual void ProcessLookupCompanyBoundArguments()
		{
		}
	}
}
