/*
 * Handles a GET request that takes free-text, numeric, enum and date search criteria for credit
 * pack bulk deletion and turns them into a model and a rendered view. The request values are first
 * kept in per-request controller fields. When model storage is enabled, a fresh model is built and
 * those fields are copied into its search criteria. The action then runs only if the user has
 * enough credits and the before-action hook agrees. Credits are charged only after a successful
 * run. GetDeleteHyperLink rebuilds a relative link to this action from whatever criteria the model
 * currently holds.
 */
#region

using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Archive.Client;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Constants;
using AlneDex.Mvc.Community.Credits.Models;

#endregion

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    /// <summary>
    /// Base controller for working with the credit pack bulk actions
    /// </summary>
	public abstract partial class CreditPackBulkActionControllerGenerated : CommunityControllerBase<CreditPackBulkActionModel>
    {
        #region Action

        /// <summary>
        /// Action for creating new instance of the CreditPackBulkActionModel model.
        /// Returns view with CreditPackBulkAction model.
        /// </summary>	
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete(String allWords2Search, String exactPhrase2Search, String oneOrMoreWords2Search, String wordsToExclude2Search, String packName, String description, Int32? nrCreditsLower, Int32? nrCreditsUpper, Int32? packPrice, Int32? nrDaysLower, Int32? nrDaysUpper, CreditPackTypeDataContract? creditsType, BaseStateDataContract? status, String startDate, String endDate)
        {
            // The arguments are kept in fields rather than written to the model straight away,
            // because the model may not exist yet. ProcessDeleteBoundArguments reads them later,
            // once a model has been created.
            _deleteAllWords2Search = allWords2Search;
            _deleteExactPhrase2Search = exactPhrase2Search;
            _deleteOneOrMoreWords2Search = oneOrMoreWords2Search;
            _deleteWordsToExclude2Search = wordsToExclude2Search;
            _deletePackName = packName;
            _deleteDescription = description;
            _deleteNrCreditsLower = nrCreditsLower;
            _deleteNrCreditsUpper = nrCreditsUpper;
            _deletePackPrice = packPrice;
            _deleteNrDaysLower = nrDaysLower;
            _deleteNrDaysUpper = nrDaysUpper;
            _deleteCreditsType = creditsType;
            _deleteStatus = status;
            
            // DateTime.TryParse follows the current culture. A null, empty or unparseable string
            // such as "not-a-date" leaves the date criterion null instead of throwing.
            DateTime deleteStartDateAssignResult;
            
            if (DateTime.TryParse(startDate, out deleteStartDateAssignResult))
                _deleteStartDate = deleteStartDateAssignResult;
            else
                _deleteStartDate = null;
            DateTime deleteEndDateAssignResult;
            
            if (DateTime.TryParse(endDate, out deleteEndDateAssignResult))
                _deleteEndDate = deleteEndDateAssignResult;
            else
                _deleteEndDate = null;

            // When model storage is disabled, none of the block below runs and the captured
            // criteria are not copied into any model here.
            if (ModelStorageEnabled)
            {
				// The hooks and initializers run in a fixed order around construction.
				// ProcessDeleteBoundArguments needs the new Model, so it must follow the
				// constructor. SetModelDefaultValues runs only after the request criteria have
				// been copied in.
				BeforeModelInstanciation();
				// If no perspective is current, Default is used.
				Model = new CreditPackBulkActionModel(CreditPackBulkActionInitActionEnum.Delete, _currentPerspective ?? CreditPackBulkActionPerspectiveEnum.Default);
				AfterModelInstanciation();
				InitializeModelAttributes();
                ProcessDeleteBoundArguments();
				SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            
			
			// This result stays empty in two cases: an AJAX request that fails the credit check,
			// and one that fails the before-action check. In both cases only a message is added.
			ActionResult deleteResult = new EmptyResult();
			
			// The credit check uses the key without the ScreenCode prefix, while the charge below
			// prefixes it with ScreenCode.
			if (HasCreditsToPerformAction("CreditPackBulkAction.Delete"))
			{
				if (ExecuteBeforeActionMetaAction("Delete"))
				{
					// The after-action hook runs whenever DeleteInternal returns, whether or not
					// the action then counts as successful.
					deleteResult = DeleteInternal();
					ExecuteAfterActionMetaAction("Delete");
					
					// Credits are recorded only when the action reports success, so a failed run
					// still returns its view but costs nothing.
					if(IsActionSuccesful())
					{
						// The area name is read from the route data of the current request and
						// passed with the prefixed key and the controller name.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditPackBulkAction.Delete", "CreditPackBulkAction", ControllerContext.RequestContext.RouteData.Values["area"].ToString());
					}
				}
				else
				{
					// When the before-action hook refuses, a full request still gets the normal
					// view with the message. An AJAX request gets the empty result.
					AddExecuteBeforeActionFailedMessage("Delete");
					if(!Request.IsAjaxRequest())
					{
					    InitializeElements();
						deleteResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// The same fallback applies when the user lacks the credits for this action.
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					deleteResult = View(ViewName, Model);
				}
			}
			return deleteResult;
        }
        
        /// <summary>
        /// Internal action for creating new instance of the CreditPackBulkActionModel model.
        /// Virtual method. MAY be overridden in custom controller part which can be created manually, not generated.
        /// </summary>    
        protected virtual ActionResult DeleteInternal()
        {
            // InitModel can trigger a redirect, so the flag is checked immediately after it.
            InitModel();

            // Rendering a view while a redirect is pending would conflict with it, so an empty
            // result is returned instead.
            if (IsRequestBeingRedirected)
                return new EmptyResult();

            // A derived controller can set AvoidInitializingElements to skip element and
            // view-action setup. The view is still rendered either way.
            if (!AvoidInitializingElements)
            {
				InitializeElements();
				InitializeViewActions();
            }

            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Action for processing of all bound parameters. 
        /// Virtual method. MAY be overridden in custom controller part which can be created manually, not generated.
        /// </summary>    
        protected virtual void ProcessDeleteBoundArguments()
        {
            // This copies every captured criterion into the model, including nulls. A criterion
            // absent from the request therefore ends up with a null value rather than keeping any
            // earlier value.
            Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
            Model.SearchCriteria.Value.ExactPhrase2Search.Value = _deleteExactPhrase2Search;
            Model.SearchCriteria.Value.OneOrMoreWords2Search.Value = _deleteOneOrMoreWords2Search;
            Model.SearchCriteria.Value.WordsToExclude2Search.Value = _deleteWordsToExclude2Search;
            Model.SearchCriteria.Value.PackName.Value = _deletePackName;
            Model.SearchCriteria.Value.Description.Value = _deleteDescription;
            Model.SearchCriteria.Value.NrCreditsLower.Value = _deleteNrCreditsLower;
            Model.SearchCriteria.Value.NrCreditsUpper.Value = _deleteNrCreditsUpper;
            Model.SearchCriteria.Value.PackPrice.Value = _deletePackPrice;
            Model.SearchCriteria.Value.NrDaysLower.Value = _deleteNrDaysLower;
            Model.SearchCriteria.Value.NrDaysUpper.Value = _deleteNrDaysUpper;
            Model.SearchCriteria.Value.CreditsType.Value = _deleteCreditsType;
            Model.SearchCriteria.Value.Status.Value = _deleteStatus;
            Model.SearchCriteria.Value.StartDate.Value = _deleteStartDate;
            Model.SearchCriteria.Value.EndDate.Value = _deleteEndDate;
        }
        
        /// <summary>
        /// Returns the hyperlink of the Delete action.
        /// </summary> 
        protected virtual string GetDeleteHyperLink()
        {   
			// The link is relative and has no leading slash. It starts with the fixed area,
			// controller and action path.
			StringBuilder result = new StringBuilder();
			result.Append("Credits/CreditPackBulkAction/Delete"); 
			
            // Perspective is always written first and carries the '?'. For example, if only
            // NrCreditsLower is 5 and NrDaysUpper is 30, the result is
            // "Credits/CreditPackBulkAction/Delete?Perspective=<current
            // perspective>&NrCreditsLower=5&NrDaysUpper=30".
            result.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag starts false because the '?' has already been written. As a result, every
            // criterion appended below is preceded by '&'.
            bool isFirstQueryStringParameter = false;
				
            // Each criterion is added only when the search criteria wrapper exists and that
            // criterion holds a value. Missing criteria are simply left out of the link.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
			    result.Append(isFirstQueryStringParameter ? '?' : '&');
			    // Text and date values are URL encoded, so criteria containing '&', '=' or
			    // spaces are read back exactly as entered when the link is followed.
			    result.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
			    isFirstQueryStringParameter = false;
            }
            // This clause follows the same pattern as the free-text criterion above: it is escaped
            // with Uri.EscapeDataString before being appended.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ExactPhrase2Search.HasValue)
            {
			    result.Append(isFirstQueryStringParameter ? '?' : '&');
			    result.AppendFormat("ExactPhrase2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.ExactPhrase2Search)));
			    isFirstQueryStringParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OneOrMoreWords2Search.HasValue)
            {
			    result.Append(isFirstQueryStringParameter ? '?' : '&');
			    result.AppendFormat("OneOrMoreWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.OneOrMoreWords2Search)));
			    isFirstQueryStringParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.WordsToExclude2Search.HasValue)
            {
			    result.Append(isFirstQueryStringParameter ? '?' : '&');
			    result.AppendFormat("WordsToExclude2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.WordsToExclude2Search)));
			    isFirstQueryStringParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PackName.HasValue)
            {
			    result.Append(isFirstQueryStringParameter ? '?' : '&');
			    result.AppendFormat("PackName={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.PackName)));
			    isFirstQueryStringParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
            {
			    result.Append(isFirstQueryStringParameter ? '?' : '&');
			    result.AppendFormat("Description={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Description)));
			    isFirstQueryStringParameter = false;
            }
            // Integer criteria are appended without escaping, since their formatted text has no
            // characters that need it.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrCreditsLower.HasValue)
            {
			    result.Append(isFirstQueryStringParameter ? '?' : '&');
			    result.AppendFormat("NrCreditsLower={0}", Model.SearchCriteria.Value.NrCreditsLower);
			    isFirstQueryStringParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrCreditsUpper.HasValue)
            {
			    result.Append(isFirstQueryStringParameter ? '?' : '&');
			    result.AppendFormat("NrCreditsUpper={0}", Model.SearchCriteria.Value.NrCreditsUpper);
			    isFirstQueryStringParameter = false;
            }
            // The single price value is emitted under the same query name that the Delete action
            // binds as packPrice.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PackPrice.HasValue)
            {
			    result.Append(isFirstQueryStringParameter ? '?' : '&');
			    result.AppendFormat("PackPrice={0}", Model.SearchCriteria.Value.PackPrice);
			    isFirstQueryStringParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrDaysLower.HasValue)
            {
			    result.Append(isFirstQueryStringParameter ? '?' : '&');
			    result.AppendFormat("NrDaysLower={0}", Model.SearchCriteria.Value.NrDaysLower);
			    isFirstQueryStringParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrDaysUpper.HasValue)
            {
			    result.Append(isFirstQueryStringParameter ? '?' : '&');
			    result.AppendFormat("NrDaysUpper={0}", Model.SearchCriteria.Value.NrDaysUpper);
			    isFirstQueryStringParameter = false;
            }
            // AppendFormat writes an enum by its name, and the Delete action's enum parameter
            // binds it back from that name.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreditsType.HasValue)
            {
			    result.Append(isFirstQueryStringParameter ? '?' : '&');
			    result.AppendFormat("CreditsType={0}", Model.SearchCriteria.Value.CreditsType);
			    isFirstQueryStringParameter = false;
            }
            // The status criterion is emitted under the name that binds back to the status
            // parameter.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Status.HasValue)
            {
			    result.Append(isFirstQueryStringParameter ? '?' : '&');
			    result.AppendFormat("Status={0}", Model.SearchCriteria.Value.Status);
			    isFirstQueryStringParameter = false;
            }
            // Dates are formatted with the current culture and escaped. The Delete action parses
            // them back with DateTime.TryParse under the same culture.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartDate.HasValue)
            {
			    result.Append(isFirstQueryStringParameter ? '?' : '&');
			    result.AppendFormat("StartDate={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.StartDate)));
			    isFirstQueryStringParameter = false;
            }
            // The end date follows the same formatting and escaping as the start date.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndDate.HasValue)
            {
			    result.Append(isFirstQueryStringParameter ? '?' : '&');
			    result.AppendFormat("EndDate={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.EndDate)));
			    isFirstQueryStringParameter = false;
            }
			
			// The criteria are appended in the same order as the Delete action's parameters, so
			// the same model state always yields the same link.
			return result.ToString();
        }
        #endregion
    }
}
