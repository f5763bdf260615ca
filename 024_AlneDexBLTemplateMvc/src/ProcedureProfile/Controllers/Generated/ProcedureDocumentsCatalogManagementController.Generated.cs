namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts.Pooling;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.CommonBusiness.Mvc.Translator.Helpers;
using System.Linq;

using System;
using System.Text;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Services.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Values;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
/// <summary>
/// Controller responsible of interpreting the requests routed to Procedure Documents Catalog Management module, Procurement Documents Catalog Management screen.
///
/// </summary>
	public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<ProcedureDocumentsCatalogManagementModel>
	{
    /// <summary>
	/// Summary: Brings the main procurement documents catalog management view.
	///
	/// </summary>
	///
	/// <param name="perspective">
	/// Specifies the perspective that must be taken in consideration to decide which (if any) ProcurementDocumentsCatalog data must be previously shown in the view.<br/>
	/// Values: 'LastModifiedProcurementDocumentsCatalogs' (Last modified procurement documents catalogs), 'AllProcurementDocumentsCatalogs' (All procurement documents catalogs)<br/>
	/// For instance: <br/><br/>
	/// datagrid: Optional <br/>
	/// xmlconfiguration: Optional <br/>
	/// For parameter configuration: Optional<br/>
	///
		/// </param>
		///
		///	<param name="allWords2Search">
		///
	/// Specifies the all words2 search field.<br/>
	///
		///	</param>
		///
		///	<param name="pageNumber">
		///
	/// Specifies the page number field.<br/>
	///
		///	</param>
		///
		///	<param name="startIdx">
		///
	/// Specifies the start idx field.<br/>
	///
		///	</param>
		///
		///	<param name="endIdx">
		///
	/// Specifies the end idx field.<br/>
	///
		///	</param>
		///
		///	<param name="currentPagingStyle">
		///
	/// Specifies the current paging style field.<br/>
	///
		///	</param>
		///
		///	<param name="displayAdvancedParams">
		///
	/// Specifies the display advanced params field.<br/>
	///
		///	</param>
		///
		///	<param name="orderParam">
	/// Specifies the order param field.<br/>
	///
		///	</param>
		///
		///	<param name="searchExecuted">
		///
	/// Specifies the search executed field.<br/>
	///
		///	</param>
		///
		///	<param name="catalogVersion">
		///
	/// Specifies the catalog version field.<br/>
	///
		///	</param>
		///
		///	<param name="createDateFrom">
		///
	/// Specifies the create date from field.<br/>
	///
		///	</param>
		///
		///	<param name="createDateTo">
		///
	/// Specifies the create date to field.<br/>
	///
		///	</param>
		///
		/// <returns>Http action response.</returns>
  		[AcceptVerbs(HttpVerbs.Get)]
  		public ActionResult Index(ProcedureDocumentsCatalogManagementPerspectiveEnum? perspective,string allWords2Search,int? pageNumber,long? startIdx,long? endIdx,int? currentPagingStyle,bool? displayAdvancedParams,AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract? orderParam,bool? searchExecuted,int? catalogVersion,string createDateFrom,string createDateTo)
  		{
  			// Access the specified action 'given' arguments
  			_currentPerspective = perspective;

  			// All bound arguments are held in fields so that ProcessIndexBoundArguments can apply
  			// them later, after the model exists.
  			_indexAllWords2Search = allWords2Search;

  			_indexPageNumber = pageNumber;

  			_indexStartIdx = startIdx;

  			_indexEndIdx = endIdx;

  			_indexCurrentPagingStyle = currentPagingStyle;

  			_indexDisplayAdvancedParams = displayAdvancedParams;

  			_indexOrderParam = orderParam;

  			_indexSearchExecuted = searchExecuted;

  			_indexCatalogVersion = catalogVersion;

  			DateTime indexCreateDateFromDateTime;
  			// DateTime.TryParse uses the current culture, and a null, empty or unparsable date
  			// leaves the filter null without raising an error, so a bad date silently widens the
  			// search.
  			if (DateTime.TryParse(createDateFrom, out indexCreateDateFromDateTime))
  			{
  				_indexCreateDateFrom = indexCreateDateFromDateTime;
  			}
  			else
  			{
  				_indexCreateDateFrom = null;
  			}

  			DateTime indexCreateDateToDateTime;
  			// The upper date bound follows the same rule: anything TryParse rejects becomes null,
  			// meaning no upper limit.
  			if (DateTime.TryParse(createDateTo, out indexCreateDateToDateTime))
  			{
  				_indexCreateDateTo = indexCreateDateToDateTime;
  			}
  			else
  			{
  				_indexCreateDateTo = null;
  			}

  			// Instanciate a new model
		  	if (this.ModelStorageEnabled)
		  	{
			  	// This branch rebuilds the model on every request. The bound arguments are applied
			  	// before the defaults are set, and the context URL is updated last so it reflects
			  	// the final model.
			  	this.BeforeModelInstanciation();

				// Instanciate the model
			 	this.Model = new ProcedureDocumentsCatalogManagementModel(ProcedureDocumentsCatalogManagementInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : ProcedureDocumentsCatalogManagementPerspectiveEnum.LastModifiedProcedureDocumentsCatalogs);

				// Execute operations AFTER the model is instanciated
				this.AfterModelInstanciation();

			  	// Initialize the model attributes...
			  	this.InitializeModelAttributes();

			  	this.ProcessIndexBoundArguments();

			  	// Set model default values...
				this.SetModelDefaultValues();

				// Update the current context URL
				this.UpdateCurrentContextUrl();
			}
			else if (this.Model == null)
			{
				// With no stored model and no perspective given, the screen falls back to the
				// last-modified catalogs perspective, the same default the model constructor above
				// uses.
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = ProcedureDocumentsCatalogManagementPerspectiveEnum.LastModifiedProcedureDocumentsCatalogs;
				}
				// Initialize/instanciate and setup the model according to simple/standard routing rules
				base.InitializeModel(true, this.ProcessIndexBoundArguments);

				// Set Page name according to MetaModels definitions
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procurement Documents Catalog Management"));
            }

            // Declare here a  default action result (this is required to support conditional action result!)
            ActionResult result = new EmptyResult();

            // Only perform the screen action if the user has enough credits
            if (this.HasCreditsToPerformAction("ProcedureDocumentsCatalogManagement.Index"))
            {
                // Allow inner classes to be executed!
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    // The result stays an EmptyResult unless one of the branches below assigns a
                    // view or the inner action result.
                    result = this.IndexInternal();

                    // Feed the meta model with the custom 'After' context objects
                    this.ExecuteAfterActionMetaAction("Index");

                    // Credit only when user action succeeds
                    if (this.IsActionSuccesful())
                    {
                        // Credit the user
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureDocumentsCatalogManagement.Index", "ProcedureDocumentsCatalogManagement", "BusinessLine");
                    }
                }
                else
                {
                    // An AJAX request that fails the before-action check gets only the message and
                    // an EmptyResult. Full requests re-render the view with the current model.
                    this.AddExecuteBeforeActionFailedMessage("Index");

                    // Only execute if this call is NOT an AJAX request!
                    if (!Request.IsAjaxRequest())
                    {
                        // Initialize UI elements within view!
                        this.InitializeElements();

                        // UI elements are initialized before rendering because the view is built
                        // directly here rather than through IndexInternal.
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits skip the search entirely, and no credit is charged. AJAX
                // callers again receive an EmptyResult.
                this.AddCreditsInsufficientMessage();

                // Only execute if this call is NOT an AJAX request!
                if (!Request.IsAjaxRequest())
                {
                    // Initialize UI elements within view!
                    this.InitializeElements();

                    // This is the same rendering path as the failed before-action case, reached
                    // here through insufficient credits.
                    result = View(ViewName, this.Model);
                }
            }

			return result;
		}

  		/// <summary>
		/// Escape for controller: call an implementation of the MVC action view entry that does not have any arguments
		/// </summary>
		///
		///	<returns>
		/// Action Result generated as result of the method execution
		///	</returns>
		///
  		public ActionResult Index()
  		{
  			// The parameterless entry forwards the last-modified perspective with every filter,
  			// paging and ordering argument null. Both dates are therefore null and parse to no
  			// date bound.
  			return this.Index(ProcedureDocumentsCatalogManagementPerspectiveEnum.LastModifiedProcedureDocumentsCatalogs,null,null,null,null,null,null,null,null,null,null,null);
  		}

		/// <summary>
		/// Method that must be overriden in order to configure and process the specific action arguments bound in the Index
		/// action method. At this stage, the model was already loaded and the arguments are directly bound in this class members.
		/// They must be applied to the model in order to be considered in the Index execution.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			// Perspective
			if (this._givenPerspective != null)
			{
				// The model's perspective is replaced only when a value is present, so a request
				// without one keeps the perspective already on the model.
				this.Model.CurrentPerspective = this._givenPerspective.Value;
			}

			// All Words2 Search
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;

			// Page Number
			this.Model.PageNumber.Value = this._indexPageNumber;

			// Start Idx
			this.Model.SearchCriteria.Value.StartIdx.Value = this._indexStartIdx;

			// End Idx
			this.Model.SearchCriteria.Value.EndIdx.Value = this._indexEndIdx;

			// Current Paging Style
			this.Model.CurrentPagingStyle.Value = this._indexCurrentPagingStyle;

			// Display Advanced Params
			this.Model.DisplayAdvancedParams.Value = this._indexDisplayAdvancedParams;

			// Order Param
			this.Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;

			// Search Executed
			this.Model.SearchExecuted.Value = this._indexSearchExecuted;

			// Catalog Version
			this.Model.SearchCriteria.Value.CatalogVersion.Value = this._indexCatalogVersion;

			// Create Date From
			this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._indexCreateDateFrom;

			// Create Date To
			this.Model.SearchCriteria.Value.CreateDateTo.Value = this._indexCreateDateTo;

		}

		/// <summary>
		/// Method that must be overriden in order to provide the specific screen page link to the page, depending
		/// on the specified location parameters in the controller Index action method.
		/// </summary>
		///
		///	<returns>
		/// Link to reach the page managed by this controller.
		///	</returns>
		///
		protected virtual String GetIndexHyperLink()
		{
		    // The link is relative, for example
		    // "ProcedureProfile/ProcedureDocumentsCatalogManagement/Index?Perspective=AllProcedureDocumentsCatalogs&PageNumber=2".
		    StringBuilder hyperLink = new StringBuilder();
		    hyperLink.Append("ProcedureProfile/ProcedureDocumentsCatalogManagement/Index");

		    // Append it in all cases because we need to force the model location to skip the same location declared in the 'Index' action
		    hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

		    bool isFirstParam = false;

		    // Add given/specified 'All Words2 Search' data in the hyperlink - this will allow to predefine the data in the model
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
    		    hyperLink.Append(isFirstParam ? '?' : '&');
				// Each value is written through its own string formatting. Dates therefore appear
				// in the current culture's format, which is what TryParse in Index reads back.
				hyperLink.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
				isFirstParam = false;
			}

		    // Add given/specified 'Page Number' data in the hyperlink - this will allow to predefine the data in the model
			if (this.Model.PageNumber.HasValue)
			{
    		    hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("PageNumber={0}", this.Model.PageNumber);
				isFirstParam = false;
			}

		    // Add given/specified 'Start Idx' data in the hyperlink - this will allow to predefine the data in the model
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
			{
    		    hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
				isFirstParam = false;
			}

		    // Add given/specified 'End Idx' data in the hyperlink - this will allow to predefine the data in the model
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
			{
    		    hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
				isFirstParam = false;
			}

		    // Add given/specified 'Current Paging Style' data in the hyperlink - this will allow to predefine the data in the model
			if (this.Model.CurrentPagingStyle.HasValue)
			{
    		    hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
				isFirstParam = false;
			}

		    // Add given/specified 'Display Advanced Params' data in the hyperlink - this will allow to predefine the data in the model
			if (this.Model.DisplayAdvancedParams.HasValue)
			{
    		    hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
				isFirstParam = false;
			}

		    // Add given/specified 'Order Param' data in the hyperlink - this will allow to predefine the data in the model
			if (this.Model.SearchCriteria.HasValue)
			{
			// OrderParam is read only when search criteria exist; without them no ordering is
			// carried in the link.
			if (this.Model.SearchCriteria.Value.OrderParam.HasValue)
			{
    		    hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
				isFirstParam = false;

			}
			}
		    // Add given/specified 'Search Executed' data in the hyperlink - this will allow to predefine the data in the model
			if (this.Model.SearchExecuted.HasValue)
			{
    		    hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
				isFirstParam = false;
			}

		    // Add given/specified 'Catalog Version' data in the hyperlink - this will allow to predefine the data in the model
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CatalogVersion.HasValue)
			{
    		    hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("CatalogVersion={0}", this.Model.SearchCriteria.Value.CatalogVersion);
				isFirstParam = false;
			}

		    // Add given/specified 'Create Date From' data in the hyperlink - this will allow to predefine the data in the model
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateFrom.HasValue)
			{
    		    hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("CreateDateFrom={0}", this.Model.SearchCriteria.Value.CreateDateFrom);
				isFirstParam = false;
			}

		    // Add given/specified 'Create Date To' data in the hyperlink - this will allow to predefine the data in the model
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateTo.HasValue)
			{
    		    hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("CreateDateTo={0}", this.Model.SearchCriteria.Value.CreateDateTo);
				isFirstParam = false;
			}

		    // Only parameters that have a value appear, so a link with no filters reduces to the
		    // path plus the Perspective parameter.
		    return hyperLink.ToString();
		}

		/// <summary>
		/// Overrides GetHyperLink method.
		/// Allows an automatic mapping/binding between this controller final URL and a specific sys Page entry.
		/// Depending on how the controller is managing the operations, there may be mapping issues.
		/// </summary>
		///
		///	<returns>
		/// Retrieves the URL which should be registered as the link for the related sys Page entry related with this screen.<br/>
		/// Default implementation returns null, which means that no page link should be configured.
		///	</returns>
		///
		protected override System.String GetHyperLink()
		{
		    // Null means no page link is registered for this screen.
		    String result = null;

		    // If the model is not reseted and no action is directly defined, let's catch the current routing link
		    if (this.Model != null && this.Model.InitAction == ProcedureDocumentsCatalogManagementInitActionEnum.Index)
		    {
		        result = this.GetIndexHyperLink();
		    }

		    return result;
		}

		/// <summary>
		/// Overrides IsMvcManagement method.
		/// </summary>
		///
		///	<returns></returns>
		///
		protected override System.Boolean IsMvcManagement()
		{
			// Returning true marks this screen as MVC-managed.
			return true;
		}

		/// <summary>
		/// Defines the Page Id
		/// </summary>
		///
		///	<returns></returns>
		///
		protected override System.String GetPageId()
		{
			String result = null;

			if (this.Model != null)
			{
				// The enum's default value is tested before the named perspectives. If the default
				// coincides with a named member, this generic id wins over that member's own id.
				if (this.Model.CurrentPerspective == default(ProcedureDocumentsCatalogManagementPerspectiveEnum))
				{
					result = "10001099";
				}
				else if (this.Model.CurrentPerspective == ProcedureDocumentsCatalogManagementPerspectiveEnum.LastModifiedProcedureDocumentsCatalogs)
				{
					// Each perspective maps to its own page id, and GetPackageId must use the
					// matching number for the same perspective.
					result = "10001105";
				}
				else if (this.Model.CurrentPerspective == ProcedureDocumentsCatalogManagementPerspectiveEnum.AllProcedureDocumentsCatalogs)
				{
					result = "10001114";
				}
			}
			else
			{
				// Without a model, the generic page id is used so that a page id is still
				// returned.
				result = "10001099";
			}

			// A perspective matching none of the cases above leaves the result null.
			return result;
		}

		/// <summary>
		/// Defines the Package Id
		/// </summary>
		///
		///	<returns></returns>
		///
		protected override System.String GetPackageId()
		{
			String result = null;

			if (this.Model != null)
			{
				// The mapping mirrors GetPageId: the package id is the page id prefixed with
				// "procedure.profile.", for example "10001105" becomes
				// "procedure.profile.10001105".
				if (this.Model.CurrentPerspective == default(ProcedureDocumentsCatalogManagementPerspectiveEnum))
				{
					result = "procedure.profile.10001099";
				}
				else if (this.Model.CurrentPerspective == ProcedureDocumentsCatalogManagementPerspectiveEnum.LastModifiedProcedureDocumentsCatalogs)
				{
					result = "procedure.profile.10001105";
				}
				else if (this.Model.CurrentPerspective == ProcedureDocumentsCatalogManagementPerspectiveEnum.AllProcedureDocumentsCatalogs)
				{
					result = "procedure.profile.10001114";
				}
			}

			// Unlike GetPageId, there is no fallback here, so a missing model or an unmatched
			// perspective returns null.
			return result;
		}
		}
	}
