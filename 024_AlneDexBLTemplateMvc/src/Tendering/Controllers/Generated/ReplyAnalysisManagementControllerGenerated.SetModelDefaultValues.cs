/*
 * Drives the reply-analysis management screen: the GET Index action takes query-string search
 * arguments, and PrintPDF takes posted form data. Index stores its arguments in private fields. It
 * then builds the model, copies those fields into it through ProcessIndexBoundArguments, and fills
 * any values still missing in SetModelDefaultValues. That order matters, because
 * InitializeModelAttributes must create SearchCriteria before anything writes into it. Both
 * actions share one gate: a credit check, a before-meta-action, the internal action, an
 * after-meta-action, and then a view credit only on success. When the gate fails, a message is
 * added and the view is rendered, but only for non-Ajax requests.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Configuration;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    //business line specific behaviour
    public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ReplyAnalysisManagementModel>
    {
		#region 'Default Values Definitions'
		
		#region 'Method to set default Values for ReplyAnalysisManagementModel'
		
		/// <summary>
		/// Sets a value only where the model has none, so values bound from the request survive.
		/// Note that StartIndex and EndIndex here are model-level nodes, separate from
		/// SearchCriteria.StartIdx and SearchCriteria.EndIdx set by the bound arguments.
		/// </summary>
		protected override void SetModelDefaultValues()
        {
			if (!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value =false;
            }
			if (!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value =0;
            }
			if (!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value =false;
            }
			if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value =false;
            }
			if (!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value =1;
            }
			if (!Model.EndIndex.HasValue)
            {
                // Int32.Parse throws if the DefaultGridPageSize app setting is absent or not an
                // integer, so that setting must exist in configuration.
                Model.EndIndex.Value =Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
			if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value =0;
            }
			// This dereferences SearchCriteria.Value, which InitializeModelAttributes has already
			// created. The default ordering is picked from the string name of the current
			// perspective.
			if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value =GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }
		
		#endregion
        #endregion
        /// <summary>
        /// Replaces the search criteria with a fresh instance, so any earlier criteria on the model
        /// are discarded. It must run before ProcessIndexBoundArguments, which writes into
        /// SearchCriteria.Value.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
			
			Model.SearchCriteria.Value = new ReplyAnalysisIndexedSearchQueryParametersModel();
            
            #region Custom Queries Code
	    	// The custom query result rows and column trees each get their child collections
	    	// initialized here, so later code can add nodes without null checks.
	    	Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();

			#endregion
		}
		
		//This method should return a generated Model
        protected override ReplyAnalysisManagementModel CreateModel()
        {
            
			// Unlike the storage-enabled Index path, this passes _currentPerspective without
			// defaulting it to LastModifiedReplyAnalysiss.
			return new ReplyAnalysisManagementModel(ReplyAnalysisManagementInitActionEnum.Index,_currentPerspective);
        }
		
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(ReplyAnalysisManagementPerspectiveEnum? perspective, String allWords2Search , Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, ReplyAnalysisIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String reference, String buyerDossierUniqueIdentifier, String createDateFrom, String createDateTo)
        {
			
    		// The arguments are kept in fields because ProcessIndexBoundArguments takes no
    		// parameters and is handed to InitializeModel as a callback.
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
            
            _indexBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            
            DateTime createDateFromTemp;
            
                // DateTime.TryParse uses the current culture. A null, empty or unparsable date
                // yields null, which drops that filter silently rather than raising an error.
                if(DateTime.TryParse(createDateFrom, out createDateFromTemp))
                {
                    _indexCreateDateFrom = createDateFromTemp;
                }
                else
                {
                    _indexCreateDateFrom = null;
                }    
            DateTime createDateToTemp;
            
                if(DateTime.TryParse(createDateTo, out createDateToTemp))
                {
                    _indexCreateDateTo = createDateToTemp;
                }
                else
                {
                    _indexCreateDateTo = null;
                }  
            
            // With model storage enabled, the model is rebuilt on every request. A missing
            // perspective falls back to LastModifiedReplyAnalysiss, and then attribute creation,
            // argument binding and defaults run in that order.
            if (ModelStorageEnabled)
            {  
                this.BeforeModelInstanciation();
                Model = new ReplyAnalysisManagementModel(ReplyAnalysisManagementInitActionEnum.Index, _currentPerspective.HasValue ? (ReplyAnalysisManagementPerspectiveEnum) _currentPerspective.Value : ReplyAnalysisManagementPerspectiveEnum.LastModifiedReplyAnalysiss);
                this.AfterModelInstanciation();
                
				this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                
				// The context URL is refreshed only after the model holds its final bound and
				// defaulted values.
				this.UpdateCurrentContextUrl();
            }

            // With storage disabled, a model is built only when none exists. An existing Model is
            // reused and the request arguments are not copied into it.
            if (ModelStorageEnabled == false && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = ReplyAnalysisManagementPerspectiveEnum.LastModifiedReplyAnalysiss;
                }
                
                // The binding step is passed as a callback, so the request arguments reach the
                // model during its initialization.
                this.InitializeModel(true, this.ProcessIndexBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Reply Analysis Management"));
            }

            // EmptyResult stays the result for Ajax requests that fail the credit or before-action
            // checks, since only non-Ajax requests get a view.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ReplyAnalysisManagement.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = this.IndexInternal();

                    this.ExecuteAfterActionMetaAction("Index");
                    // Credits for the view are recorded only when the action is reported
                    // successful, not merely when it ran.
                    if(this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAnalysisManagement.Index", "ReplyAnalysisManagement", "BusinessLine");
                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage("Index");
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
        /// This overload forwards to the full Index with the LastModifiedReplyAnalysiss perspective
        /// and every other argument null. Each bound model value is therefore written as null.
        /// </summary>
        public ActionResult Index()
        {
            return Index(ReplyAnalysisManagementPerspectiveEnum.LastModifiedReplyAnalysiss, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        
        /// <summary>
        /// Every argument is copied unconditionally, including nulls, which overwrite what the
        /// model held. In the storage-enabled path, SetModelDefaultValues runs afterwards and sees
        /// these bound values.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // This reads _givenPerspective, a separate field from the _currentPerspective set by
            // Index, and applies it only when it is non-null.
            if (_givenPerspective != null)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }
			
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
                        
            Model.PageNumber.Value = _indexPageNumber;
                        
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
                        
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
                        
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
                        
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
                        
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
                        
            Model.SearchExecuted.Value = _indexSearchExecuted;
                        
            Model.SearchCriteria.Value.Reference.Value = _indexReference;
                        
            Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = _indexBuyerDossierUniqueIdentifier;
                        
            Model.SearchCriteria.Value.CreateDateFrom.Value = _indexCreateDateFrom;
                        
            Model.SearchCriteria.Value.CreateDateTo.Value = _indexCreateDateTo;
                        
        }
        
		
    public ActionResult PrintPDF(FormCollection frmData)
    {
       
        
        // Without storage, a request arriving with no model gets a default one first, so the form
        // values below have nodes to land in.
        if (ModelStorageEnabled == false && this.Model == null)
        {
            this.InitializeModel();
        }
        
        
        // Posted form values are pushed into the model before the credit check, so even a rejected
        // request re-renders the view with the user's input.
        this.UpdateValueNodes(frmData);
        
        //!<MainFormUpdateReferenceDataVersionNorm> 
		MainFormUpdateReferenceDataVersionNorm();
        //!</MainFormUpdateReferenceDataVersionNorm> 
        
        
        ActionResult result = new EmptyResult();
        if (this.HasCreditsToPerformAction("ReplyAnalysisManagement.PrintPDF"))
        {
            if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
            {
                // The internal action receives the same form data that already updated the model.
                result = this.PrintPDFInternal(frmData);
                this.ExecuteAfterActionMetaAction("PrintPDF");
                if(this.IsActionSuccesful())
                {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAnalysisManagement.PrintPDF", "ReplyAnalysisManagement", "BusinessLine");
                }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("PrintPDF");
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
        /// By default this only re-renders the current view with the updated model.
        /// InitializeElements runs first so the view has its supporting elements.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
		
		
        /// <summary>
        /// An overridable hook that does nothing here.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            
        }

        //!<MainFormUpdateReferenceDataMethod> 
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            
		}
		//!</MainFormUpdateReferenceDataMethod> 
       
        
        //!<MainFormExtensibleAttributesUpdater>
        private void MainFormExtensibleAttributesUpdate()
        {
            
        }
		//!</MainFormExtensibleAttributesUpdater> 

    }
}
