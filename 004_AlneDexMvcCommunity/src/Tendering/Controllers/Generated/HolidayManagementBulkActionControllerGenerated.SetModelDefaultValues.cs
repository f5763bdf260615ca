/*
 * Drives a holiday bulk-action screen through two entry points. A GET Delete action copies
 * query-string search and paging arguments into the model, and a PrintPDF post refreshes the model
 * from form data before rendering. Both run the same gate: a credit check, a before-action hook,
 * the action body, an after-action hook, and a credit charge only when the action reports success.
 * When model storage is enabled, Delete rebuilds the model in a fixed order: construct it,
 * initialize its child nodes, apply the bound arguments, then fill the remaining defaults. Query
 * arguments reach ProcessDeleteBoundArguments through the private _delete fields set at the top of
 * Delete.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Controllers;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using TreeModelNameSpace = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Configuration;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class HolidayManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.HolidayManagementBulkActionModel>
    {
        /// <summary>
        /// Fills only those model values whose HasValue is false, so anything already set by
        /// ProcessDeleteBoundArguments or earlier binding is kept. Paging starts at StartIndex 1
        /// and PageNumber 0, and ordering defaults to NoOrder.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = false;
            }
            if (!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            if (!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }
            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            if (!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue)
            {
                // The page size comes from the DefaultGridPageSize app setting; for a setting of
                // "20" the first page covers indexes 1 to 20. int.Parse throws if the setting is
                // absent or is not a whole number.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
            // Reads through SearchCriteria.Value, so InitializeModelAttributes must have assigned
            // it first or this line fails with a null reference.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract.NoOrder;
            }
        }
        /// <summary>
        /// Creates the empty containers the other steps write into: the search-criteria model and
        /// three node collections, for custom query rows, custom query columns and selected holiday
        /// ids held as Int64 nodes. Each collection gets InitializeChildNodes right after
        /// construction, before anything adds to it.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Tendering.Models.HolidayIndexedSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
            Model.HolidaysSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            Model.HolidaysSelected.Value.InitializeChildNodes();
        }
        
        
        /// <summary>
        /// Posted form data is applied to the model before the credit and hook gate runs, so the
        /// hooks and PrintPDFInternal see the submitted values.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // Without model storage, the model exists only if it is built here, and
            // UpdateValueNodes below needs it.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // Stays an EmptyResult for Ajax requests that fail the credit check or the
            // before-action hook, so only full-page requests get the view with the failure
            // message.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("HolidayManagementBulkAction.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = PrintPDFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    // Credits are charged only after the after-action hook, and only if the action
                    // counted as successful; the charge key is the screen code followed by
                    // ".HolidayManagementBulkAction.PrintPDF".
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HolidayManagementBulkAction.PrintPDF", "HolidayManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }            
            }
            return result;
        }
        /// <summary>
        /// The default body rebuilds the view elements and renders the current view with the model;
        /// overriding it changes what PrintPDF returns when the gate passes.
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
        {
        }
        
        
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Builds the model in Delete mode with the current perspective, which stays null unless
        /// Delete has stored one.
        /// </summary>
        protected override AlneDex.Mvc.Community.Tendering.Models.HolidayManagementBulkActionModel CreateModel()
        {
            return new AlneDex.Mvc.Community.Tendering.Models.HolidayManagementBulkActionModel(AlneDex.Mvc.Community.Tendering.Models.HolidayManagementBulkActionInitActionEnum.Delete, _currentPerspective);
        }
        /// <summary>
        /// GET entry point; every argument is optional and comes from the query string. Values are
        /// parked in the _delete fields first because ProcessDeleteBoundArguments copies them into
        /// the model only after the model and its child nodes exist.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete(AlneDex.Mvc.Community.Tendering.Models.HolidayManagementBulkActionPerspectiveEnum? perspective, 
			String allWords2Search, 
			int? pageNumber, 
			long? startIdx, 
			long? endIdx, 
			int? currentPagingStyle, 
			bool? displayAdvancedParams, 
			AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract? orderParam, 
			bool? searchExecuted, 
			String publicHolidayId, 
			String name, 
			String countryCode, 
			String publisDateTo, 
			String modificationDateFrom)
        {
        
		
            _currentPerspective = perspective;
            _deleteAllWords2Search = allWords2Search;
            _deletePageNumber = pageNumber;
            _deleteStartIdx = startIdx;
            _deleteEndIdx = endIdx;
            _deleteCurrentPagingStyle = currentPagingStyle;
            _deleteDisplayAdvancedParams = displayAdvancedParams;
            _deleteOrderParam = orderParam;
            _deleteSearchExecuted = searchExecuted;
            _deletePublicHolidayId = publicHolidayId;
            _deleteName = name;
            // A null or empty country code is stored as null, the same as an absent one.
            _deleteCountryCode = countryCode == null || countryCode.Equals(String.Empty) ? null : countryCode;
            // DateTime.Parse throws on null or unparsable text, and the catch turns that into a
            // null date; for example, "abc" leaves the date filter unset rather than failing the
            // request.
            try
            {
                _deletePublisDateTo = DateTime.Parse(publisDateTo);
            }
            catch 
            {
                _deletePublisDateTo = null;
            }
            try
            {
                _deleteModificationDateFrom = DateTime.Parse(modificationDateFrom);
            }
            catch 
            {
                _deleteModificationDateFrom = null;
            }
            // When model storage is disabled this block is skipped, and the bound arguments are
            // not applied to the model here.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
			
                Model = new AlneDex.Mvc.Community.Tendering.Models.HolidayManagementBulkActionModel(AlneDex.Mvc.Community.Tendering.Models.HolidayManagementBulkActionInitActionEnum.Delete, _currentPerspective.GetValueOrDefault());  
            
                this.AfterModelInstanciation();
                
                // Must come before ProcessDeleteBoundArguments, which writes into
                // SearchCriteria.Value and would otherwise dereference null.
                this.InitializeModelAttributes();
                

                this.ProcessDeleteBoundArguments();
				
				// Runs after the bound arguments so that defaults fill only what the query string
				// left unset; for example, a request with pageNumber=3 keeps 3, while one without
				// it gets 0.
				this.SetModelDefaultValues();
				
                this.UpdateCurrentContextUrl();
            }
            
            // This is the same gate as PrintPDF, but under the Delete credit key and hook name,
            // with DeleteInternal producing the result.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("HolidayManagementBulkAction.Delete"))
            {
                if (this.ExecuteBeforeActionMetaAction("Delete"))
                {
                    result = DeleteInternal();
                    this.ExecuteAfterActionMetaAction("Delete");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HolidayManagementBulkAction.Delete", "HolidayManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Delete");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }            
            }
            return result;
        }
        
        /// <summary>
        /// Copies each stored argument, null ones included, onto the model and its search criteria,
        /// overwriting whatever those nodes held. Because the method is virtual, a subclass can
        /// change how the arguments map onto the model.
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
            this.Model.PageNumber.Value = _deletePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
            this.Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
            this.Model.SearchExecuted.Value = _deleteSearchExecuted;
            this.Model.SearchCriteria.Value.PublicHolidayId.Value = _deletePublicHolidayId;
            this.Model.SearchCriteria.Value.Name.Value = _deleteName;
            this.Model.SearchCriteria.Value.CountryCode.Value = _deleteCountryCode;
            this.Model.SearchCriteria.Value.PublisDateTo.Value = _deletePublisDateTo;
            this.Model.SearchCriteria.Value.ModificationDateFrom.Value = _deleteModificationDateFrom;
        }
        
    }

}
