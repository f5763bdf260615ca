/*
 * Serves the SmartyTip bulk-action screen through two actions, PrintPDF and Activate, which share
 * one flow: obtain or build the model, check credits, run the before-action meta action, run an
 * overridable ...Internal step, run the after-action meta action, and record the view with
 * CreditManagementHelper only when the action succeeded. Activate first parks its query arguments
 * in private fields, because the model may not exist yet. ProcessActivateBoundArguments later
 * copies them onto the model. CreateModel reads the perspective and init-action fields, so
 * Activate sets them before initializing the model. GetActivateHyperLink goes the other way and
 * turns the current model back into an Activate URL.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Web.Routing;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Areas;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common;

using AlneDex.CommonBusiness.Mvc.Filters;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Helpers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Util;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class SmartyTipManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementBulkActionModel>
    {
    	#region Attributes
    	/// <summary>
    	/// Read by CreateModel, together with _currentInitAction. Activate sets both before the
    	/// model is created, so the new model gets the requested perspective and init action.
    	/// </summary>
    	private SmartyTipManagementBulkActionPerspectiveEnum? _currentPerspective;
    	private SmartyTipManagementBulkActionInitActionEnum? _currentInitAction;
    	/// <summary>
    	/// Holds one Activate query argument from the call until the model exists.
    	/// ProcessActivateBoundArguments copies each of these fields onto the model value of the
    	/// same name, null values included.
    	/// </summary>
    	private string _activateAllWords2Search;
    	private int? _activatePageNumber;
    	private long? _activateStartIdx;
    	private long? _activateEndIdx;
    	private int? _activateCurrentPagingStyle;
    	private bool? _activateDisplayAdvancedParams;
    	private SmartyTipIndexedSearchOrderParamDataContract? _activateOrderParam;
    	private bool? _activateSearchExecuted;
    	private string _activateTitle;
    	private string _activateTipDescription;
    	private string _activateLanguageCode;
    	private BaseStateDataContract? _activateState;
    	#endregion Attributes
    	 #region Properties
    	#endregion Properties
    	#region Actions
    	/// <summary>
    	/// Handles a posted form. The posted values are applied to the model before the credit
    	/// check, so they stay on the model even when the check fails and the view is re-rendered.
    	/// </summary>
    	public ActionResult PrintPDF(FormCollection frmData)
    		{
    			// With model storage off and no model yet, a model is created here so
    			// UpdateValueNodes has something to write the form values into.
    			if (!ModelStorageEnabled && Model == null)
    			{
    				InitializeModel();
    			}
    			UpdateValueNodes(frmData);
    			MainFormUpdateReferenceDataVersionNorm();
    			// Stays the result for Ajax requests that fail the credit or before-action check.
    			// Only non-Ajax requests get the view re-rendered.
    			ActionResult result = new EmptyResult();
    			if (HasCreditsToPerformAction("SmartyTipManagementBulkAction.PrintPDF"))
    			{
					if (ExecuteBeforeActionMetaAction("PrintPDF"))
					{
    					result = PrintPDFInternal(frmData);
					    ExecuteAfterActionMetaAction("PrintPDF");
						// CreditViewAction is called only when IsActionSuccesful reports success.
						// The credit key is the screen code followed by
						// ".SmartyTipManagementBulkAction.PrintPDF".
						if (IsActionSuccesful())
						{
    					    CreditManagementHelper.CreditViewAction(this,ScreenCode+".SmartyTipManagementBulkAction.PrintPDF","SmartyTipManagementBulkAction","Community");
						}
					}
					else
					{
					    // The before-action meta action refused. The Internal step and the
					    // after-action meta action are both skipped, and only a message is added.
					    AddExecuteBeforeActionFailedMessage("PrintPDF");
					    if (!Request.IsAjaxRequest())
					    {
    					    InitializeElements();
					        result = View(ViewName, Model);
					    }
					}
					return result;
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
					return result;
				}
			}	
    		/// <summary>
    		/// Overridable step run between the before and after meta actions. This default
    		/// initializes elements and re-renders the current view with the current model.
    		/// </summary>
    		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
    		{
    			InitializeElements();
    			return View(ViewName, Model);
    		}
    		
    		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
    		{
    		}
    		
    		private void MainFormUpdateReferenceDataVersionNorm()
    		{}
    		
    		private void MainFormExtensibleAttributesUpdate()
    		{}
    	/// <summary>
    	/// Both fields may be null here. In that case the model constructor receives nulls, so
    	/// anything that creates the model must set the fields first to get a specific perspective
    	/// or init action.
    	/// </summary>
    	protected override SmartyTipManagementBulkActionModel CreateModel()
    	{
    		return new SmartyTipManagementBulkActionModel(_currentInitAction, _currentPerspective);
    	}
    	/// <summary>
    	/// GET entry point. Each parameter name matches a query key written by GetActivateHyperLink
    	/// (model binding ignores case), so that link re-opens the screen with the same search
    	/// state. The currentInitAction parameter is not stored; the init action is always set to
    	/// Activate below.
    	/// </summary>
    	[AcceptVerbs(HttpVerbs.Get)]
    	public ActionResult Activate(SmartyTipManagementBulkActionPerspectiveEnum? perspective, SmartyTipManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SmartyTipIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string title, string tipDescription, string languageCode, BaseStateDataContract? state)
    	{
    		this._currentPerspective = perspective;
    		this._activateAllWords2Search = allWords2Search;
    		this._activatePageNumber = pageNumber;
    		this._activateStartIdx = startIdx;
    		this._activateEndIdx = endIdx;
    		this._activateCurrentPagingStyle = currentPagingStyle;
    		this._activateDisplayAdvancedParams = displayAdvancedParams;
    		this._activateOrderParam = orderParam;
    		this._activateSearchExecuted = searchExecuted;
    		this._activateTitle = title;
    		this._activateTipDescription = tipDescription;
    		this._activateLanguageCode = languageCode;
    		this._activateState = state;
    		// With model storage on, a fresh model replaces any existing one on every call. The
    		// bound arguments are applied after InitializeModelAttributes and before
    		// SetModelDefaultValues.
    		if (ModelStorageEnabled)
    		{
    			BeforeModelInstanciation();
    			// In this branch a missing perspective falls back to Search, while the non-storage
    			// branch below falls back to Activate.
    			Model = new SmartyTipManagementBulkActionModel( SmartyTipManagementBulkActionInitActionEnum.Activate, (SmartyTipManagementBulkActionPerspectiveEnum)(_currentPerspective.HasValue?_currentPerspective.Value:SmartyTipManagementBulkActionPerspectiveEnum.Search) );
    			AfterModelInstanciation();
    			InitializeModelAttributes();
    			
    			
    			ProcessActivateBoundArguments();
    			
    			SetModelDefaultValues();
    			UpdateCurrentContextUrl();
    		}
    		// Runs only when storage is off and no model exists. If storage is off and a model
    		// already exists, neither branch runs, so the query arguments are never copied onto
    		// it.
    		if (!ModelStorageEnabled && Model == null)
    		{
    			    if (!_currentPerspective.HasValue)
    			    {
    			        _currentPerspective = SmartyTipManagementBulkActionPerspectiveEnum.Activate;
    			    }
    			_currentInitAction = SmartyTipManagementBulkActionInitActionEnum.Activate;
    			// ProcessActivateBoundArguments is passed as a callback, so the argument copying
    			// runs inside InitializeModel instead of after it returns.
    			InitializeModel(true,(() =>
    			{
    				ProcessActivateBoundArguments();
			    }));
			    // The page title is looked up by screen code, with "SmartyTip Bulk Action" passed
			    // as the label text.
			    Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "SmartyTip Bulk Action"));
    		}
    		ActionResult result = new EmptyResult();
    		// Same credit and meta-action flow as PrintPDF, keyed on Activate.
    		if (HasCreditsToPerformAction("SmartyTipManagementBulkAction.Activate"))
    		{
    			if (ExecuteBeforeActionMetaAction("Activate"))
    			{
    				result = ActivateInternal();
    				ExecuteAfterActionMetaAction("Activate");
    				if (IsActionSuccesful())
    				{
    					CreditManagementHelper.CreditViewAction(this,ScreenCode+".SmartyTipManagementBulkAction.Activate","SmartyTipManagementBulkAction","Community");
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
    			return result;
    		}
    		else
    		{
    			AddCreditsInsufficientMessage();
    			if (!Request.IsAjaxRequest())
    			{
    				InitializeElements();
    				result = View(ViewName, Model);
    			}
    			return result;
    		}
    	}
    	/// <summary>
    	/// Assumes Model.SearchCriteria already has a value, because its Value is dereferenced
    	/// without a check. Every assignment overwrites the target, so a parameter missing from the
    	/// query clears any existing value.
    	/// </summary>
    	protected virtual void ProcessActivateBoundArguments()
    	{
    		this.Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;
    		this.Model.PageNumber.Value = _activatePageNumber;
    		this.Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;
    		this.Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;
    		this.Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;
    		this.Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;
    		this.Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;
    		this.Model.SearchExecuted.Value = _activateSearchExecuted;
    		this.Model.SearchCriteria.Value.Title.Value = _activateTitle;
    		this.Model.SearchCriteria.Value.TipDescription.Value = _activateTipDescription;
    		this.Model.SearchCriteria.Value.LanguageCode.Value = _activateLanguageCode;
    		this.Model.SearchCriteria.Value.State.Value = _activateState;
    	}
    	/// <summary>
    	/// Builds a relative URL for the Activate action. Perspective is always written first after
    	/// '?'. Every other value is appended only when present; for the search-criteria values,
    	/// SearchCriteria must also have a value.
    	/// </summary>
    	protected virtual string GetActivateHyperLink()
    	{
    		StringBuilder sb = new StringBuilder();
    		sb.Append("Advertising/SmartyTipManagementBulkAction/Activate" );
    		sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
    		// isFirst starts false and is never set true, so every later pair is joined with '&'.
    		// With only PageNumber and Title set, the result is
    		// "Advertising/SmartyTipManagementBulkAction/Activate?Perspective=…&PageNumber=…&Title=…".
    		bool isFirst = false;
    		if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
    		{
    			sb.Append(isFirst ? '?' : '&');
    			// Text values (AllWords2Search, Title, TipDescription, LanguageCode) go through
    			// Uri.EscapeDataString, so a space becomes %20 and '&' becomes %26. Numeric,
    			// boolean and enum values are written as AppendFormat formats them, without
    			// escaping.
    			sb.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
    			isFirst = false;
    		}
    		if (Model.PageNumber.HasValue)
    		{
    			sb.Append(isFirst ? '?' : '&');
    			sb.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
    			isFirst = false;
    		}
    		if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
    		{
    			sb.Append(isFirst ? '?' : '&');
    			sb.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
    			isFirst = false;
    		}
    		if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
    		{
    			sb.Append(isFirst ? '?' : '&');
    			sb.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
    			isFirst = false;
    		}
    		if (Model.CurrentPagingStyle.HasValue)
    		{
    			sb.Append(isFirst ? '?' : '&');
    			sb.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
    			isFirst = false;
    		}
    		if (Model.DisplayAdvancedParams.HasValue)
    		{
    			sb.Append(isFirst ? '?' : '&');
    			sb.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
    			isFirst = false;
    		}
    		if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
    		{
    			sb.Append(isFirst ? '?' : '&');
    			sb.AppendFormat("{0}={1}", "OrderParam", Model.SearchCriteria.Value.OrderParam);
    			isFirst = false;
    		}
    		if (Model.SearchExecuted.HasValue)
    		{
    			sb.Append(isFirst ? '?' : '&');
    			sb.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
    			isFirst = false;
    		}
    		if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Title.HasValue)
    		{
    			sb.Append(isFirst ? '?' : '&');
    			sb.AppendFormat("{0}={1}", "Title", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Title)));
    			isFirst = false;
    		}
    		if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TipDescription.HasValue)
    		{
    			sb.Append(isFirst ? '?' : '&');
    			sb.AppendFormat("{0}={1}", "TipDescription", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.TipDescription)));
    			isFirst = false;
    		}
    		if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.LanguageCode.HasValue)
    		{
    			sb.Append(isFirst ? '?' : '&');
    			sb.AppendFormat("{0}={1}", "LanguageCode", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.LanguageCode)));
    			isFirst = false;
    		}
    		if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
    		{
    			sb.Append(isFirst ? '?' : '&');
    			// State is the last optional pair. Adding a new query key means adding a matching
    			// block here, a new Activate parameter, a field and a line in
    			// ProcessActivateBoundArguments.
    			sb.AppendFormat("{0}={1}", "State", Model.SearchCriteria.Value.State);
    			isFirst = false;
    		}
    		return sb.ToString();
    	}
    	#endregion Actions
    }
}
