/*
 * Handles the GET entry point of the rides management screen. It copies the query-string search,
 * paging and ordering arguments into controller fields, builds or initializes the screen model,
 * and then writes those fields into the model's search criteria. The fields let
 * ProcessIndexBoundArguments, which takes no parameters, run later, either directly or as the
 * callback given to InitializeModel. Once the model is ready, the action proceeds only if the
 * credit check and the before-action meta action both pass. Otherwise a message is added, and a
 * non-Ajax request gets the view rendered again with the current model.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;

using System;
using System.Linq;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Services.Community.Contracts.Rides;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// A default generated controller for the MVC class {@link AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementModel}.
    /// {@link AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementModel}
    /// <description>No description provided.</description>
    /// </summary>
    /// <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementModel"/>
    public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<RidesManagementModel>
    {
        #region Attributes

        /// <summary>
        /// Holds the perspective from the request, or LastModified once a default is applied, and
        /// is used to pick the perspective when the model is constructed.
        /// </summary>
        private System.Nullable<RidesManagementPerspectiveEnum> _currentPerspective;
        /// <summary>
        /// ProcessIndexBoundArguments overrides Model.CurrentPerspective from this field only when
        /// it holds a value.
        /// </summary>
        private System.Nullable<RidesManagementPerspectiveEnum> _givenPerspective;

    /// <summary>
    /// These _index fields carry the raw Index arguments until ProcessIndexBoundArguments copies
    /// them into the model; they are overwritten on every call to Index.
    /// </summary>
    private string _indexAllWords2Search;
    private System.Nullable<int> _indexPageNumber;
    private System.Nullable<long> _indexStartIdx;
    private System.Nullable<long> _indexEndIdx;
    private System.Nullable<int> _indexCurrentPagingStyle;
    private System.Nullable<bool> _indexDisplayAdvancedParams;
    private System.Nullable<RidesSearchOrderParamDataContract> _indexOrderParam;
    private System.Nullable<bool> _indexSearchExecuted;
    private string _indexName;
    private string _indexDescription;
    private string _indexCategoryCode;
    private System.Nullable<System.DateTime> _indexPublishDateFrom;
    private System.Nullable<System.DateTime> _indexPublishDateTo;
    private System.Nullable<int> _indexTotalBuyersWaitingFrom;
    private System.Nullable<int> _indexTotalBuyersWaitingTo;
    private System.Nullable<int> _indexTotalBuyersWithRideFrom;
    private System.Nullable<int> _indexTotalBuyersWithRideTo;

        
        #endregion

        
        #region Index
        
        /// <summary>
        /// The action entry point. Please mark your Action method overrides as Marked to document they are marked for code generation. Enforces validations and perspective state initialization.
        /// [REQUEST_TYPE]{@link System.Web.Mvc.HttpVerbs#GET}
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(RidesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, RidesSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string categoryCode, string publishDateFrom, string publishDateTo, int? totalBuyersWaitingFrom, int? totalBuyersWaitingTo, int? totalBuyersWithRideFrom, int? totalBuyersWithRideTo)
        {
            // Every argument is captured before any model work, because both initialization paths
            // below read these fields rather than the parameters.
            _currentPerspective = perspective;

            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexName = name;
            _indexDescription = description;
            // An empty category code is stored as null, so "" and a missing value filter the same
            // way.
            _indexCategoryCode = String.IsNullOrEmpty(categoryCode) ? null : categoryCode;
            DateTime parsedFrom;
            // The dates arrive as strings and are parsed with the current culture; a null, empty
            // or unparseable value becomes null instead of raising an error, which leaves that
            // bound open.
            if (DateTime.TryParse(publishDateFrom, out parsedFrom))
            {
                _indexPublishDateFrom = parsedFrom;
            }
            else
            {
                _indexPublishDateFrom = null;
            }
            DateTime parsedTo;
            if (DateTime.TryParse(publishDateTo, out parsedTo))
            {
                _indexPublishDateTo = parsedTo;
            }
            else
            {
                _indexPublishDateTo = null;
            }
            _indexTotalBuyersWaitingFrom = totalBuyersWaitingFrom;
            _indexTotalBuyersWaitingTo = totalBuyersWaitingTo;
            _indexTotalBuyersWithRideFrom = totalBuyersWithRideFrom;
            _indexTotalBuyersWithRideTo = totalBuyersWithRideTo;
            
            // With model storage enabled, a new model is built on every Index request, replacing
            // any stored one.
            if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A request without a perspective falls back to LastModified here.
                Model = new RidesManagementModel(RidesManagementInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : RidesManagementPerspectiveEnum.LastModified);
                AfterModelInstanciation();
                
                InitializeModelAttributes();
                
                // Bound arguments are applied after attribute initialization and before
                // SetModelDefaultValues, so that order decides which values the model ends up
                // with.
                ProcessIndexBoundArguments();

                SetModelDefaultValues();
                
                // In order to ensure that the Context is always mantained, so that the recreation and fixing of corrupted sessions always can be performed,
                // the Url of the MVC context is set as the url of the first controller entered in the current context
                UpdateCurrentContextUrl();
            }

            // This path runs only when storage is disabled and no model exists yet. When storage
            // is disabled and a model already exists, neither branch runs and the new arguments
            // are not copied into it.
            if(!ModelStorageEnabled && Model == null)
            {
                if(_currentPerspective == null)
                {
                    _currentPerspective = RidesManagementPerspectiveEnum.LastModified;
                }
                
                // ProcessIndexBoundArguments is passed as a callback, so InitializeModel decides
                // when the arguments are applied.
                InitializeModel(true, () => ProcessIndexBoundArguments());

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Rides Management"));
            }
            
            // Starts as an empty result, so an Ajax request that fails either check below returns
            // nothing to render.
            ActionResult _indexInternalReturn = new EmptyResult();
            // The credit check keys on "RidesManagement.Index", while the credit recorded on
            // success uses ScreenCode plus ".RidesManagement.Index".
            if(HasCreditsToPerformAction("RidesManagement.Index"))
            {
                if(ExecuteBeforeActionMetaAction("Index"))
                {
                    // IndexInternal produces the real result; the after-action meta action runs
                    // whether or not it succeeded.
                    _indexInternalReturn = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    // A credit view is recorded only when the action reports success, so failed
                    // runs are not charged.
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RidesManagement.Index", "RidesManagement", "BusinessLine");
                    }                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");

                    // A non-Ajax request still gets the full page, with elements initialized and
                    // the failure message shown.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _indexInternalReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _indexInternalReturn = View(ViewName, Model);
                }
            }
            return _indexInternalReturn;
        }

        /// <summary>
        /// The action entry point with no arguments
        /// </summary>
        public ActionResult Index()
        {
            // Calling with no arguments is the same as an unfiltered first visit in the
            // LastModified perspective.
            return Index(RidesManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        
        /// <summary>
        /// Receives the action arguments to the action Index and sets their values into the model
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            if(_givenPerspective != null)
                Model.CurrentPerspective = _givenPerspective.Value;
            // Every criterion is assigned, including nulls, so a parameter left out of the request
            // clears that criterion instead of keeping an earlier value.
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _indexName;
            Model.SearchCriteria.Value.Description.Value = _indexDescription;
            Model.SearchCriteria.Value.CategoryCode.Value = _indexCategoryCode;
            Model.SearchCriteria.Value.PublishDateFrom.Value = _indexPublishDateFrom;
            Model.SearchCriteria.Value.PublishDateTo.Value = _indexPublishDateTo;
            Model.SearchCriteria.Value.TotalBuyersWaitingFrom.Value = _indexTotalBuyersWaitingFrom;
            Model.SearchCriteria.Value.TotalBuyersWaitingTo.Value = _indexTotalBuyersWaitingTo;
            Model.SearchCriteria.Value.TotalBuyersWithRideFrom.Value = _indexTotalBuyersWithRideFrom;
            Model.SearchCriteria.Value.TotalBuyersWithRideTo.Value = _indexTotalBuyersWithRideTo;
        }
        
        #endregion
    }
}
