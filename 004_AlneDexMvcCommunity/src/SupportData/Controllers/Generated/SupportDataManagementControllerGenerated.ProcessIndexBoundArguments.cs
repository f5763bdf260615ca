/*
 * Generated half of the support data management controller, which moves bound request arguments
 * into the model and rebuilds links and page identifiers from the model. For Index,
 * ProcessIndexBoundArguments copies fields that are filled elsewhere into the model.
 * GetIndexHyperLink reads those same model values back into a query string, and GetHyperLink uses
 * it when the model's init action is Index. ChangePagingStyle stores its arguments in fields and
 * copies them into the model when model storage is enabled. It then runs ChangePagingStyleInternal
 * behind a credit check and before and after meta actions. GetPageId and GetPackageId map the
 * current perspective to identifiers.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcModelBinders;
using Fenlalio.CommonLibrary.MvcModelBinders.ModelBinders;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.InstanceGeneration.Microsoft.MvcHtmlHelpers.DropDownListHelper;
using System.Text;
using AlneDex.Mvc.Community.Controllers;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    /// <summary>
    /// Base class for the SupportDataManagementController class.  Contains all the code that is auto-generated for the support data controller. All custom code should be put in the including partial class.
    /// </summary>
    public abstract partial class SupportDataManagementControllerGenerated : CommunityManagementControllerBase<SupportDataManagementModel>
    {
        #region Index
        /// <summary>
        /// Moves the Index arguments held in the _index fields into the model, the inverse of
        /// GetIndexHyperLink, which reads the same properties back out.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            //Default Perspective
            if ( _givenPerspective.HasValue )
            {
                // Only a supplied perspective replaces the model's one; with none given, the
                // perspective the model already holds stays in place.
                Model.CurrentPerspective = _givenPerspective.Value;
			}

            // Each remaining property is assigned without a check, so a null field overwrites the
            // model value with null rather than keeping an earlier one.
            Model.SearchCriteria.Value.AllWords2Search .Value=  _indexAllWords2Search;
            Model.PageNumber .Value=  _indexPageNumber;
            Model.SearchCriteria.Value.StartIdx .Value=  _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx .Value=  _indexEndIdx;
            Model.CurrentPagingStyle .Value=  _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams .Value=  _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam .Value=  _indexOrderParam;
            Model.SearchExecuted .Value=  _indexSearchExecuted;
            Model.SearchCriteria.Value.UniqueIdentifier .Value=  _indexUniqueIdentifier;
            Model.SearchCriteria.Value.Description .Value=  _indexDescription;
            Model.SearchCriteria.Value.AccessType .Value=  _indexAccessType;
            Model.SearchCriteria.Value.Type .Value=  _indexType;
        }
        
        /// <summary>
        /// Builds a relative Index URL from the current model so that the same search and paging
        /// state can be reloaded; a property without a value is left out of the query entirely.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
        	var sb = new StringBuilder();
            sb.Append("SupportData/SupportDataManagement/Index");
        	                // Perspective is always written first and opens the query with '?', so
        	                // every later parameter can safely be joined with a separator.
        	                sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
        	var hasPreviousParams = false;
        	
        	// With Perspective All and only a page number set, the link reads
        	// "SupportData/SupportDataManagement/Index?Perspective=All&PageNumber=" followed by
        	// the page value. Text values are escaped before they are appended.
        	if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
        	{
        		// hasPreviousParams starts false and each branch sets it back to false, so this
        		// ternary yields '&' every time and each parameter follows the Perspective pair
        		// with '&'.
        		sb.Append(hasPreviousParams ? '?' : '&');
        		// With AllWords2Search "a b" this appends "&AllWords2Search=a%20b"; the
        		// Convert.ToString result of the wrapper is what gets escaped.
        		sb.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
        		hasPreviousParams = false;
        	}
        	if (Model.PageNumber.HasValue)
        	{
        		sb.Append(hasPreviousParams ? '?' : '&');
        		// Numeric, boolean and enum values go through AppendFormat without escaping, so
        		// their default string form lands in the URL as is.
        		sb.AppendFormat("PageNumber={0}", Model.PageNumber);
        		hasPreviousParams = false;
        	}
        	if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
        	{
        		sb.Append(hasPreviousParams ? '?' : '&');
        		sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
        		hasPreviousParams = false;
        	}
        	if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
        	{
        		sb.Append(hasPreviousParams ? '?' : '&');
        		sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
        		hasPreviousParams = false;
        	}
        	if (Model.CurrentPagingStyle.HasValue)
        	{
        		sb.Append(hasPreviousParams ? '?' : '&');
        		sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
        		hasPreviousParams = false;
        	}
        	if (Model.DisplayAdvancedParams.HasValue)
        	{
        		sb.Append(hasPreviousParams ? '?' : '&');
        		sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
        		hasPreviousParams = false;
        	}
        	if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
        	{
        		sb.Append(hasPreviousParams ? '?' : '&');
        		sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
        		hasPreviousParams = false;
        	}
        	if (Model.SearchExecuted.HasValue)
        	{
        		sb.Append(hasPreviousParams ? '?' : '&');
        		sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
        		hasPreviousParams = false;
        	}
        	if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
        	{
        		sb.Append(hasPreviousParams ? '?' : '&');
        		sb.AppendFormat("UniqueIdentifier={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.UniqueIdentifier)));
        		hasPreviousParams = false;
        	}
        	if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
        	{
        		sb.Append(hasPreviousParams ? '?' : '&');
        		sb.AppendFormat("Description={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Description)));
        		hasPreviousParams = false;
        	}
        	if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AccessType.HasValue)
        	{
        		sb.Append(hasPreviousParams ? '?' : '&');
        		sb.AppendFormat("AccessType={0}", Model.SearchCriteria.Value.AccessType);
        		hasPreviousParams = false;
        	}
        	if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Type.HasValue)
        	{
        		sb.Append(hasPreviousParams ? '?' : '&');
        		sb.AppendFormat("Type={0}", Model.SearchCriteria.Value.Type);
        		hasPreviousParams = false;
        	}
        	
            // Parameter order in the result follows the order of the checks above, not the order
            // the values were bound.
            return sb.ToString();
        }

        protected override string GetHyperLink()
        {
            // Stays null when there is no model or when the init action is anything other than
            // Index, because the switch has no other case.
            string _result = null;


            if (Model != null)
            {
                switch (Model.InitAction)
                {
                    case SupportDataManagementInitActionEnum.Index:
                        _result = GetIndexHyperLink();
                        break;
                }
            }
            
            return _result;
        }

        protected override bool IsMvcManagement()
        {
            return true;
        }

        /// <summary>
        /// Maps the current perspective to a page identifier; the literals are returned unchanged.
        /// </summary>
        protected override string GetPageId()
        {
            string _result;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case SupportDataManagementPerspectiveEnum.Default:
		                _result ="12003587";
		                break;
                    case SupportDataManagementPerspectiveEnum.All:
		                _result ="12003596";
		                break;
                    // A perspective value other than Default or All gives a null page id.
                    default:
                        _result = null;
                        break;
                }
            }
            else
            {
                // Without a model this falls back to the same id as the Default perspective.
                _result ="12003587";
            }

            return _result;
        }

        /// <summary>
        /// Returns "support.data." followed by the page id of the same perspective. Unlike
        /// GetPageId, it returns null when the model is missing as well as for other perspectives.
        /// </summary>
        protected override string GetPackageId()
        {
	        string _result = null;
	        if(Model != null)
	        {
		        switch (Model.CurrentPerspective)
                 {
                     case SupportDataManagementPerspectiveEnum.Default:
		                _result = "support.data.12003587";
		                break;
                     case SupportDataManagementPerspectiveEnum.All:
		                _result = "support.data.12003596";
		                break;
	        	}
	        }
	        return _result;
        }

        #endregion

        #region ChangePagingStyle
        /// <summary>
        /// Takes GET and POST alike, so the same paging-style change can come from a link or from a
        /// form.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(
            Nullable<SupportDataManagementPerspectiveEnum> perspective ,
			string allWords2Search,
			Nullable<Int32> pageNumber,
			Nullable<Int64> startIdx,
			Nullable<Int64> endIdx,
			Nullable<int> currentPagingStyle,
			Nullable<Boolean> displayAdvancedParams,
			Nullable<SupportDataSearchOrderParamDataContract> orderParam,
			Nullable<Boolean> searchExecuted,
			string uniqueIdentifier,
			string description,
			Nullable<SupportDataAccessTypeDataContract> accessType,
			Nullable<SupportDataTypeDataContract> type
		)
		{
			// These fields carry the arguments to ProcessChangePagingStyleBoundArguments, which
			// runs later in this method and reads them from there rather than from parameters.
			_currentPerspective = perspective ;
            _changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleUniqueIdentifier = uniqueIdentifier;
			_changePagingStyleDescription = description;
			_changePagingStyleAccessType = accessType;
			_changePagingStyleType = type;
			
			// When model storage is off, the model is not updated from these arguments and the
			// context URL is left as it was.
			if (ModelStorageEnabled)
			{
                ProcessChangePagingStyleBoundArguments();
			    UpdateCurrentContextUrl();
			}
			 
			ActionResult _resultView = new EmptyResult();
            // The credit key combines controller and action name; if there are not enough credits,
            // the action itself never runs.
            if (HasCreditsToPerformAction("SupportDataManagement.ChangePagingStyle"))
            {
                
            	// A false result skips ChangePagingStyleInternal and the after-action meta action.
            	var beforeActionResult = ExecuteBeforeActionMetaAction("ChangePagingStyle");
                if ( beforeActionResult )
                {
                    _resultView = ChangePagingStyleInternal();

                    ExecuteAfterActionMetaAction("ChangePagingStyle");

                    // A credit view is recorded only after the internal action reports success, so
                    // a failed attempt is not counted.
                    if (IsActionSuccesful())
                    {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupportDataManagement.ChangePagingStyle", "SupportDataManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // AJAX requests get the failure message with an EmptyResult; other requests
                    // rebuild the page elements and render the full view again.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _resultView = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                 
                // Same split as the before-action failure: only non-AJAX requests get the view
                // rendered again.
                if (!Request.IsAjaxRequest())
                {
                     InitializeElements();
                     _resultView = this.View(ViewName, this.Model);
                }
            }
              
            return _resultView;

        }
		
        /// <summary>
        /// Parameterless overload that forwards the Default perspective with every other argument
        /// null, so all bound model values are cleared when storage is enabled.
        /// </summary>
        public ActionResult ChangePagingStyle()
		{
			return ChangePagingStyle( SupportDataManagementPerspectiveEnum.Default, default( System.String), default	 ( Nullable<Int32>) , default	 ( Nullable<Int64>) , default	 ( Nullable<Int64>) , default( Nullable<int>), default( Nullable<Boolean>), default( Nullable<SupportDataSearchOrderParamDataContract>), default( Nullable<Boolean>), default( System.String), default( System.String), default	 ( Nullable<SupportDataAccessTypeDataContract>) , default	 ( Nullable<SupportDataTypeDataContract>) );
		}

        /// <summary>
        /// Copies the ChangePagingStyle fields into the same model properties that Index fills, so
        /// GetIndexHyperLink reflects the new paging state. Like the Index version, a null field
        /// overwrites the model value.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search .Value=  _changePagingStyleAllWords2Search;
            Model.PageNumber .Value=  _changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx .Value=  _changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx .Value=  _changePagingStyleEndIdx;
            Model.CurrentPagingStyle .Value=  _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams .Value=  _changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam .Value=  _changePagingStyleOrderParam;
            Model.SearchExecuted .Value=  _changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.UniqueIdentifier .Value=  _changePagingStyleUniqueIdentifier;
            Model.SearchCriteria.Value.Description .Value=  _changePagingStyleDescription;
            Model.SearchCriteria.Value.AccessType .Value=  _changePagingStyleAccessType;
            Model.SearchCriteria.Value.Type .Value=  _changePagingStyleType;
        }
        #endregion
    }
}
