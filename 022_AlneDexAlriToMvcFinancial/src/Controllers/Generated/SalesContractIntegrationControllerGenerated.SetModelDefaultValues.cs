/*
 * Backs the sales contract integration list screen and its PDF print action. Index parks its
 * query-string arguments in private fields and then builds the model. ProcessIndexBoundArguments
 * copies those fields into the model, and SetModelDefaultValues afterwards fills only what is
 * still unset. Index and PrintPDF pass through the same gate: a credit check, the before-action
 * meta action, the internal action, the after-action meta action, and credit recording on success.
 * When a check fails, a message is added and only non-AJAX requests get the view rendered again.
 */
#pragma warning disable

/*
	Creates Sales Contract Integration Controller Controller for the Database Object SalesContractIntegration
	Date: 04/05/2020 12:29:04
*/

using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.AlriTo.Mvc.Financial.Models;
using AlneDex.AlriTo.Mvc.Financial.Models.Validation;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Js;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Exceptions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Questionnaires;
using Fenlalio.CommonLibrary.MvcBase.Questionnaires.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Menus;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.FilterTree;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Cache;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Supplier;
using AlneDex.Services.Marketplace.Contracts.BuyerSupplierQuestionnaire;
using AlneDex.Services.Community.Contracts.Trait;
using AlneDex.Services.Marketplace.Contracts.References;
using Fenlalio.CommonLibrary.Common.Utils.Generated;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;


namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
	/// <summary>
	/// MVC Generated Controller for: Sales Contract Integration
	/// The Database Object URL is: dboSalesContractIntegrationCustomizations
	/// The table for the object is: SalesContractIntegration
	/// </summary>
	public abstract partial class SalesContractIntegrationControllerGenerated : AlriToManagementControllerBase<AlriTo.Mvc.Financial.Models.SalesContractIntegrationModel>
	{	
		
		/// <summary>
		/// Prepares the model for use of an action in the controller. Fills the model with default values if none are defined
		/// The default values are:
		/// <list type="bullet">
		/// <item>
		/// <term>CustomSearchMode</term>
		/// <description>False</description>
		/// </item>
		/// <item>
		/// <term>CurrentPagingStyle</term>
		/// <description>0</description>
		/// </item>
		/// <item>
		/// <term>SearchExecuted</term>
		/// <description>False</description>
		/// </item>
		/// <item>
		/// <term>DisplayAdvancedParams</term>
		/// <description>False</description>
		/// </item>
		/// <item>
		/// <term>StartIndex</term>
		/// <description>1</description>
		/// </item>
		/// <item>
		/// <term>EndIndex</term>
		/// <description><![CDATA[<pagesize>]]></description>
		/// </item>
		/// <item>
		/// <term>PageNumber</term>
		/// <description>0</description>
		/// </item>
		/// <item>
		/// <term>SearchCriteria.OrderParam</term>
		/// <description><c>GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString())</c></description>
		/// </item>
		/// </list>
		/// The pagesize value is gathered from configuration file appSettings configuration section key "DefaultGridPageSize"
		/// </summary>
		protected override void SetModelDefaultValues()
		{	
			// Each line assigns only when the node has no value yet, so anything bound from the
			// request is kept; for example a pageNumber of 3 stays 3, while a node with no value
			// becomes 0.
			if (!Model.CustomSearchMode.HasValue) { Model.CustomSearchMode.Value = false; }
			if (!Model.CurrentPagingStyle.HasValue) { Model.CurrentPagingStyle.Value = 0; }
			if (!Model.SearchExecuted.HasValue) { Model.SearchExecuted.Value = false; }
			if (!Model.DisplayAdvancedParams.HasValue) { Model.DisplayAdvancedParams.Value = false; }
			if (!Model.StartIndex.HasValue) { Model.StartIndex.Value = 1; }
			// Int32.Parse throws if the DefaultGridPageSize app setting is absent or not an
			// integer. This fills EndIndex, which is a different node from SearchCriteria.EndIdx
			// bound in ProcessIndexBoundArguments.
			if (!Model.EndIndex.HasValue) { Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings[@"DefaultGridPageSize"]); }
			if (!Model.PageNumber.HasValue) { Model.PageNumber.Value = 0; }
			// This dereferences SearchCriteria.Value, so InitializeModelAttributes must already
			// have created it, as the storage path in Index does.
			if (!Model.SearchCriteria.Value.OrderParam.HasValue) { Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString()); }
		}
				
		/// <summary>
		/// Creates all model sub attributes
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Must run before ProcessIndexBoundArguments and SetModelDefaultValues, because both
			// write through SearchCriteria.Value.
			Model.SearchCriteria.Value = new SalesContractIntegrationSearchQueryParametersModel();
			Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
		}				

			/// <summary>
	/// Action used to print a pdf version of the actual state of the contract page
   /// </summary>
   /// <param name="frmData">The form data that was sent with the request</param>
	public ActionResult PrintPDF(FormCollection frmData)
	{		
		// With model storage off and no model for this request, a fresh model is built first,
		// since the form values are applied into Model.
		if (!ModelStorageEnabled && Model == null) { InitializeModel(); }
		UpdateValueNodes(frmData);
				
		MainFormUpdateReferenceDataVersionNorm();
		// This stays the result when a check fails on an AJAX request, because only non-AJAX
		// requests render the view again.
		ActionResult  __result = new EmptyResult();
		// The key checked here has no prefix, while the key recorded on success is prefixed with
		// ScreenCode.
		if (HasCreditsToPerformAction(@"SalesContractIntegration.PrintPDF"))
		{
			if (ExecuteBeforeActionMetaAction("PrintPDF"))
			{
				__result = PrintPDFInternal(frmData);
				ExecuteAfterActionMetaAction("PrintPDF");
				// Credits are recorded only after both meta actions have run and the action
				// reports success.
				if(IsActionSuccesful())
				{
				 		CreditManagementHelper.CreditViewAction(this
													, ScreenCode + @".SalesContractIntegration.PrintPDF"
													, @"SalesContractIntegration", @"AlriTo"
													);
				}
            }
			else
			{
				AddExecuteBeforeActionFailedMessage("PrintPDF");
				if (!Request.IsAjaxRequest())
				{
                	InitializeElements();
                	__result = View(ViewName, Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
                InitializeElements();
                __result = View(ViewName, Model);
			}
		}
		
		return __result;
	}


	/// <summary>
	/// Override point for the work of PrintPDF. By default it only initializes view elements and
	/// renders ViewName with the current model.
	/// </summary>
	protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
	{
		InitializeElements();
        
		return View(ViewName, Model);
	}

	
	/// <summary>
	/// Automatically generated function that fills the sent model with given <see cref="FormCollection" />.
	/// This function populates all boolean, date, numeric and string value node values
	/// </summary>
	/// <param name="frmData">The data sent by the user</param>
	public virtual void FillModelWithMainFormFormData(FormCollection frmData)
{
	
	}
	
	
	private void MainFormUpdateReferenceDataVersionNorm()
	{
	}
		
	private void MainFormExtensibleAttributesUpdate()
	{
	
	}
	
		
		protected override AlriTo.Mvc.Financial.Models.SalesContractIntegrationModel CreateModel()
		{
			// _currentPerspective may be null here, unlike the storage path in Index, which falls
			// back to CreationDate.
			return new AlriTo.Mvc.Financial.Models.SalesContractIntegrationModel(SalesContractIntegrationInitActionEnum.Index, _currentPerspective);
		}

		/// <summary>
		/// Responds to GET only; the arguments come from the query string.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(SalesContractIntegrationPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SalesContractIntegrationSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string state, string createdFrom, string createdTo)
		{			
            // Arguments are stored in fields so that ProcessIndexBoundArguments can copy them into
            // the model later, whichever path creates it; they must be set before either path
            // runs.
            _currentPerspective = perspective;
			_indexAllWords2Search = allWords2Search;
			_indexPageNumber = pageNumber;
			_indexStartIdx = startIdx;
			_indexEndIdx = endIdx;
			_indexCurrentPagingStyle = currentPagingStyle;
			_indexDisplayAdvancedParams = displayAdvancedParams;
			_indexOrderParam = orderParam;
			_indexSearchExecuted = searchExecuted;
			_indexReference = reference;
			_indexState = state;
			
			// Dates must be day-month-year with dashes and a four-digit year. A value in
			// year-first order fails and stores null, and an empty or null string leaves the field
			// as it was.
			if (!String.IsNullOrEmpty(createdFrom))
			{
				DateTime cf;
				// A null format provider means the current culture is used; with this purely
				// numeric pattern only the digits and dashes matter.
				if (DateTime.TryParseExact(createdFrom,"dd-MM-yyyy",null, System.Globalization.DateTimeStyles.None, out cf))
				{	
					_indexCreatedFrom = cf;
				}
				else
				{
					_indexCreatedFrom = null;
				}
			}
			
			if (!String.IsNullOrEmpty(createdTo))
			{
				DateTime ct;
				if (DateTime.TryParseExact(createdTo,"dd-MM-yyyy",null, System.Globalization.DateTimeStyles.None, out ct))
				{	
					_indexCreatedTo = ct;
				}
				else
				{
					_indexCreatedTo = null;
				}
			}

			
			// With storage enabled, a new model is built on every request, with the perspective
			// falling back to CreationDate. The order matters: sub-attributes are created, the
			// bound arguments are copied in, and the defaults fill whatever is left unset.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new AlriTo.Mvc.Financial.Models.SalesContractIntegrationModel(SalesContractIntegrationInitActionEnum.Index,_currentPerspective ?? SalesContractIntegrationPerspectiveEnum.CreationDate);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				// Runs after all values are set, so the stored context URL reflects the final
				// search state.
				UpdateCurrentContextUrl();
			}
			
			// Skipped when the storage branch has just built a model. Otherwise the perspective
			// falls back to LastModified rather than CreationDate, and ProcessIndexBoundArguments
			// is handed to InitializeModel.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue) { _currentPerspective = SalesContractIntegrationPerspectiveEnum.LastModified;}
				InitializeModel(true, ProcessIndexBoundArguments);
				// The page name is the screen label looked up for ScreenCode, with the literal
				// text passed alongside it.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,@"Sales Contract Integration"));																	
			}
						
			ActionResult  __result = new EmptyResult();
			// Same credit and meta-action gate as PrintPDF, using the Index keys.
			if (HasCreditsToPerformAction(@"SalesContractIntegration.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					__result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					if(IsActionSuccesful())
					{
				 		CreditManagementHelper.CreditViewAction(this
													,  ScreenCode + @".SalesContractIntegration.Index"
													, @"SalesContractIntegration", @"AlriTo"
													);
					}
	            }
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
	                	InitializeElements();
	                	__result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
	                InitializeElements();
	                __result = View(ViewName, Model);
				}
			}
				
			return __result;
		}
		/// <summary>
		/// Forwards with the LastModified perspective and every other argument null, so no search
		/// filter is bound and SetModelDefaultValues supplies paging and ordering.
		/// </summary>
		public ActionResult Index()
		{
			return Index(SalesContractIntegrationPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null, null, null);
		}
		protected virtual void ProcessIndexBoundArguments()
		{
			// The perspective is overridden only when _givenPerspective holds a value. The
			// perspective passed to Index otherwise reaches the model through the model
			// constructor.
			if (_givenPerspective.HasValue)	{ Model.CurrentPerspective = _givenPerspective.Value; }
			// Every node is assigned without a check, so an argument absent from the query string
			// sets its node to null rather than keeping an earlier value.
			Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
			Model.PageNumber.Value = _indexPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
			Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
			Model.SearchExecuted.Value = _indexSearchExecuted;
			Model.SearchCriteria.Value.Reference.Value = _indexReference;
			Model.SearchCriteria.Value.State.Value = _indexState;
			// These hold null when the date string could not be parsed, and keep their prior value
			// when the argument was empty.
			Model.SearchCriteria.Value.CreatedFrom.Value = _indexCreatedFrom;
			Model.SearchCriteria.Value.CreatedTo.Value = _indexCreatedTo;
		}
	}
}
