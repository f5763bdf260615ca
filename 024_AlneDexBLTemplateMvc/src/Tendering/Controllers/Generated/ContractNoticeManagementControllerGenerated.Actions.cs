using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;

using MVCLibConst = Fenlalio.CommonLibrary.MvcLib.Constants;
using CommonConst = Fenlalio.CommonLibrary.Common.Constants;
using BaseConst = Fenlalio.CommonLibrary.MvcBase.Common.Constants;
using CommonDataContracts = Fenlalio.CommonLibrary.Services.Contracts.DataContracts;

using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ControlWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Meta.MetaActions;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.ControlWrapperProviders;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Results;

using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.WebApplicationConfig;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Meta.Validation;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Meta.MetaActions;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using MVCHelpers = Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Attributes;

using ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Contracts.DataContracts.Tendering.Common;
using AlneDex.Services.Contracts.DataContracts.Tendering.Contracts;
using AlneDex.Services.Contracts.DataContracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.DataContracts.Tendering.Common;
using AlneDex.BLTemplate.Services.Contracts.DataContracts.Tendering.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts.Tendering;

using ReferenceDataClient = Fenlalio.ReferenceData.Mvc.ReferenceData;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// MVC controller
	/// </summary>
    /// <remarks>Generated class, do not edit!</remarks>
	public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<ContractNoticeManagementModel>
	{
        #region Actions
        
         #region AdvancedSearchAjax

        /// <summary>
	    /// Run a search for contract notification items of given type (AJAX)
	    /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(ContractNoticeManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle,
            bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string requestReference, string requestName, string requestDescription,
            string mainCategory, string mainCategoryText, string region, int? requestStatus, string market, string publishDateFrom, string publishDateTo, string repliesDeadlineFrom, string repliesDeadlineTo, string publishDateDrFrom, string publishDateDrTo, string publishDateJoueFrom, string publishDateJoueTo, string estimatedOpeningDateFrom, string estimatedOpeningDateTo)
        {
            _currentPerspective = perspective;
	        this._advancedSearchAjaxAllWords2Search = allWords2Search;
	        this._advancedSearchAjaxPageNumber = pageNumber;
	        this._advancedSearchAjaxStartIdx = startIdx;
	        this._advancedSearchAjaxEndIdx = endIdx;
	        this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
	        this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
	        this._advancedSearchAjaxOrderParam = orderParam;
	        this._advancedSearchAjaxSearchExecuted = searchExecuted;
	        this._advancedSearchAjaxRequestReference = requestReference;
	        this._advancedSearchAjaxRequestName = requestName;
	        this._advancedSearchAjaxRequestDescription = requestDescription;
	        this._advancedSearchAjaxMainCategory = mainCategory;
	        this._advancedSearchAjaxMainCategoryText = mainCategoryText;
	        this._advancedSearchAjaxRegion = region;
	        this._advancedSearchAjaxRequestStatus = requestStatus;
	        this._advancedSearchAjaxMarket = market;
	        DateTime publishDateFrom_temp;
	        if (DateTime.TryParse(publishDateFrom, out publishDateFrom_temp))
	        {   
	            this._advancedSearchAjaxPublishDateFrom = (DateTime?)publishDateFrom_temp;
	        }
	        else
	        {
	            this._advancedSearchAjaxPublishDateFrom = null;
	        }
	        DateTime publishDateTo_temp;
	        if (DateTime.TryParse(publishDateTo, out publishDateTo_temp))
	        {   
	            this._advancedSearchAjaxPublishDateTo = (DateTime?)publishDateTo_temp;
	        }
	        else
	        {
	            this._advancedSearchAjaxPublishDateTo = null;
	        }
	        DateTime repliesDeadlineFrom_temp;
	        if (DateTime.TryParse(repliesDeadlineFrom, out repliesDeadlineFrom_temp))
	        {   
	            this._advancedSearchAjaxRepliesDeadlineFrom = (DateTime?)repliesDeadlineFrom_temp;
	        }
	        else
	        {
	            this._advancedSearchAjaxRepliesDeadlineFrom = null;
	        }
	        DateTime repliesDeadlineTo_temp;
	        if (DateTime.TryParse(repliesDeadlineTo, out repliesDeadlineTo_temp))
	        {   
	            this._advancedSearchAjaxRepliesDeadlineTo = (DateTime?)repliesDeadlineTo_temp;
	        }
	        else
	        {
	            this._advancedSearchAjaxRepliesDeadlineTo = null;
	        }
	        DateTime publishDateDrFrom_temp;
	        if (DateTime.TryParse(publishDateDrFrom, out publishDateDrFrom_temp))
	        {   
	            this._advancedSearchAjaxPublishDateDrFrom = (DateTime?)publishDateDrFrom_temp;
	        }
	        else
	        {
	            this._advancedSearchAjaxPublishDateDrFrom = null;
	        }
	        DateTime publishDateDrTo_temp;
	        if (DateTime.TryParse(publishDateDrTo, out publishDateDrTo_temp))
	        {   
	            this._advancedSearchAjaxPublishDateDrTo = (DateTime?)publishDateDrTo_temp;
	        }
	        else
	        {
	            this._advancedSearchAjaxPublishDateDrTo = null;
	        }
	        DateTime publishDateJoueFrom_temp;
	        if (DateTime.TryParse(publishDateJoueFrom, out publishDateJoueFrom_temp))
	        {   
	            this._advancedSearchAjaxPublishDateJoueFrom = (DateTime?)publishDateJoueFrom_temp;
	        }
	        else
	        {
	            this._advancedSearchAjaxPublishDateJoueFrom = null;
	        }
	        DateTime publishDateJoueTo_temp;
	        if (DateTime.TryParse(publishDateJoueTo, out publishDateJoueTo_temp))
	        {   
	            this._advancedSearchAjaxPublishDateJoueTo = (DateTime?)publishDateJoueTo_temp;
	        }
	        else
	        {
	            this._advancedSearchAjaxPublishDateJoueTo = null;
	        }
	        DateTime estimatedOpeningDateFrom_temp;
	        if (DateTime.TryParse(estimatedOpeningDateFrom, out estimatedOpeningDateFrom_temp))
	        {   
	            this._advancedSearchAjaxEstimatedOpeningDateFrom = (DateTime?)estimatedOpeningDateFrom_temp;
	        }
	        else
	        {
	            this._advancedSearchAjaxEstimatedOpeningDateFrom = null;
	        }
	        DateTime estimatedOpeningDateTo_temp;
	        if (DateTime.TryParse(estimatedOpeningDateTo, out estimatedOpeningDateTo_temp))
	        {   
	            this._advancedSearchAjaxEstimatedOpeningDateTo = (DateTime?)estimatedOpeningDateTo_temp;
	        }
	        else
	        {
	            this._advancedSearchAjaxEstimatedOpeningDateTo = null;
	        }

            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ContractNoticeManagement.AdvancedSearchAjax"))
            {
              if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
              {
                result = this.AdvancedSearchAjaxInternal();
                this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                
                if (IsActionSuccesful())
                {
                    MVCHelpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.AdvancedSearchAjax", "ContractNoticeManagement",  "BusinessLine");
                }
              }
              else
              {
                AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    result = View(this.ViewName,this.Model);
                }
              }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    result = View(this.ViewName,this.Model);
                }
            }
            
            return result;            
        }
        public ActionResult AdvancedSearchAjax()
        {
            return this.AdvancedSearchAjax(ContractNoticeManagementPerspectiveEnum.Default, default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract?), default(bool?), default(string), default(string), default(string), default(string), default(string), default(string), default(int?), default(string), default(string), default(string), default(string), default(string), default(string), default(string), default(string), default(string), default(string), default(string));
        }
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
	        this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
	        this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
	        this.Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
	        this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
	        this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
	        this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
	        this.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
	        this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
	        this.Model.SearchCriteria.Value.RequestReference.Value = this._advancedSearchAjaxRequestReference;
	        this.Model.SearchCriteria.Value.RequestName.Value = this._advancedSearchAjaxRequestName;
	        this.Model.SearchCriteria.Value.RequestDescription.Value = this._advancedSearchAjaxRequestDescription;
	        this.Model.SearchCriteria.Value.MainCategory.Value = this._advancedSearchAjaxMainCategory;
	        this.Model.MainCategoryText.Value = this._advancedSearchAjaxMainCategoryText;
	        this.Model.SearchCriteria.Value.Region.Value = this._advancedSearchAjaxRegion;
	        this.Model.SearchCriteria.Value.RequestStatus.Value = this._advancedSearchAjaxRequestStatus;
	        this.Model.SearchCriteria.Value.Market.Value = this._advancedSearchAjaxMarket;
	        this.Model.SearchCriteria.Value.PublishDateFrom.Value = this._advancedSearchAjaxPublishDateFrom;
	        this.Model.SearchCriteria.Value.PublishDateTo.Value = this._advancedSearchAjaxPublishDateTo;
	        this.Model.SearchCriteria.Value.RepliesDeadlineFrom.Value = this._advancedSearchAjaxRepliesDeadlineFrom;
	        this.Model.SearchCriteria.Value.RepliesDeadlineTo.Value = this._advancedSearchAjaxRepliesDeadlineTo;
	        this.Model.SearchCriteria.Value.PublishDateDrFrom.Value = this._advancedSearchAjaxPublishDateDrFrom;
	        this.Model.SearchCriteria.Value.PublishDateDrTo.Value = this._advancedSearchAjaxPublishDateDrTo;
	        this.Model.SearchCriteria.Value.PublishDateJoueFrom.Value = this._advancedSearchAjaxPublishDateJoueFrom;
	        this.Model.SearchCriteria.Value.PublishDateJoueTo.Value = this._advancedSearchAjaxPublishDateJoueTo;
	        this.Model.SearchCriteria.Value.EstimatedOpeningDateFrom.Value = this._advancedSearchAjaxEstimatedOpeningDateFrom;
	        this.Model.SearchCriteria.Value.EstimatedOpeningDateTo.Value = this._advancedSearchAjaxEstimatedOpeningDateTo;
        }
        #endregion
        
         #region Folder

        /// <summary>
	    /// Folder page
	    /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(ContractNoticeManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            _currentPerspective = perspective;
	        this._folderFolderName = folderName;
	        this._folderFolderCode = folderCode;

            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ContractNoticeManagement.Folder"))
            {
              if (this.ExecuteBeforeActionMetaAction("Folder"))
              {
                result = this.FolderInternal();
                this.ExecuteAfterActionMetaAction("Folder");
                
                if (IsActionSuccesful())
                {
                    MVCHelpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.Folder", "ContractNoticeManagement",  "BusinessLine");
                }
              }
              else
              {
                AddExecuteBeforeActionFailedMessage("Folder");
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    result = View(this.ViewName,this.Model);
                }
              }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    result = View(this.ViewName,this.Model);
                }
            }
            
            return result;            
        }
        public ActionResult Folder()
        {
            return this.Folder(ContractNoticeManagementPerspectiveEnum.Default, default(string), default(string));
        }
        protected virtual void ProcessFolderBoundArguments()
        {
	    }
        #endregion
        
         #region DeleteFolder

        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(ContractNoticeManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            _currentPerspective = perspective;
	        this._deleteFolderFolderName = folderName;
	        this._deleteFolderFolderCode = folderCode;

            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ContractNoticeManagement.DeleteFolder"))
            {
              if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))
              {
                result = this.DeleteFolderInternal();
                this.ExecuteAfterActionMetaAction("DeleteFolder");
                
                if (IsActionSuccesful())
                {
                    MVCHelpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.DeleteFolder", "ContractNoticeManagement",  "BusinessLine");
                }
              }
              else
              {
                AddExecuteBeforeActionFailedMessage("DeleteFolder");
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    result = View(this.ViewName,this.Model);
                }
              }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    result = View(this.ViewName,this.Model);
                }
            }
            
            return result;            
        }
        public ActionResult DeleteFolder()
        {
            return this.DeleteFolder(ContractNoticeManagementPerspectiveEnum.Default, default(string), default(string));
        }
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
	    }
        #endregion
        
         #region DeleteCompanyDataVATNumber

        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DeleteCompanyDataVATNumber(ContractNoticeManagementPerspectiveEnum? perspective, string selected)
        {
            _currentPerspective = perspective;
	        this._deleteCompanyDataVATNumberSelected = selected;

            if (ModelStorageEnabled)
            {
                ProcessDeleteCompanyDataVATNumberBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ContractNoticeManagement.DeleteCompanyDataVATNumber"))
            {
              if (this.ExecuteBeforeActionMetaAction("DeleteCompanyDataVATNumber"))
              {
                result = this.DeleteCompanyDataVATNumberInternal();
                this.ExecuteAfterActionMetaAction("DeleteCompanyDataVATNumber");
                
                if (IsActionSuccesful())
                {
                    MVCHelpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.DeleteCompanyDataVATNumber", "ContractNoticeManagement",  "BusinessLine");
                }
              }
              else
              {
                AddExecuteBeforeActionFailedMessage("DeleteCompanyDataVATNumber");
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    result = View(this.ViewName,this.Model);
                }
              }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    result = View(this.ViewName,this.Model);
                }
            }
            
            return result;            
        }
        public ActionResult DeleteCompanyDataVATNumber()
        {
            return this.DeleteCompanyDataVATNumber(ContractNoticeManagementPerspectiveEnum.Default, default(string));
        }
        #endregion
        #endregion
    }
}
