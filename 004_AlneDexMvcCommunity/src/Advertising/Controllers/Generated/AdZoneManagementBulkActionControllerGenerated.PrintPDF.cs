/*
 * Handles two posts for the ad zone bulk-action screen. PrintPDF applies posted form values to the
 * current model, and Activate binds search and paging arguments into a new or existing model. Both
 * go through the same gate: a credit check, a before-action meta hook, the overridable internal
 * action, the after-action hook, and a credit charge only when the action succeeded. When a gate
 * fails, a message is added; non-Ajax requests get the view re-rendered and Ajax requests get an
 * empty result. Activate keeps its arguments in fields so ProcessActivateBoundArguments can copy
 * them into the model later, and GetActivateHyperLink rebuilds an Activate URL from the model's
 * current values.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Containers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.CommonBusiness.Mvc.Controls;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
#region Coordinator Module
#endregion

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	/// <summary>
	/// Controller generated for action AdZoneManagementBulkAction
	/// </summary>
	public abstract partial class AdZoneManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdZoneManagementBulkActionModel>
	{
        /// <summary>
        /// PrintPDF from the FormCollection Synchrnous
        /// </summary>
		/// <param name="frmData">The frm data.</param>
		/// <returns></returns>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			// Instantiate model if it not exists
			if (!ModelStorageEnabled && Model == null) { InitializeModel(); }
			// Form data is applied before the credit and hook checks, so it is in place on every
			// path, including the failure paths that re-render the view.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			// EmptyResult is what an Ajax request gets when a gate fails, because only non-Ajax
			// requests have a view assigned in the failure branches.
			ActionResult result = new EmptyResult();

			// The credit check uses the key without a screen prefix, while the charge after a
			// successful run prefixes the key with ScreenCode.
			if (HasCreditsToPerformAction("AdZoneManagementBulkAction.PrintPDF"))
			{
				if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					result = PrintPDFInternal(frmData);
					// The after hook runs before the success check, so it also runs for actions
					// that end up not being charged.
					ExecuteAfterActionMetaAction("PrintPDF");

					if (IsActionSuccesful())
					{
						// With a ScreenCode of S, the charged key is
						// S.AdZoneManagementBulkAction.PrintPDF, and the action and area names are
						// passed alongside it.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdZoneManagementBulkAction.PrintPDF", "AdZoneManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					if (!Request.IsAjaxRequest())
					{
						// Elements are rebuilt here because the internal action, which would
						// normally rebuild them, was skipped.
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
		/// The internal action for the PrintPDF method
		/// </summary>
		/// <param name="frmData">The frm data.</param>
		/// <returns></returns>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			// By default this re-renders the current view with rebuilt elements; being virtual, it
			// can be overridden to return a different result.
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Fills Model With Main Form FormData.
		/// </summary>
		/// <param name="frmData">The frm data.</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		/// <summary>
		/// Updates model with values populated in the form.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		/// <summary>
		/// Updates Extensible Attributes.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}

		protected override AdZoneManagementBulkActionModel CreateModel()
		{
			// Builds the model from the init-action and perspective fields, which Activate sets
			// just before calling InitializeModel on the path without model storage.
			return new AdZoneManagementBulkActionModel(_currentInitAction, _currentPerspective);
		}
		#region Manual section-code.PreprocessingActions

		#endregion

        /// <summary>
        /// Activate this POST method processes the request, invoking the AdZoneManagementBulkAction.Activate action if required.
        /// </summary>
		/// <param name="perspective">The perspective.</param>
		/// <param name="allWords2Search">All words2 search.</param>
		/// <param name="pageNumber">The page number.</param>
		/// <param name="startIdx">The start idx.</param>
		/// <param name="endIdx">The end idx.</param>
		/// <param name="currentPagingStyle">The current paging style.</param>
		/// <param name="displayAdvancedParams">The display advanced params.</param>
		/// <param name="orderParam">The order param.</param>
		/// <param name="searchExecuted">The search executed.</param>
		/// <param name="name">The name.</param>
		/// <param name="minimumWidth">The minimum width.</param>
		/// <param name="maximumWidth">The maximum width.</param>
		/// <param name="minimumHeight">The minimum height.</param>
		/// <param name="maximumHeight">The maximum height.</param>
		/// <param name="allowedTypes">The allowed types.</param>
		/// <param name="currentInitAction">The current initialize action.</param>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Activate(AdZoneManagementBulkActionPerspectiveEnum? perspective, AdZoneManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdZoneSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, int? minimumWidth, int? maximumWidth, int? minimumHeight, int? maximumHeight, string allowedTypes)
		{
			// Arguments go into fields because ProcessActivateBoundArguments takes no parameters
			// and may run later, as a callback from InitializeModel.
			_currentPerspective = perspective;
			_activateAllWords2Search = allWords2Search;
			_activatePageNumber = pageNumber;
			_activateStartIdx = startIdx;
			_activateEndIdx = endIdx;
			_activateCurrentPagingStyle = currentPagingStyle;
			_activateDisplayAdvancedParams = displayAdvancedParams;
			_activateOrderParam = orderParam;
			_activateSearchExecuted = searchExecuted;
			_activateName = name;
			_activateMinimumWidth = minimumWidth;
			_activateMaximumWidth = maximumWidth;
			_activateMinimumHeight = minimumHeight;
			_activateMaximumHeight = maximumHeight;
			_activateAllowedTypes = allowedTypes;

			
			// With model storage on, every Activate post replaces the model, and the perspective
			// falls back to Activate when none was posted. The steps run in a fixed order:
			// creation hooks, attributes, bound arguments, defaults, then the context URL.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new AdZoneManagementBulkActionModel(AdZoneManagementBulkActionInitActionEnum.Activate, _currentPerspective ?? AdZoneManagementBulkActionPerspectiveEnum.Activate);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessActivateBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}


			// Without storage, a model is built only when none exists yet, so an existing model
			// keeps its values and the bound arguments are not reapplied to it.
			if (!ModelStorageEnabled && Model == null)
			{
				_currentPerspective = _currentPerspective ?? AdZoneManagementBulkActionPerspectiveEnum.Activate;
 				_currentInitAction = AdZoneManagementBulkActionInitActionEnum.Activate;
 				// The bound-argument processor is passed as a delegate so that it runs as part of
 				// model initialization.
 				InitializeModel(true, ProcessActivateBoundArguments);
				// The page title comes from a screen-label lookup keyed by ScreenCode and the
				// given sentence.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdZone Bulk Action"));
			}

			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("AdZoneManagementBulkAction.Activate"))
			{
				if (ExecuteBeforeActionMetaAction("Activate"))
				{
					result = ActivateInternal();
					ExecuteAfterActionMetaAction("Activate");

					// Only a successful action is charged, under a key of the form ScreenCode plus
					// ".AdZoneManagementBulkAction.Activate".
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdZoneManagementBulkAction.Activate", "AdZoneManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Activate");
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
		/// Sets the bounded arguments in the model for the AdZoneManagementBulkAction.Activate action.
		/// </summary>
		protected virtual void ProcessActivateBoundArguments()
		{
			 // Each argument overwrites its model value even when it is null, so a parameter left
			 // out of the post sets that criterion to null.
			 Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;
			 Model.PageNumber.Value = _activatePageNumber;
			 Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;
			 Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;
			 Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;
			 Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;
			 Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;
			 Model.SearchExecuted.Value = _activateSearchExecuted;
			 Model.SearchCriteria.Value.Name.Value = _activateName;
			 Model.SearchCriteria.Value.MinimumWidth.Value = _activateMinimumWidth;
			 Model.SearchCriteria.Value.MaximumWidth.Value = _activateMaximumWidth;
			 Model.SearchCriteria.Value.MinimumHeight.Value = _activateMinimumHeight;
			 Model.SearchCriteria.Value.MaximumHeight.Value = _activateMaximumHeight;
			 Model.SearchCriteria.Value.AllowedTypes.Value = _activateAllowedTypes;
		}

		/// <summary>
		/// Gets the URL for the AdZoneManagementBulkAction
		/// </summary>
		/// <returns></returns>
		protected virtual string GetActivateHyperLink()
		{
			StringBuilder url = new StringBuilder();
			url.Append("Advertising/AdZoneManagementBulkAction/Activate");
			// Perspective always opens the query string, so each optional parameter that follows
			// is appended after a '?' already present.
			url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			// isFirstParam starts false and is only ever set to false, so every parameter below is
			// joined with '&'.
			bool isFirstParam = false;


			// Each parameter is appended only when it has a value, and search fields also require
			// SearchCriteria to have one. The free-text fields AllWords2Search, Name and
			// AllowedTypes are escaped with Uri.EscapeDataString, while the others are formatted
			// directly.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				url.Append(isFirstParam ? '?' : '&');
				url.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				isFirstParam = false;
			}
			if (Model.PageNumber.HasValue)
			{
				url.Append(isFirstParam ? '?' : '&');
				url.AppendFormat("PageNumber={0}", Model.PageNumber);
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				url.Append(isFirstParam ? '?' : '&');
				url.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				url.Append(isFirstParam ? '?' : '&');
				url.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				isFirstParam = false;
			}
			if (Model.CurrentPagingStyle.HasValue)
			{
				url.Append(isFirstParam ? '?' : '&');
				url.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				isFirstParam = false;
			}
			if (Model.DisplayAdvancedParams.HasValue)
			{
				url.Append(isFirstParam ? '?' : '&');
				url.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				url.Append(isFirstParam ? '?' : '&');
				url.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				isFirstParam = false;
			}
			if (Model.SearchExecuted.HasValue)
			{
				url.Append(isFirstParam ? '?' : '&');
				url.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
			{
				url.Append(isFirstParam ? '?' : '&');
				url.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MinimumWidth.HasValue)
			{
				url.Append(isFirstParam ? '?' : '&');
				url.AppendFormat("MinimumWidth={0}", Model.SearchCriteria.Value.MinimumWidth);
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MaximumWidth.HasValue)
			{
				url.Append(isFirstParam ? '?' : '&');
				url.AppendFormat("MaximumWidth={0}", Model.SearchCriteria.Value.MaximumWidth);
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MinimumHeight.HasValue)
			{
				url.Append(isFirstParam ? '?' : '&');
				url.AppendFormat("MinimumHeight={0}", Model.SearchCriteria.Value.MinimumHeight);
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MaximumHeight.HasValue)
			{
				url.Append(isFirstParam ? '?' : '&');
				url.AppendFormat("MaximumHeight={0}", Model.SearchCriteria.Value.MaximumHeight);
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllowedTypes.HasValue)
			{
				url.Append(isFirstParam ? '?' : '&');
				url.AppendFormat("AllowedTypes={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllowedTypes)));
				isFirstParam = false;
			}

			// With only PageNumber and Name set, the result has the form
			// Advertising/AdZoneManagementBulkAction/Activate?Perspective=<p>&PageNumber=<n>&Name=<escaped
			// name>, with no leading slash on the path.
			return url.ToString();
		}
	}
}
