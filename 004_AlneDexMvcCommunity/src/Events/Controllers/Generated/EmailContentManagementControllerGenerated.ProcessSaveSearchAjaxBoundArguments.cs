/*
 * Implements search and folder actions for an email content management controller, binding each
 * action's request arguments into private fields first. For each parameterized action, when model
 * storage is enabled, a matching Process...BoundArguments method copies those fields into the
 * model and the context URL is refreshed. Each then checks credits, runs a before meta-action,
 * calls its Internal method and runs an after meta-action, charging a view credit only if the
 * action reports success. When the credit or before-action check fails, a message is added, and
 * non-Ajax requests get the full view re-rendered.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using AlneDex.Mvc.Community.Events.Controllers;
    using AlneDex.Mvc.Community.Events.Models;
    using AlneDex.CommonBusiness.Mvc.Events.Helpers;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using System;
    using System.Web.Mvc;
    using System.Web.Script.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcBase.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.ReferenceData.Mvc.Helpers;
    using System.Xml.Xsl;
    using System.Web;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.MetaModels;
    using Fenlalio.CommonLibrary.Common.ExceptionHandling;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models.Generated;

    public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<EmailContentManagementModel>
    {

            #region Methods

            /// <summary>
            /// Copies all sixteen _saveSearchAjax fields into the model, writing most of them into
            /// SearchCriteria and the paging and display flags onto the model itself. A field that
            /// holds null replaces whatever the model held, so the fields must already hold the
            /// intended values when this runs.
            /// </summary>
            protected virtual void ProcessSaveSearchAjaxBoundArguments()
            {

               // SearchCriteria.Value must be non-null here, or this first nested assignment
               // throws a NullReferenceException before any other value is copied.
               base.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
               base.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
               base.Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
               base.Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
               base.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
               base.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
               base.Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
               base.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
               base.Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
               base.Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
               base.Model.SearchCriteria.Value.BodyHTMLCode.Value = _saveSearchAjaxBodyHTMLCode;
               base.Model.SearchCriteria.Value.TemplateName.Value = _saveSearchAjaxTemplateName;
               base.Model.SearchCriteria.Value.Language.Value = _saveSearchAjaxLanguage;
               base.Model.SearchCriteria.Value.TitleHTMLCode.Value = _saveSearchAjaxTitleHTMLCode;
               base.Model.SearchCriteria.Value.CreateDate.Value = _saveSearchAjaxCreateDate;
               base.Model.SearchCriteria.Value.VersionDate.Value = _saveSearchAjaxVersionDate;
              
            }
            
            /// <summary>
            /// Accepting both GET and POST lets the same action serve plain links and Ajax form
            /// posts.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
            public ActionResult QuickSearchAjax(Nullable<EmailContentManagementPerspectiveEnum> perspective,string allWords2Search,Nullable<bool> displayAdvancedParams)
            {
                // The perspective and the raw arguments are stored before the model is touched, so
                // every later step reads the same values; a missing perspective is stored as null.
                _currentPerspective = perspective;
                _quickSearchAjaxAllWords2Search = allWords2Search;
                _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
                
                // With model storage disabled, the arguments stay only in the fields and neither
                // the model nor the context URL changes.
                if (ModelStorageEnabled)
                {
                    ProcessQuickSearchAjaxBoundArguments();
                    UpdateCurrentContextUrl();
                }
                // EmptyResult is what an Ajax caller receives when the credit or before-action
                // check fails, since only non-Ajax requests replace it with a view.
                ActionResult result = new EmptyResult();
                
                // The credit check is keyed by the controller and action name; without enough
                // credits, the Internal method and both meta-actions are skipped.
                if (this.HasCreditsToPerformAction("EmailContentManagement.QuickSearchAjax"))
                {


                    // A false result from the before meta-action blocks the Internal call and the
                    // credit charge.
                    if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                    {
                        result = QuickSearchAjaxInternal();
                        
                        // The after meta-action runs once the Internal method returns, whatever it
                        // returned, and before success is tested, so its effects can decide
                        // whether credits are charged.
                        ExecuteAfterActionMetaAction("QuickSearchAjax");
                            
                        if (this.IsActionSuccesful())
                        {
                            // The charged key prefixes the screen code, so a screen code of "S1"
                            // gives "S1.EmailContentManagement.QuickSearchAjax", which differs
                            // from the unprefixed key used for the credit check.
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,this.ScreenCode + ".EmailContentManagement.QuickSearchAjax","EmailContentManagement","Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                        // For non-Ajax requests the elements are initialized before rendering, so
                        // the re-rendered view shows the failure message with the bound model.
                        if(!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName,Model);
                        }
                    }
                }
                else
                {
                    // Reached only when the credit check fails; the same non-Ajax re-render
                    // follows as for a failed before-action.
                    AddCreditsInsufficientMessage();
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
            
            /// <summary>
            /// Forwards to the bound overload with the Default perspective rather than null, and
            /// with null search words and display flag.
            /// </summary>
            public ActionResult QuickSearchAjax()
			{
               return QuickSearchAjax(EmailContentManagementPerspectiveEnum.Default,default(string),default(Nullable<bool>));
            }
            
            /// <summary>
            /// Only the search words and the advanced-parameters flag are mapped; paging, ordering
            /// and criteria fields in the model keep their earlier values.
            /// </summary>
            protected virtual void ProcessQuickSearchAjaxBoundArguments()
            {

               base.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
               base.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
              
            }

            /// <summary>
            /// Takes seventeen arguments; the two dates arrive as strings so that unparseable input
            /// can become null rather than fail model binding.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
            public ActionResult AdvancedSearchAjax(Nullable<EmailContentManagementPerspectiveEnum> perspective,string allWords2Search,Nullable<int> pageNumber,Nullable<long> startIdx,Nullable<long> endIdx,Nullable<int> currentPagingStyle,Nullable<bool> displayAdvancedParams,Nullable<EmailContentIndexedSearchOrderParamDataContract> orderParam,Nullable<bool> searchExecuted,string name,string description,string bodyHTMLCode,string templateName,string language,string titleHTMLCode,string createDate,string versionDate)
            {
                _currentPerspective = perspective;
                _advancedSearchAjaxAllWords2Search = allWords2Search;
                _advancedSearchAjaxPageNumber = pageNumber;
                _advancedSearchAjaxStartIdx = startIdx;
                _advancedSearchAjaxEndIdx = endIdx;
                _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
                _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
                _advancedSearchAjaxOrderParam = orderParam;
                _advancedSearchAjaxSearchExecuted = searchExecuted;
                _advancedSearchAjaxName = name;
                _advancedSearchAjaxDescription = description;
                _advancedSearchAjaxBodyHTMLCode = bodyHTMLCode;
                _advancedSearchAjaxTemplateName = templateName;
                _advancedSearchAjaxLanguage = language;
                _advancedSearchAjaxTitleHTMLCode = titleHTMLCode;
                // DateTime.TryParse uses the current culture, and null, empty or unparseable text
                // makes it return false, which leaves the create date null.
                DateTime createDateTmp;
                if (DateTime.TryParse(createDate, out createDateTmp))
                {
                 _advancedSearchAjaxCreateDate = createDateTmp;
                }
                else
                {
                    _advancedSearchAjaxCreateDate = default(Nullable<DateTime>);
                }
                DateTime versionDateTmp;
                // Handled the same way as the create date: any text that does not parse becomes
                // null, never a default DateTime.
                if (DateTime.TryParse(versionDate, out versionDateTmp))
                {
                 _advancedSearchAjaxVersionDate = versionDateTmp;
                }
                else
                {
                    _advancedSearchAjaxVersionDate = default(Nullable<DateTime>);
                }
                
                // The parsed dates are ready before this point, so the model receives either a
                // real DateTime or null.
                if (ModelStorageEnabled)
                {
                    ProcessAdvancedSearchAjaxBoundArguments();
                    UpdateCurrentContextUrl();
                }
                ActionResult result = new EmptyResult();
                
                // The credit, meta-action and charging flow matches QuickSearchAjax, with
                // "AdvancedSearchAjax" as the action key.
                if (this.HasCreditsToPerformAction("EmailContentManagement.AdvancedSearchAjax"))
                {


                    if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                    {
                        result = AdvancedSearchAjaxInternal();
                        
                        ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                            
                        // Credits are charged only when the action reports success after both
                        // meta-actions have run.
                        if (this.IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,this.ScreenCode + ".EmailContentManagement.AdvancedSearchAjax","EmailContentManagement","Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                        if(!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName,Model);
                        }
                    }
                }
                else
                {
                    // Reached only when the credit check fails; only non-Ajax requests get the
                    // view re-rendered.
                    AddCreditsInsufficientMessage();
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
            
            public ActionResult AdvancedSearchAjax()
			{
               // Passes the Default perspective followed by sixteen nulls, so every criterion, the
               // paging values and the order parameter are empty.
               return AdvancedSearchAjax(EmailContentManagementPerspectiveEnum.Default,default(string),default(Nullable<int>),default(Nullable<long>),default(Nullable<long>),default(Nullable<int>),default(Nullable<bool>),default(Nullable<EmailContentIndexedSearchOrderParamDataContract>),default(Nullable<bool>),default(string),default(string),default(string),default(string),default(string),default(string),default(string),default(string));
            }
            
            /// <summary>
            /// Mirrors the save-search mapping field for field, copying the sixteen
            /// _advancedSearchAjax values; a null field, including a date that failed to parse,
            /// clears the matching model value.
            /// </summary>
            protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
            {

               base.Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
               base.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
               base.Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
               base.Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
               base.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
               base.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
               base.Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
               base.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
               base.Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
               base.Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
               base.Model.SearchCriteria.Value.BodyHTMLCode.Value = _advancedSearchAjaxBodyHTMLCode;
               base.Model.SearchCriteria.Value.TemplateName.Value = _advancedSearchAjaxTemplateName;
               base.Model.SearchCriteria.Value.Language.Value = _advancedSearchAjaxLanguage;
               base.Model.SearchCriteria.Value.TitleHTMLCode.Value = _advancedSearchAjaxTitleHTMLCode;
               // The create date written here is null whenever the incoming string failed
               // DateTime.TryParse.
               base.Model.SearchCriteria.Value.CreateDate.Value = _advancedSearchAjaxCreateDate;
               base.Model.SearchCriteria.Value.VersionDate.Value = _advancedSearchAjaxVersionDate;
              
            }
            
            [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
            public ActionResult Folder(Nullable<EmailContentManagementPerspectiveEnum> perspective,string folderName,string folderCode)
            {
                // The folder name and code are held only in these fields; the base mapping method
                // does not copy them into the model.
                _currentPerspective = perspective;
                _folderFolderName = folderName;
                _folderFolderCode = folderCode;
                
                // UpdateCurrentContextUrl still runs here even though the base
                // ProcessFolderBoundArguments writes nothing.
                if (ModelStorageEnabled)
                {
                    ProcessFolderBoundArguments();
                    UpdateCurrentContextUrl();
                }
                ActionResult result = new EmptyResult();
                
                // The credit, meta-action and charging flow matches the search actions, with
                // "Folder" as the action key.
                if (this.HasCreditsToPerformAction("EmailContentManagement.Folder"))
                {


                    if (ExecuteBeforeActionMetaAction("Folder"))
                    {
                        result = FolderInternal();
                        
                        ExecuteAfterActionMetaAction("Folder");
                            
                        if (this.IsActionSuccesful())
                        {
                            // Charging uses the screen-code-prefixed key
                            // "…EmailContentManagement.Folder", again distinct from the
                            // credit-check key.
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,this.ScreenCode + ".EmailContentManagement.Folder","EmailContentManagement","Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Folder");
                        if(!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName,Model);
                        }
                    }
                }
                else
                {
                    // Reached only when the credit check fails; only non-Ajax requests get the
                    // view re-rendered.
                    AddCreditsInsufficientMessage();
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
            
            public ActionResult Folder()
			{
               // Forwards the Default perspective with null folder name and code.
               return Folder(EmailContentManagementPerspectiveEnum.Default,default(string),default(string));
            }
            
            /// <summary>
            /// The virtual body is empty, so folder arguments reach the model only through an
            /// override that copies _folderFolderName and _folderFolderCode.
            /// </summary>
            protected virtual void ProcessFolderBoundArguments()
            {

              
            }

        #endregion
    }
}
