/*
 * Handles POST actions for an opportunities-widget configuration screen: two grid refreshes, three
 * nullable visibility flags, three filter toggles and three popup-driven add actions. Every public
 * action runs the same pipeline. It may first copy its argument into the model. It then checks
 * credits, runs the before-action meta action and calls a virtual Internal hook. Last, it runs the
 * after-action meta action and credits the view when IsActionSuccesful reports success. Arguments
 * pass through fields shared by the public action and its Process...BoundArguments hook, so each
 * field is set before that hook runs.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewManager;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Attributes;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<OpportunitiesWidgetConfigurationModel>
	{
		#region Actions
		#region RefreshMarketGrid
#region Bound Arguments
		#endregion
#region Bound Event Arguments
		#endregion
 		/// <summary>
 		/// The only fallback result is EmptyResult. An Ajax caller that fails a gate gets an empty
 		/// response, while a full-page request gets the view re-rendered with a message.
 		/// </summary>
 		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult RefreshMarketGrid()
		{
			// Neither failure branch replaces this default for Ajax requests, so it is what those
			// requests receive when a gate fails.
			ActionResult result = new EmptyResult();

			// The key checked here has no ScreenCode prefix, but the credited key below does.
			// Renaming the action means editing both strings.
			if(HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.RefreshMarketGrid"))
			{
				if (ExecuteBeforeActionMetaAction("RefreshMarketGrid"))
				{
					// The hook produces the response. The after-action meta action runs next
					// whether or not the action is later judged successful.
					result = RefreshMarketGridInternal();
					ExecuteAfterActionMetaAction("RefreshMarketGrid");

					// Credits are recorded only when IsActionSuccesful reports success. A failed
					// action still returns the hook's result but is not credited.
					if (IsActionSuccesful())
					{
						// The credited key is ScreenCode followed by
						// ".OpportunitiesWidgetConfiguration.RefreshMarketGrid"; the controller
						// and area names are passed as separate arguments.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunitiesWidgetConfiguration.RefreshMarketGrid", "OpportunitiesWidgetConfiguration", "Community");
					}
				}
				else
				{
					// When the before-action meta action refuses, a message is queued and
					// RefreshMarketGridInternal never runs.
					AddExecuteBeforeActionFailedMessage("RefreshMarketGrid");

					if (!Request.IsAjaxRequest())
					{
						// Elements are built so the re-rendered page has its controls. Unlike the
						// Internal hook, this path does not call InitializeViewActions.
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Insufficient credits are handled like a refused meta action, but with a
				// different message.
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
		/// The default hook builds elements, then view actions, then renders ViewName with the
		/// current Model. An override replaces the whole success response.
		/// </summary>
		protected virtual ActionResult RefreshMarketGridInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region RefreshProcedureProfileGrid
#region Bound Arguments
		#endregion
#region Bound Event Arguments
		#endregion
 		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult RefreshProcedureProfileGrid()
		{
			ActionResult result = new EmptyResult();

			// Same pipeline as RefreshMarketGrid, with "RefreshProcedureProfileGrid" as both the
			// meta-action name and the credit key suffix.
			if(HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.RefreshProcedureProfileGrid"))
			{
				if (ExecuteBeforeActionMetaAction("RefreshProcedureProfileGrid"))
				{
					result = RefreshProcedureProfileGridInternal();
					ExecuteAfterActionMetaAction("RefreshProcedureProfileGrid");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunitiesWidgetConfiguration.RefreshProcedureProfileGrid", "OpportunitiesWidgetConfiguration", "Community");
					}
				}
				else
				{
					// Refused before-action meta action: the message is queued and the hook is
					// skipped.
					AddExecuteBeforeActionFailedMessage("RefreshProcedureProfileGrid");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// No credits: the hook is skipped and only full-page requests get a rendered view.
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
		/// Same default rendering as the market grid hook; it takes no input beyond the current
		/// model.
		/// </summary>
		protected virtual ActionResult RefreshProcedureProfileGridInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region ChangeShowSummaryInfoVisibility
#region Bound Arguments
		#endregion
#region Bound Event Arguments
		#endregion
 		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ChangeShowSummaryInfoVisibility(Nullable<bool> value)
		{
			// The posted flag is kept in a field so the binding hook and any override can read it.
			// It must be assigned before that hook is called.
			_changeShowSummaryInfoVisibilityValue = value;

			// The model is written only when model storage is enabled. Otherwise the value stays
			// in the field and ShowSummaryInformation keeps its previous value.
			if (ModelStorageEnabled)
			{
				// Binding runs before the credit and meta-action gates, so the model already holds
				// the new flag even if the action is then refused.
				ProcessChangeShowSummaryInfoVisibilityBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();

			// Gating from here on matches RefreshMarketGrid, keyed by
			// "ChangeShowSummaryInfoVisibility".
			if(HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.ChangeShowSummaryInfoVisibility"))
			{
				if (ExecuteBeforeActionMetaAction("ChangeShowSummaryInfoVisibility"))
				{
					result = ChangeShowSummaryInfoVisibilityInternal();
					ExecuteAfterActionMetaAction("ChangeShowSummaryInfoVisibility");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunitiesWidgetConfiguration.ChangeShowSummaryInfoVisibility", "OpportunitiesWidgetConfiguration", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangeShowSummaryInfoVisibility");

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
		/// Renders with the model as binding left it, so the view reflects the new flag when
		/// storage is enabled.
		/// </summary>
		protected virtual ActionResult ChangeShowSummaryInfoVisibilityInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessChangeShowSummaryInfoVisibilityBoundArguments()
		{
			// The nullable value is copied as-is. For example, value=true gives true, and a
			// request without the value gives null rather than false.
			Model.OpportunityWidgetConfig.Value.ShowSummaryInformation.Value = _changeShowSummaryInfoVisibilityValue;
		}
		#endregion
		#region ChangeShowObjectContractVisibility
#region Bound Arguments
		#endregion
#region Bound Event Arguments
		#endregion
 		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ChangeShowObjectContractVisibility(Nullable<bool> value)
		{
			// Stored first so ProcessChangeShowObjectContractVisibilityBoundArguments can read it.
			_changeShowObjectContractVisibilityValue = value;

			// As above, the binding and the context URL update happen only with model storage
			// enabled and before any gate.
			if (ModelStorageEnabled)
			{
				ProcessChangeShowObjectContractVisibilityBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();

			if(HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.ChangeShowObjectContractVisibility"))
			{
				if (ExecuteBeforeActionMetaAction("ChangeShowObjectContractVisibility"))
				{
					// The hook's view becomes the response once credits and the before-action meta
					// action both pass.
					result = ChangeShowObjectContractVisibilityInternal();
					ExecuteAfterActionMetaAction("ChangeShowObjectContractVisibility");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunitiesWidgetConfiguration.ChangeShowObjectContractVisibility", "OpportunitiesWidgetConfiguration", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangeShowObjectContractVisibility");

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
		/// Default rendering. Overriding it does not undo the binding already done in the public
		/// action.
		/// </summary>
		protected virtual ActionResult ChangeShowObjectContractVisibilityInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessChangeShowObjectContractVisibilityBoundArguments()
		{
			// Null passes through unchanged, so ShowObjectOfTheContract can end up null as well as
			// true or false.
			Model.OpportunityWidgetConfig.Value.ShowObjectOfTheContract.Value = _changeShowObjectContractVisibilityValue;
		}
		#endregion
		#region ChangeShowSchedulingVisibility
#region Bound Arguments
		#endregion
#region Bound Event Arguments
		#endregion
 		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ChangeShowSchedulingVisibility(Nullable<bool> value)
		{
			// The field carries the posted flag to
			// ProcessChangeShowSchedulingVisibilityBoundArguments.
			_changeShowSchedulingVisibilityValue = value;

			// Without model storage, ShowScheduling is not updated here, though the action still
			// runs its gates and renders.
			if (ModelStorageEnabled)
			{
				ProcessChangeShowSchedulingVisibilityBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();

			if(HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.ChangeShowSchedulingVisibility"))
			{
				if (ExecuteBeforeActionMetaAction("ChangeShowSchedulingVisibility"))
				{
					result = ChangeShowSchedulingVisibilityInternal();
					ExecuteAfterActionMetaAction("ChangeShowSchedulingVisibility");

					if (IsActionSuccesful())
					{
						// Credited as ScreenCode plus
						// ".OpportunitiesWidgetConfiguration.ChangeShowSchedulingVisibility" only
						// after a successful action.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunitiesWidgetConfiguration.ChangeShowSchedulingVisibility", "OpportunitiesWidgetConfiguration", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangeShowSchedulingVisibility");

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

		protected virtual ActionResult ChangeShowSchedulingVisibilityInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessChangeShowSchedulingVisibilityBoundArguments()
		{
			// Writes the nullable flag straight into ShowScheduling. A missing value clears it to
			// null.
			Model.OpportunityWidgetConfig.Value.ShowScheduling.Value = _changeShowSchedulingVisibilityValue;
		}
		#endregion
		#region ChangeFilterByMarketVisibility
#region Bound Arguments
		#endregion
#region Bound Event Arguments
		#endregion
 		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ChangeFilterByMarketVisibility()
		{
			// The filter toggles take no argument, so there is no binding step. The hook renders
			// the model as it already stands.
			ActionResult result = new EmptyResult();

			if(HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.ChangeFilterByMarketVisibility"))
			{
				if (ExecuteBeforeActionMetaAction("ChangeFilterByMarketVisibility"))
				{
					// ChangeFilterByMarketVisibilityInternal is the only point where a subclass
					// can make this toggle change state.
					result = ChangeFilterByMarketVisibilityInternal();
					ExecuteAfterActionMetaAction("ChangeFilterByMarketVisibility");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunitiesWidgetConfiguration.ChangeFilterByMarketVisibility", "OpportunitiesWidgetConfiguration", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangeFilterByMarketVisibility");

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

		protected virtual ActionResult ChangeFilterByMarketVisibilityInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region ChangeFilterByCompanyVisibility
#region Bound Arguments
		#endregion
#region Bound Event Arguments
		#endregion
 		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ChangeFilterByCompanyVisibility()
		{
			// Same argument-free pipeline as the market filter toggle, keyed by
			// "ChangeFilterByCompanyVisibility".
			ActionResult result = new EmptyResult();

			if(HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.ChangeFilterByCompanyVisibility"))
			{
				if (ExecuteBeforeActionMetaAction("ChangeFilterByCompanyVisibility"))
				{
					result = ChangeFilterByCompanyVisibilityInternal();
					ExecuteAfterActionMetaAction("ChangeFilterByCompanyVisibility");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunitiesWidgetConfiguration.ChangeFilterByCompanyVisibility", "OpportunitiesWidgetConfiguration", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangeFilterByCompanyVisibility");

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
		/// Default rendering only. Nothing in this hook alters any company filter setting.
		/// </summary>
		protected virtual ActionResult ChangeFilterByCompanyVisibilityInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region ChangeFilterByProcedureProfileVisibility
#region Bound Arguments
		#endregion
#region Bound Event Arguments
		#endregion
 		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ChangeFilterByProcedureProfileVisibility()
		{
			// Same argument-free pipeline, keyed by "ChangeFilterByProcedureProfileVisibility".
			ActionResult result = new EmptyResult();

			if(HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.ChangeFilterByProcedureProfileVisibility"))
			{
				if (ExecuteBeforeActionMetaAction("ChangeFilterByProcedureProfileVisibility"))
				{
					result = ChangeFilterByProcedureProfileVisibilityInternal();
					ExecuteAfterActionMetaAction("ChangeFilterByProcedureProfileVisibility");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunitiesWidgetConfiguration.ChangeFilterByProcedureProfileVisibility", "OpportunitiesWidgetConfiguration", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangeFilterByProcedureProfileVisibility");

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
		/// Renders the unchanged model unless an override changes it first.
		/// </summary>
		protected virtual ActionResult ChangeFilterByProcedureProfileVisibilityInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region AddMarkets
#region Bound Arguments
		#endregion
#region Bound Event Arguments
		#endregion
 		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult AddMarkets(string popupModelKey)
		{
			// The popup key is saved in a field before anything else. The default binding hook is
			// empty, so only overriding hooks that read the field use it.
			_addMarketsPopupModelKey = popupModelKey;

			// UpdateCurrentContextUrl still runs here with storage enabled, even though the
			// default binding changes nothing.
			if (ModelStorageEnabled)
			{
				ProcessAddMarketsBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();

			if(HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.AddMarkets"))
			{
				if (ExecuteBeforeActionMetaAction("AddMarkets"))
				{
					// AddMarketsInternal receives no parameters; an override gets the popup key
					// only through the field set above.
					result = AddMarketsInternal();
					ExecuteAfterActionMetaAction("AddMarkets");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunitiesWidgetConfiguration.AddMarkets", "OpportunitiesWidgetConfiguration", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AddMarkets");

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

		protected virtual ActionResult AddMarketsInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty by default. It is called only when ModelStorageEnabled, just before
		/// UpdateCurrentContextUrl.
		/// </summary>
		protected virtual void ProcessAddMarketsBoundArguments()
		{
		}
		#endregion
		#region AddCompanies
#region Bound Arguments
		#endregion
#region Bound Event Arguments
		#endregion
 		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult AddCompanies(string popupModelKey)
		{
			// Same pattern as AddMarkets: the key is kept in a field for the binding and Internal
			// hooks.
			_addCompaniesPopupModelKey = popupModelKey;

			if (ModelStorageEnabled)
			{
				ProcessAddCompaniesBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();

			if(HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.AddCompanies"))
			{
				if (ExecuteBeforeActionMetaAction("AddCompanies"))
				{
					// The result comes from the hook only after both gates pass. Ajax requests
					// that fail a gate get EmptyResult.
					result = AddCompaniesInternal();
					ExecuteAfterActionMetaAction("AddCompanies");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunitiesWidgetConfiguration.AddCompanies", "OpportunitiesWidgetConfiguration", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AddCompanies");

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

		protected virtual ActionResult AddCompaniesInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty by default. An override here runs before the credit check, so any model change it
		/// makes persists even if the action is refused.
		/// </summary>
		protected virtual void ProcessAddCompaniesBoundArguments()
		{
		}
		#endregion
		#region AddPPCatalogs
#region Bound Arguments
		#endregion
#region Bound Event Arguments
		#endregion
 		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult AddPPCatalogs(string popupModelKey)
		{
			// Stored for ProcessAddPPCatalogsBoundArguments and AddPPCatalogsInternal, which take
			// no parameters.
			_addPPCatalogsPopupModelKey = popupModelKey;

			if (ModelStorageEnabled)
			{
				ProcessAddPPCatalogsBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();

			if(HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.AddPPCatalogs"))
			{
				if (ExecuteBeforeActionMetaAction("AddPPCatalogs"))
				{
					result = AddPPCatalogsInternal();
					ExecuteAfterActionMetaAction("AddPPCatalogs");

					if (IsActionSuccesful())
					{
						// Credited with ScreenCode plus
						// ".OpportunitiesWidgetConfiguration.AddPPCatalogs" once IsActionSuccesful
						// reports success.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunitiesWidgetConfiguration.AddPPCatalogs", "OpportunitiesWidgetConfiguration", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AddPPCatalogs");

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

		protected virtual ActionResult AddPPCatalogsInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty by default. It is the place to apply the popup key to the model while storage is
		/// enabled.
		/// </summary>
		protected virtual void ProcessAddPPCatalogsBoundArguments()
		{
		}
		#endregion
		#endregion
	}
}
