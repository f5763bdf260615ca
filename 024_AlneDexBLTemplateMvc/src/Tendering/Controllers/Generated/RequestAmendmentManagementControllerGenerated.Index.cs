/*
 * Handles the GET Index action of the request amendment management screen by copying every
 * query-string argument into the controller's _index* fields and then building the model and
 * running the action. When model storage is enabled, a fresh model is always created for the Index
 * init action, its attributes are initialized, the stored arguments are applied, defaults are set
 * and the context URL is updated. When storage is disabled, a model is built only if none exists
 * yet, and ProcessIndexBoundArguments is handed in as the step that applies the arguments. The
 * action then runs only if the credit check and the before-action meta action both pass.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;

    using AlneDex.Services.Marketplace.Contracts.Tendering;

    using Fenlalio.CommonLibrary.Logger;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using System.ServiceModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    /// <summary>
    /// Controller class for the view Request Amendment.
    /// </summary>
    public abstract partial class RequestAmendmentManagementControllerGenerated :
				BusinessLineManagementControllerBase<RequestAmendmentManagementModel>
    {

#region Action Methods
               
        /// <summary>
        /// Action method that is called to perform action Index
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)] // HttpGet                
        public ActionResult Index(
                            RequestAmendmentManagementPerspectiveEnum? perspective , 
                            string docUniqueIdentifier , 
                            string allWords2Search , 
                            int? pageNumber , 
                            long? startIdx , 
                            long? endIdx , 
                            int? currentPagingStyle , 
                            bool? displayAdvancedParams , 
                            RequestAmendmentIndexedSearchOrderParamDataContract? orderParam , 
                            bool? searchExecuted , 
                            string uniqueIdentifier , 
                            string procedureRequestRef , 
                            string requestTitle , 
                            string createDateFrom , 
                            string createDateTo , 
                            RequestAmendmentStateDataContract? baseState )
        {
			
			// The raw perspective is kept as given, null included; a default is substituted later,
			// either when the model is constructed or in the storage-disabled branch.
			_currentPerspective = perspective;
			
			// Bound Arguments                            
            _indexDocUniqueIdentifier = docUniqueIdentifier;                 
            
            // Bound Arguments                            
            _indexAllWords2Search = allWords2Search;                 
            
            // Bound Arguments                            
            _indexPageNumber = pageNumber;                 
            
            // Bound Arguments                            
            _indexStartIdx = startIdx;                 
            
            // Bound Arguments                            
            _indexEndIdx = endIdx;                 
            
            // Bound Arguments                            
            _indexCurrentPagingStyle = currentPagingStyle;                 
            
            // Bound Arguments                            
            _indexDisplayAdvancedParams = displayAdvancedParams;                 
            
            // Bound Arguments                            
            _indexOrderParam = orderParam;                 
            
            // Bound Arguments                            
            _indexSearchExecuted = searchExecuted;                 
            
            // Bound Arguments                            
            _indexUniqueIdentifier = uniqueIdentifier;                 
            
            // Bound Arguments                            
            _indexProcedureRequestRef = procedureRequestRef;                 
            
            // Bound Arguments                            
            _indexRequestTitle = requestTitle;                 
            
            // Bound Arguments                        
            DateTime aDateTimeIndexCreateDateFromParse;
            // DateTime.TryParse uses the current culture, so the accepted date formats depend on
            // it.
            if (DateTime.TryParse( createDateFrom, out aDateTimeIndexCreateDateFromParse ) )
            {
                // A successful parse stores the parsed value, which later becomes the lower bound
                // of the creation-date search filter.
                _indexCreateDateFrom = aDateTimeIndexCreateDateFromParse;                 
            }
            else
            {
                // Null, empty or unparseable text such as "abc" gives null, so the filter is
                // dropped instead of the request failing.
                _indexCreateDateFrom = null;
            }
            
            // Bound Arguments                        
            DateTime aDateTimeIndexCreateDateToParse;
            // The upper creation-date bound is parsed the same way and independently of the lower
            // one, so either bound may be set alone.
            if (DateTime.TryParse( createDateTo, out aDateTimeIndexCreateDateToParse ) )
            {
                // A successful parse stores the value that ProcessIndexBoundArguments later copies
                // into CreateDateTo.
                _indexCreateDateTo = aDateTimeIndexCreateDateToParse;                 
            }
            else
            {
                // As with the lower bound, bad or missing input clears the filter rather than
                // raising an error.
                _indexCreateDateTo = null;
            }
            
            // Bound Arguments                            
            _indexBaseState = baseState;                 
            
              // Is inside Model Storage Scope
              if (ModelStorageEnabled)
              {
                  // Hook that runs before the model is replaced, so it still sees the previous
                  // Model value.
                  BeforeModelInstanciation();

                    // The perspective is cast through int; when none was given,
                    // LastModifiedRequestAmendments is used.
                    Model = new RequestAmendmentManagementModel(
                            RequestAmendmentManagementInitActionEnum.Index,
                            ( RequestAmendmentManagementPerspectiveEnum ) ( _currentPerspective.HasValue ? ( int ) _currentPerspective.Value : ( int )RequestAmendmentManagementPerspectiveEnum.LastModifiedRequestAmendments ) );


                    // Hook that runs once the new model exists but before any of its attributes or
                    // arguments are filled in.
                    AfterModelInstanciation();
                    

					// Initializes any instance that is part of the model tree that needs to be initialized
                    InitializeModelAttributes();
                        
					// This must follow InitializeModelAttributes, because it writes through
					// Model.SearchCriteria.Value and the other wrappers, which need to exist
					// first. It runs before SetModelDefaultValues.
					ProcessIndexBoundArguments();
                    
					// Set all of the model's default params values.
                    SetModelDefaultValues();
                    
                    // This runs last, after the model holds the bound arguments and default
                    // values.
                    UpdateCurrentContextUrl();
              }
            
            // This section gets enabled if ModelStorage is disabled and model is null
            if (!ModelStorageEnabled && Model == null)
			{
                // If no perspective is encountered, setting default value;
                if ( ! _currentPerspective.HasValue ) {
					// Only the storage-disabled path assigns the default here. The storage-enabled
					// path leaves _currentPerspective null and defaults only inside the model
					// constructor call.
					_currentPerspective = RequestAmendmentManagementPerspectiveEnum.LastModifiedRequestAmendments;
				}
				// The bound-argument processor is passed as a callback, so the arguments are
				// applied within the model initialization rather than afterwards.
				InitializeModel( true, ProcessIndexBoundArguments );
				// The page name is set only on this path, from the screen label looked up with
				// ScreenCode and the given sentence.
				Model.CurrentPageName = new StringValueWrapper( GetScreenLabelSentenceValue( ScreenCode, "Procedure Requests Management" ) ); 	
			}
            
            // EmptyResult stays the result for AJAX requests that fail the credit check or the
            // before-action step, so they get no view.
            ActionResult actionResult = new EmptyResult();
            // The credit key is the fixed string "RequestAmendmentManagement.Index", while the
            // credit recorded on success is prefixed with ScreenCode.
            if (HasCreditsToPerformAction("RequestAmendmentManagement.Index"))
            {
                // Do before action in case it fails.
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    // IndexInternal produces the actual result and reads the model prepared above.
                    actionResult = IndexInternal();

                    // The after-action meta action runs whenever IndexInternal returns, whether or
                    // not the action succeeded.
                    ExecuteAfterActionMetaAction("Index");

                    // Only adds a credit if the action was sucessful, messages will still be displayed
                    if (IsActionSuccesful())
                    {
                        // A view credit is recorded only when IsActionSuccesful reports success,
                        // so failed attempts are not counted.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAmendmentManagement.Index", "RequestAmendmentManagement", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is queued in every case, and only non-AJAX requests go
                    // on to render a view showing it.
                    AddExecuteBeforeActionFailedMessage("Index");

                    // If its an ajax request, will return action without partial model
                    if (!Request.IsAjaxRequest())
                    {
                        // Initialize the new UI elements related with UI Validations
                        ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this).InitializeElements();
                        // InitializeElements runs before View, so the validation UI elements exist
                        // when the view renders with the current model.
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
				// Add insufficient credits message
				AddCreditsInsufficientMessage();

                // Build the model so that we can display the correct messages in all cases
                if (!Request.IsAjaxRequest())
                {
                    // Initialize the new UI elements related with UI Validations
                    ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this).InitializeElements();

                    // The view is built from whatever model exists at this point, so the
                    // insufficient-credit message can still be shown.
                    actionResult = View(ViewName, Model);
                }
            }

            // This is either the IndexInternal result, a full view carrying messages, or an empty
            // result for AJAX requests.
            return actionResult;
        }
        
        /// <summary>
        /// Action method that is called to perform action Index
        /// </summary>
        /// <returns></returns>
        public ActionResult Index()
        {
            // The parameterless overload forwards LastModifiedRequestAmendments explicitly and
            // null for every other argument. The two date strings are therefore null, TryParse
            // fails, and both date filters end up null.
            return Index( RequestAmendmentManagementPerspectiveEnum.LastModifiedRequestAmendments , 
                        (string) null , 
                        (string) null , 
                        (int?) null , 
                        (long?) null , 
                        (long?) null , 
                        (int?) null , 
                        (bool?) null , 
                        (RequestAmendmentIndexedSearchOrderParamDataContract?) null , 
                        (bool?) null , 
                        (string) null , 
                        (string) null , 
                        (string) null , 
                        (string) null , 
                        (string) null , 
                        (RequestAmendmentStateDataContract?) null  ) ;
        }
        #endregion Action Methods                

        #region Process Bound Arguments
        
        /// <summary>
        /// Method to process the bound arguments for the index action.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {			
            // Perspective                                
            if ( _givenPerspective.HasValue )
            {
                // The model's perspective is overwritten only when _givenPerspective has a value.
                // Otherwise the perspective chosen when the model was built is kept. The
                // assignments below copy every stored argument as is, nulls included, so an
                // omitted argument clears the matching model value.
                Model.CurrentPerspective = _givenPerspective.Value;
            }

            // Arguments                                
            Model.DocUniqueIdentifier.Value = _indexDocUniqueIdentifier;
            
            // Arguments                                
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            
            // Arguments                                
            Model.PageNumber.Value = _indexPageNumber;
            
            // Arguments                                
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            
            // Arguments                                
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            
            // Arguments                                
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            
            // Arguments                                
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            
            // Arguments                                
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            
            // Arguments                                
            Model.SearchExecuted.Value = _indexSearchExecuted;
            
            // Arguments                                
            Model.SearchCriteria.Value.UniqueIdentifier.Value = _indexUniqueIdentifier;
            
            // Arguments                                
            Model.SearchCriteria.Value.ProcedureRequestRef.Value = _indexProcedureRequestRef;
            
            // Arguments                                
            Model.SearchCriteria.Value.RequestTitle.Value = _indexRequestTitle;
            
            // Arguments                                
            Model.SearchCriteria.Value.CreateDateFrom.Value = _indexCreateDateFrom;
            
            // Arguments                                
            Model.SearchCriteria.Value.CreateDateTo.Value = _indexCreateDateTo;
            
            // Arguments                                
            Model.SearchCriteria.Value.BaseState.Value = _indexBaseState;
		}        
        #endregion Process Bound Arguments                
    }
} 
