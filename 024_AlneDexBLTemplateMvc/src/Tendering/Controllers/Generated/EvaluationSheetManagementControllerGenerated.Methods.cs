/*
 * Builds the Index link, the page id and the icon package id for the evaluation sheet management
 * screen, each chosen from the model's current perspective and init action, and handles the
 * ChangePagingStyle action. That action keeps its request arguments in fields and copies them into
 * the model. The copy runs at once when model storage is enabled, or through the callback given to
 * InitializeModel when a model has to be created here. It then runs the credit check, the
 * before-action hook, the internal action and the after-action hook, in that order. The link uses
 * the same fourteen parameter names as ChangePagingStyle, differing only in the case of the first
 * letter.
 */
using System;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcBase;
using System.Linq;
using System.Web;
using System.Web.Caching;
using System.Web.Mvc;
using System.Web.Routing;
using System.Text;
using Fenlalio.CommonLibrary.Common.DataContracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// <para>Controller for the EvaluationSheetManagement Management Screen for BusinessLine.</para>
    /// </summary>
    public abstract partial class EvaluationSheetManagementControllerGenerated : BusinessLineManagementControllerBase< EvaluationSheetManagementModel>
    {
        #region METHODS

		#region MANAGEMENT
		
		
		/// <summary>
		/// Gets the relative url of the controller action associated with index.
		/// </summary>
		/// <returns>The url of controller action</returns>
		protected virtual String GetIndexHyperLink()
		{
            // Builds the Index link from the model: the path, then the perspective, then each
            // optional value only when its wrapper HasValue, so unset values are left out instead
            // of being sent empty. With nothing set but the Default perspective the result is
            // "Tendering/EvaluationSheetManagement/Index?Perspective=Default".
            var result = new StringBuilder();

            result.Append("Tendering/EvaluationSheetManagement/Index");

            // Perspective is always written and opens the query with '?', so it is the one
            // parameter present in every link.
            result.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            // The flag starts false and is only ever set to false, so every later parameter is
            // joined with '&' after the '?' already written for Perspective.
            Boolean isFirstParameter = false;

		    if(Model.DocUniqueIdentifier.HasValue)
		    {
		        result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("DocUniqueIdentifier={0}", Model.DocUniqueIdentifier);

                isFirstParameter = false;
            }
		    // Search-criteria values are read only when SearchCriteria itself has a value, through
		    // a cast of SearchCriteria.Value. AllWords2Search is read through
		    // MVCManSearchQueryParametersModelBase, while the other search values use
		    // EvaluationSheetIndexedSearchQueryParametersModelGenerated.
		    if(Model.SearchCriteria.HasValue && (Model.SearchCriteria.Value as MVCManSearchQueryParametersModelBase).AllWords2Search.HasValue)
		    {
		        result.Append(isFirstParameter ? '?' : '&');
                // Text values are URL-encoded, so search text holding '&' or '=' does not change
                // how the query string splits.
                result.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString((Model.SearchCriteria.Value as MVCManSearchQueryParametersModelBase).AllWords2Search)));

                isFirstParameter = false;
            }
		    if(Model.PageNumber.HasValue)
		    {
		        result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("PageNumber={0}", Model.PageNumber);

                isFirstParameter = false;
            }
		    // StartIdx, EndIdx and the other numeric, enum and date values go through AppendFormat
		    // without URL encoding, written as whatever their wrapper formats to.
		    if(Model.SearchCriteria.HasValue && (Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).StartIdx.HasValue)
		    {
		        result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("StartIdx={0}", (Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).StartIdx);

                isFirstParameter = false;
            }
		    if(Model.SearchCriteria.HasValue && (Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).EndIdx.HasValue)
		    {
		        result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("EndIdx={0}", (Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).EndIdx);

                isFirstParameter = false;
            }
		    if(Model.CurrentPagingStyle.HasValue)
		    {
		        result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);

                isFirstParameter = false;
            }
		    if(Model.DisplayAdvancedParams.HasValue)
		    {
		        result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);

                isFirstParameter = false;
            }
		    if(Model.SearchCriteria.HasValue && (Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).OrderParam.HasValue)
		    {
		        result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("OrderParam={0}", (Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).OrderParam);

                isFirstParameter = false;
            }
		    if(Model.SearchExecuted.HasValue)
		    {
		        result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);

                isFirstParameter = false;
            }
		    if(Model.SearchCriteria.HasValue && (Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).UniqueIdentifier.HasValue)
		    {
		        result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("UniqueIdentifier={0}", HttpUtility.UrlEncode(Convert.ToString((Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).UniqueIdentifier)));

                isFirstParameter = false;
            }
		    if(Model.SearchCriteria.HasValue && (Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).Name.HasValue)
		    {
		        result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString((Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).Name)));

                isFirstParameter = false;
            }
		    // The date is written as its wrapper formats it, without encoding. ChangePagingStyle
		    // receives its date arguments as strings and turns them back into dates with
		    // DateTime.TryParse.
		    if(Model.SearchCriteria.HasValue && (Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).CreateDateFrom.HasValue)
		    {
		        result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("CreateDateFrom={0}", (Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).CreateDateFrom);

                isFirstParameter = false;
            }
		    if(Model.SearchCriteria.HasValue && (Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).CreateDateTo.HasValue)
		    {
		        result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("CreateDateTo={0}", (Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).CreateDateTo);

                isFirstParameter = false;
            }
    
            // Parameters appear in the same order as the ChangePagingStyle parameters, though
            // binding by name does not depend on that order.
            return result.ToString();
		}
		
		/// <summary> Gets the Hyperlink. </summary>
        protected override String GetHyperLink()
        {
            // Only the DoNothing init action yields a link, and that link is the Index link; any
            // other init action, or a null model, returns null.
            String result = null;

            if(Model != null)
            {
                #region ACTION INDEX : ACTION LAND PAGE (WITH/WITHOUT PERSISTENCY)
                if(Model.InitAction == EvaluationSheetManagementInitActionEnum.DoNothing) { result = GetIndexHyperLink();  } 
                #endregion
            }

            return result;
        }        
		/// <summary>Tells if it is a mvc management (with index) or business view.</summary>
        protected override Boolean IsMvcManagement() {return true;}

        /// <summary>Gets page id to fetch business texts.</summary>
        protected override String GetPageId()
        {
            // Maps the current perspective to the page id used for business texts. A null model
            // falls back to the Default perspective's id, while a perspective other than the three
            // handled here leaves the result null.
            String result = null;

            if (Model != null)
            {
                if(Model.CurrentPerspective == EvaluationSheetManagementPerspectiveEnum.Default) { result = "10006562"; }
                else if(Model.CurrentPerspective == EvaluationSheetManagementPerspectiveEnum.LastModifiedEvaluationSheets) { result = "10006571"; }
                else if(Model.CurrentPerspective == EvaluationSheetManagementPerspectiveEnum.AllEvaluationSheets) { result = "10006580"; }
            }
            else {result = "10006562";}

            return result;
        }
		
        /// <summary>Gets package id to fetch business icons.</summary>
        protected override String GetPackageId()
        {
            // Uses the same ids as GetPageId with a "tendering." prefix, for example
            // "tendering.10006571" for LastModifiedEvaluationSheets. Unlike GetPageId, a null
            // model returns null here rather than the Default id.
            String result = null;

            if (Model != null)
            {
                if(Model.CurrentPerspective == EvaluationSheetManagementPerspectiveEnum.Default) { result = "tendering.10006562"; }
                else if(Model.CurrentPerspective == EvaluationSheetManagementPerspectiveEnum.LastModifiedEvaluationSheets) { result = "tendering.10006571"; }
                else if(Model.CurrentPerspective == EvaluationSheetManagementPerspectiveEnum.AllEvaluationSheets) { result = "tendering.10006580"; }
            }

            return result;
        }
		#endregion

		
		#region CONTROLLER ACTIONS
		#region CHANGE PAGING STYLE
/// <summary>Change Paging Style.</summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle( EvaluationSheetManagementPerspectiveEnum? perspective,  String docUniqueIdentifier,  String allWords2Search,  Int32? pageNumber,  Int64? startIdx,  Int64? endIdx,  Int32? currentPagingStyle,  Boolean? displayAdvancedParams,  EvaluationSheetIndexedSearchOrderParamDataContract? orderParam,  Boolean? searchExecuted,  String uniqueIdentifier,  String name,  String createDateFrom,  String createDateTo
) 
		{
			// Each argument is kept in a field because ProcessChangePagingStyleBoundArguments
			// takes no parameters and is handed to InitializeModel as a callback, so it can only
			// read the values from these fields.
			_currentPerspective = perspective;
			
			_changePagingStyleDocUniqueIdentifier = docUniqueIdentifier;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleUniqueIdentifier = uniqueIdentifier;
			_changePagingStyleName = name;
			// DateTime.TryParse follows the current culture. A null, empty or unparsable string
			// gives null instead of throwing, so a bad date only leaves that criterion empty.
			DateTime parsedChangePagingStyleCreateDateFrom;
            if (DateTime.TryParse(createDateFrom, out parsedChangePagingStyleCreateDateFrom))
            {
				_changePagingStyleCreateDateFrom = parsedChangePagingStyleCreateDateFrom;
            }
            else
            {
				_changePagingStyleCreateDateFrom = null;
            }			DateTime parsedChangePagingStyleCreateDateTo;
            if (DateTime.TryParse(createDateTo, out parsedChangePagingStyleCreateDateTo))
            {
				_changePagingStyleCreateDateTo = parsedChangePagingStyleCreateDateTo;
            }
            else
            {
				_changePagingStyleCreateDateTo = null;
            }

        
			// With model storage enabled, the existing model receives the arguments first and the
			// context URL is updated afterwards, so the update runs only once the model holds the
			// new values.
			if (ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();

				UpdateCurrentContextUrl();
			}

			// Without storage, the arguments reach the model only when it is created here, because
			// InitializeModel runs the copy callback. If storage is off and a model already
			// exists, neither branch runs and the arguments are not copied.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, ProcessChangePagingStyleBoundArguments);
                
             	//Set default screen label
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Evaluation Management"));
            }

			// The result stays EmptyResult when an Ajax request fails the credit check or the
			// before-action check, so such a request gets an empty response.
			ActionResult result = new EmptyResult();

			// The credit check comes first. The before-action hook, the internal action and the
			// after-action hook run only once it passes, and the internal action and after hook
			// run only if the before hook returned true.
			if (HasCreditsToPerformAction("EvaluationSheetManagement.ChangePagingStyle"))
			{
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					result = ChangePagingStyleInternal();

					ExecuteAfterActionMetaAction("ChangePagingStyle");                    
                    
                    // The view action is credited only when IsActionSuccesful reports success
                    // after the after-action hook has run, using the screen code prefixed to the
                    // action key.
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetManagement.ChangePagingStyle",  "EvaluationSheetManagement",  "BusinessLine");
                    }
				}
				else
				{
					// A failed before-action check and a failed credit check are handled the same
					// way apart from the message: non-Ajax requests re-render the full view with
					// the current model.
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");

					if (!Request.IsAjaxRequest())
					{
						// if its not an ajax request again we need to reinialize the elements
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
					// if its not an ajax request again we need to reinialize the elements
					InitializeElements();

					result = View(ViewName, Model);
				}
			}

			return result;
		}

		
        /// <summary>Change Paging Style.</summary>
        public ActionResult ChangePagingStyle() 
        {
            // The parameterless overload uses the Default perspective and passes null for
            // everything else. The null date strings fail TryParse, so every search value that
            // gets copied becomes null.
            return ChangePagingStyle( EvaluationSheetManagementPerspectiveEnum.Default,  null,  null,  null,  null,  null,  null,  null,  null,  null,  null,  null,  null,  null
);
        }

        

		
		/// <summary>
		/// Copies the ChangePagingStyle bound arguments to Model.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments() 
		{
			// Assigns every stored value, nulls included, so an argument left out of the request
			// clears the matching model value instead of keeping the earlier one. It requires
			// Model and SearchCriteria.Value to be set, since each line writes through them.
			Model.DocUniqueIdentifier.Value = _changePagingStyleDocUniqueIdentifier;
			((Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).AllWords2Search as StringValueWrapperBase).Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			(Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).StartIdx.Value = _changePagingStyleStartIdx;
			(Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			(Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			((Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).UniqueIdentifier as StringValueWrapperBase).Value = _changePagingStyleUniqueIdentifier;
			((Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).Name as StringValueWrapperBase).Value = _changePagingStyleName;
			(Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
			(Model.SearchCriteria.Value as EvaluationSheetIndexedSearchQueryParametersModelGenerated).CreateDateTo.Value = _changePagingStyleCreateDateTo;
		}
		#endregion
		#endregion
		#endregion
	}
}
