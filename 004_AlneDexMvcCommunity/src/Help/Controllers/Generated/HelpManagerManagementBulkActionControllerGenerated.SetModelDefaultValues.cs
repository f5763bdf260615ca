/*
 * Builds and serves a search-and-select screen model with paging and ordering. It fills the
 * model's empty collections and default values, and it handles two actions: PrintPDF, driven by
 * posted form data, and Delete, driven by query arguments. Delete keeps its arguments in fields so
 * that ProcessDeleteBoundArguments can apply them to whichever model gets built. Both actions pass
 * the same gate: a credit check, then the before-action meta action, the internal action, the
 * after-action meta action, and a credit charge only when the action succeeds. A failed gate
 * re-renders the main view for normal requests and returns an empty result for Ajax requests.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Attributes;
using AlneDex.Mvc.Community.Help.Models;
using AlneDex.Mvc.Community.Help.Models.Generated;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Community.Help.Controllers;
using AlneDex.Mvc.Community.Help.Models;
using AlneDex.Mvc.Community.Help.Models.Generated;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    public abstract partial class HelpManagerManagementBulkActionControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementBulkActionModel>
    {

        /// <summary>
        /// Fills only the values that still report no value, so values already written by the bound
        /// arguments or the form data take precedence over these defaults.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!this.Model.CustomSearchMode.HasValue)
            {
                this.Model.CustomSearchMode.Value = false;
            }
            
            if (!this.Model.CurrentPagingStyle.HasValue)
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            
            if (!this.Model.SearchExecuted.HasValue)
            {
                this.Model.SearchExecuted.Value = false;
            }
            
            if (!this.Model.DisplayAdvancedParams.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            
            if (!this.Model.StartIndex.HasValue)
            {
                // A new model starts at StartIndex 1 and PageNumber 0, with EndIndex taken from
                // the configured page size.
                this.Model.StartIndex.Value = 1;
            }
            
            if (!this.Model.EndIndex.HasValue)
            {
                // int.Parse throws if the DefaultGridPageSize setting is missing or is not an
                // integer. For example, a setting of "20" gives StartIndex 1 and EndIndex 20.
                this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            
            if (!this.Model.PageNumber.HasValue)
            {
                this.Model.PageNumber.Value = 0;
            }
            
            // This dereferences SearchCriteria.Value, so InitializeModelAttributes must already
            // have created it, as it does earlier in the Delete sequence.
            if (!this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                this.Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract.PageIdDescOrder;
            }
            
        }

        /// <summary>
        /// Creates the search criteria object and three empty node collections. Each collection
        /// calls InitializeChildNodes right after it is created so that its child list can be used
        /// at once. This method must run before any code that reads SearchCriteria.Value.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.SearchCriteria.Value = new HelpManagerSearchQueryParametersModel();
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            this.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
            this.Model.HelpManagersSelected.Value = new NodeBase<Int64ValueNode>();
            this.Model.HelpManagersSelected.Value.InitializeChildNodes();
        }
        
        
        /// <summary>
        /// Serves for PDF Printing for the Main Form screen on behalf of the default side menu actions
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // With storage off and no model yet, a model is built without a bound-argument
            // callback, and the posted form values below then overwrite its fields.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false, null, null, null);
            }
            // Form values are copied into the model before the credit and meta-action checks, so a
            // re-rendered view shows what the user submitted.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();

            // The credit check uses the bare action key, while the charge after success prefixes
            // the key with ScreenCode.
            if(this.HasCreditsToPerformAction("HelpManagerManagementBulkAction.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    //Action Block
                    result = PrintPDFInternal(frmData);
                    //Action Block
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    // Credits are charged only if the action reports success, so a failed print
                    // costs nothing.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, String.Format("{0}.HelpManagerManagementBulkAction.PrintPDF", this.ScreenCode), "HelpManagerManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // The model is left as it was, and only the failure message is added.
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    //Ajax Check
                    if (!Request.IsAjaxRequest())
                    {
                        // Normal requests get the main view with the message. Ajax requests keep
                        // the EmptyResult set above.
                        InitializeElements();

                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                //Ajax Check
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Implement this logic in the Main Controller
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // The default only re-renders the main view. A derived controller overrides this to
            // produce the PDF.
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            //Method Empty At Generation Time
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            //No implementation at the moment
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// The perspective comes from _currentPerspective, which Delete sets before any model is
        /// created.
        /// </summary>
        protected override HelpManagerManagementBulkActionModel CreateModel()
        {
            return new HelpManagerManagementBulkActionModel(
                HelpManagerManagementBulkActionInitActionEnum.Delete, _currentPerspective);
        }
        
        
        /// <summary>
        /// Serves for the Delete link on behalf of the default side menu actions
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete(System.Nullable<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementBulkActionPerspectiveEnum> perspective,
        System.String allWords2Search,
        System.Nullable<System.Int32> pageNumber,
        System.Nullable<System.Int64> startIdx,
        System.Nullable<System.Int64> endIdx,
        System.Nullable<System.Int32> currentPagingStyle,
        System.Nullable<System.Boolean> displayAdvancedParams,
        System.Nullable<AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract> orderParam,
        System.Nullable<System.Boolean> searchExecuted,
        System.String pageId,
        System.String pageTitle,
        System.String urlForWiki)
        {
            // Input parameters
            _currentPerspective = perspective;
            // The arguments are stored in fields because ProcessDeleteBoundArguments takes no
            // parameters and is handed to InitializeModel as a callback.
            _deleteAllWords2Search = allWords2Search;
            _deletePageNumber = pageNumber;
            _deleteStartIdx = startIdx;
            _deleteEndIdx = endIdx;
            _deleteCurrentPagingStyle = currentPagingStyle;
            _deleteDisplayAdvancedParams = displayAdvancedParams;
            _deleteOrderParam = orderParam;
            _deleteSearchExecuted = searchExecuted;
            _deletePageId = pageId;
            _deletePageTitle = pageTitle;
            _deleteUrlForWiki = urlForWiki;
        
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A missing perspective is cast from the integer 1 in this path, whereas the
                // non-storage path below falls back to the Delete enum member.
                this.Model = new HelpManagerManagementBulkActionModel(
                    HelpManagerManagementBulkActionInitActionEnum.Delete, (HelpManagerManagementBulkActionPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1));
                this.AfterModelInstanciation();
                // The order matters: attributes create SearchCriteria, the bound arguments are
                // written into it, defaults fill only what is still unset, and then the context
                // URL is updated.
                this.InitializeModelAttributes();
                this.ProcessDeleteBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // When storage is enabled, Model was just assigned above, so this block runs only for
            // a controller without storage and without a model.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                { 
                    _currentPerspective = HelpManagerManagementBulkActionPerspectiveEnum.Delete;
                }
                this.InitializeModel(true, ProcessDeleteBoundArguments, null, null);
                // The page title is looked up as a screen label for the current ScreenCode.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "HelpManager Bulk Action"));
            }
            ActionResult result = new EmptyResult();

            // The gate below mirrors PrintPDF, but the credit keys carry the Delete action name.
            if(this.HasCreditsToPerformAction("HelpManagerManagementBulkAction.Delete"))
            {
                if (this.ExecuteBeforeActionMetaAction("Delete"))
                {
                    //Action Block
                    result = DeleteInternal();
                    //Action Block
                    this.ExecuteAfterActionMetaAction("Delete");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, String.Format("{0}.HelpManagerManagementBulkAction.Delete", this.ScreenCode), "HelpManagerManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Delete");
                    //Ajax Check
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                //Ajax Check
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Every argument is written unconditionally, including absent ones, which pass through as
        /// null. Values that then report no value are filled afterwards by SetModelDefaultValues.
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
            this.Model.SearchCriteria.Value.PageId.Value = _deletePageId;
            this.Model.SearchCriteria.Value.PageTitle.Value = _deletePageTitle;
            this.Model.SearchCriteria.Value.UrlForWiki.Value = _deleteUrlForWiki;
        }
    }
}
