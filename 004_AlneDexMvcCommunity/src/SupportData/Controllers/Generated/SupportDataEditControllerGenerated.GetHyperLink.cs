/*
 * Controller logic for the support data edit screen. It picks the hyperlink from the model's init
 * action, and the page and package ids from its current perspective. It also runs several GET
 * actions through one shared guarded pipeline. Each action stores its arguments in instance
 * fields, runs a bound-argument hook and refreshes the context URL when model storage is enabled,
 * then checks credits and runs the before meta action, the overridable Internal method and the
 * after meta action. On success it credits the view. Model initialization asks the support data
 * service for data, using a request filled according to the init action, and copies each non-empty
 * part of the reply into the model.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ControlBase;
using Fenlalio.CommonLibrary.MvcLib.CoreValueObjects.Entity;
using Fenlalio.CommonLibrary.MvcLib.CoreValueObjects.ViewObject;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes.Entity;
using Fenlalio.CommonLibrary.MvcLib.Attributes.Controller;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelMetadata;
using Fenlalio.CommonLibrary.MvcLib.ObjectBase.Metadata;
using Fenlalio.CommonLibrary.MvcLib.ObjectBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Core.Action.Metadata;

using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes.Mapping;
using Fenlalio.CommonLibrary.MetaModels.Core.Controller;
using Fenlalio.CommonLibrary.MetaModels.Core.Action;
using Fenlalio.CommonLibrary.MetaModels.Core.Service;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.MetaModels.Core.Navigation;
using Fenlalio.CommonLibrary.MetaModels.Core.Flow;
using Fenlalio.CommonLibrary.MetaModels.Core.Action.Metadata.Validation;
using Fenlalio.CommonLibrary.MetaModels.Core.Action.Metadata.Validation.ValidationResults;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public abstract partial class SupportDataEditControllerGenerated : CommunityControllerBase<SupportDataEditModel>
    {
    #region Base Functions
    #region Protected Base
        /// <summary>
        /// Gets the hyper link.
        /// </summary>
        /// <returns></returns>
        protected override string GetHyperLink()
        {
    	   // The result stays null when there is no model or when InitAction matches none of the
    	   // three cases, so callers of this method can receive null.
    	   string hyperlink = null;
            if (Model != null)
            {
                // The link depends on InitAction, while the page and package ids below depend on
                // CurrentPerspective. For example, an Update init action returns whatever
                // GetUpdateHyperLink builds, whatever the perspective is.
                switch (Model.InitAction)
                {
                    case SupportDataEditInitActionEnum.Create:
                        hyperlink = GetCreateHyperLink();
                    break;
                    case SupportDataEditInitActionEnum.Update:
                        hyperlink = GetUpdateHyperLink();
                    break;
                    case SupportDataEditInitActionEnum.View:
                        hyperlink = GetViewHyperLink();
                    break;
                }
            }
            return hyperlink;
        }
        /// <summary>
        /// Gets the container identifier.
        /// </summary>
        /// <returns></returns>
        protected override string GetPageId()
        {
    	   string containerId = null;
    	   if (Model != null)
    	   {
                // A perspective value outside the four listed cases skips every branch and leaves
                // containerId null, even though a model exists.
                switch (Model.CurrentPerspective)
                {
                    case SupportDataEditPerspectiveEnum.Unspecified:
                        containerId = "12003602";
                        break;
                    case SupportDataEditPerspectiveEnum.Create:
                        containerId = "12003611";
                        break;
                    case SupportDataEditPerspectiveEnum.Update:
                        containerId = "12003620";
                        break;
                    case SupportDataEditPerspectiveEnum.View:
                        containerId = "12003639";
                        break;
                }
            }
            else
            {
                // With no model, the id falls back to the same value as the Unspecified
                // perspective, so this branch always yields a non-null page id.
                containerId = "12003602";
            }
            return containerId;
        }
        /// <summary>
        /// Gets the package identifier.
        /// </summary>
        /// <returns></returns>
        protected override string GetPackageId()
        {
    	   // Unlike GetPageId, a missing model gives null here instead of the Unspecified
    	   // fallback.
    	   if (Model == null)
    	   {
                return null;
    	   }
    	   // Each package id is the prefix "support.data." followed by the page id that GetPageId
    	   // returns for the same perspective. Change both switches together when a perspective is
    	   // added or renumbered.
    	   switch (Model.CurrentPerspective)
    	   {
                case SupportDataEditPerspectiveEnum.Unspecified:
                    return "support.data.12003602";
                case SupportDataEditPerspectiveEnum.Create:
                    return "support.data.12003611";
                case SupportDataEditPerspectiveEnum.Update:
                    return "support.data.12003620";
                case SupportDataEditPerspectiveEnum.View:
                    return "support.data.12003639";
    	    }
    	   // Reached only for perspective values not listed above.
    	   return null;
        }
    #endregion
    #endregion
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SupportDataAccessTypeChanged( SupportDataAccessTypeDataContract? value)
        {
            // The argument is stored before any hook runs, so the bound-argument hook and the
            // Internal method can read it. Because the parameter is nullable, an omitted query
            // value is stored as null.
            _supportDataAccessTypeChangedValue = value;
            // The bound-argument hook and the context URL refresh run only when model storage is
            // enabled, and they run before the credit check. They therefore take effect even if
            // the action is later refused.
            if (ModelStorageEnabled)
            {
                ProcessSupportDataAccessTypeChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            // EmptyResult is kept as the reply whenever a check fails on an AJAX request, because
            // only non-AJAX failures replace it with the full view.
            ActionResult actionResult = new EmptyResult();
            // The credit check key is "SupportDataEdit." plus the action name, without the screen
            // code.
            if (HasCreditsToPerformAction("SupportDataEdit.SupportDataAccessTypeChanged"))
            {
                // The after meta action and the crediting are reached only if the before meta
                // action returns true and the Internal method returns normally.
                if (this.ExecuteBeforeActionMetaAction("SupportDataAccessTypeChanged"))
                {
                    actionResult = SupportDataAccessTypeChangedInternal ();
                    ExecuteAfterActionMetaAction("SupportDataAccessTypeChanged");
                    // The after meta action has already run at this point, whether or not the
                    // action is then judged successful. Only the crediting depends on
                    // IsActionSuccesful.
                    if(IsActionSuccesful())
                    {
                        // The credited key is prefixed with ScreenCode, so it differs from the key
                        // passed to HasCreditsToPerformAction.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupportDataEdit.SupportDataAccessTypeChanged", "SupportDataEdit", "Community");
                    }             
                }
                else
                {
                    // A refused before meta action only adds a message. Non-AJAX requests then
                    // re-render the full view with elements initialized, so the page still shows
                    // the current model.
                    this.AddExecuteBeforeActionFailedMessage("SupportDataAccessTypeChanged");    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }   
                }
            }
            else
            {
                // The insufficient-credits path mirrors the refused-meta-action path: a message is
                // added, and a full view is rendered only for non-AJAX requests.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                } 
            }
            return actionResult;
        }
        
        /// <summary>
        /// The default re-initializes the elements and view actions, then re-renders the edit view.
        /// An override can use the stored access type value to change the model first.
        /// </summary>
        protected virtual ActionResult SupportDataAccessTypeChangedInternal ()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View (ViewName, Model);
        }
    
        /// <summary>
        /// The default hook is empty. An override can apply the stored argument to the model while
        /// model storage is enabled.
        /// </summary>
        protected virtual void ProcessSupportDataAccessTypeChangedBoundArguments()
        {
        }
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SupportDataTypeChanged( string description, SupportDataTypeDataContract? value)
        {
            // Both the description and the nullable type value are stored, so the hook and the
            // Internal method see them together.
            _supportDataTypeChangedDescription = description;
            _supportDataTypeChangedValue = value;
            if (ModelStorageEnabled)
            {
                ProcessSupportDataTypeChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            // This uses the same credit, meta action and fallback sequence as the access type
            // action, keyed by "SupportDataTypeChanged".
            if (HasCreditsToPerformAction("SupportDataEdit.SupportDataTypeChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("SupportDataTypeChanged"))
                {
                    actionResult = SupportDataTypeChangedInternal ();
                    ExecuteAfterActionMetaAction("SupportDataTypeChanged");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupportDataEdit.SupportDataTypeChanged", "SupportDataEdit", "Community");
                    }             
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SupportDataTypeChanged");    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }   
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                } 
            }
            return actionResult;
        }
        
        /// <summary>
        /// The default ignores the stored description and value and just re-renders the view.
        /// </summary>
        protected virtual ActionResult SupportDataTypeChangedInternal ()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View (ViewName, Model);
        }
    
        protected virtual void ProcessSupportDataTypeChangedBoundArguments()
        {
        }
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnCompanyAutoComplete( string inputText)
        {
            // The typed text is kept in a field for the hook and for the Internal method. The
            // default Internal method renders the whole view rather than a list of suggestions.
            _onCompanyAutoCompleteinputText = inputText;
            if (ModelStorageEnabled)
            {
                ProcessOnCompanyAutoCompleteBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            // Credits are checked on every autocomplete call, so each keystroke request that
            // reaches here is subject to the credit rules.
            if (HasCreditsToPerformAction("SupportDataEdit.OnCompanyAutoComplete"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnCompanyAutoComplete"))
                {
                    actionResult = OnCompanyAutoCompleteInternal ();
                    ExecuteAfterActionMetaAction("OnCompanyAutoComplete");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupportDataEdit.OnCompanyAutoComplete", "SupportDataEdit", "Community");
                    }             
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnCompanyAutoComplete");    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }   
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                } 
            }
            return actionResult;
        }
        
        protected virtual ActionResult OnCompanyAutoCompleteInternal ()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View (ViewName, Model);
        }
    
        protected virtual void ProcessOnCompanyAutoCompleteBoundArguments()
        {
        }
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadFile( Int64? itemId)
        {
            // A null itemId is stored as is. Any checks on it are left to the hook or to an
            // overriding Internal method.
            _downloadFileItemId = itemId;
            if (ModelStorageEnabled)
            {
                ProcessDownloadFileBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("SupportDataEdit.DownloadFile"))
            {
                if (this.ExecuteBeforeActionMetaAction("DownloadFile"))
                {
                    actionResult = DownloadFileInternal ();
                    ExecuteAfterActionMetaAction("DownloadFile");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupportDataEdit.DownloadFile", "SupportDataEdit", "Community");
                    }             
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DownloadFile");    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }   
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                } 
            }
            return actionResult;
        }
        
        /// <summary>
        /// The default renders the edit view, not a file. Returning file content requires an
        /// override.
        /// </summary>
        protected virtual ActionResult DownloadFileInternal ()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View (ViewName, Model);
        }
    
        protected virtual void ProcessDownloadFileBoundArguments()
        {
        }
        
        [AcceptVerbs(HttpVerbs.Get)]
        public  ActionResult ElementsGridOrderBy(string columnId, string sort)
        {
            // Unlike the other actions, sorting skips argument storage, the context URL refresh,
            // the credit check and the meta actions.
            return ElementsGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult ElementsGridOrderByInternal(string columnId, string sort)
        {
            // The default returns EmptyResult, so sorting has no visible effect unless a derived
            // controller overrides it.
            return new EmptyResult();
        }    
        /// <summary>
        ///  Initializes the model.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, no service call happens, the model keeps
            // its current contents and CurrentPageName is not set here.
            if (AvoidCallingInitTransaction == false)
            {
                InitSupportDataEditModelResponseMessage initModelResponse = null;
        		// The using block disposes the service client once the call returns. The response
        		// is kept in a variable declared outside the block, so it can be used after
        		// disposal.
        		using (var supportDataService = new SupportDataServiceClient())
        		{
        		    var initModelRequest = new InitSupportDataEditModelRequestMessage(CurrentUserContext);
                    // The request starts from the current user context, then gets the identifier
                    // or type and the action name that match Model.InitAction.
                    FillInitModelRequestMessage(initModelRequest);
                    // The reply is cast to the concrete response type. A reply of another type
                    // throws InvalidCastException before the model is touched.
                    initModelResponse = (InitSupportDataEditModelResponseMessage) supportDataService.InitSupportDataEditModel(initModelRequest);
        		}
                FillModel(initModelResponse);
                // The page name is looked up for ScreenCode, with the text "Support Data Edition"
                // passed along. It is wrapped in a StringValueWrapper for the model.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Support Data Edition"));
            }
        }
        /// <summary>
        /// Fills the model.
        /// </summary>
        protected virtual void FillModel(InitSupportDataEditModelResponseMessage resp)
        {
            // CurrentData only needs to be non-null. The lists below also need at least one
            // element, so an empty list in the response leaves the model's existing list in place
            // rather than clearing it.
            if (resp.CurrentData != null)
            {
        		Model.CurrentData.Value = SupportDataModelsAdapter.Transform(Model.CurrentData.Value, resp.CurrentData);
                // After each transform, OriginalValue is set to match Value, so the loaded data is
                // recorded as the original state of that field.
                Model.CurrentData.OriginalValue = Model.CurrentData.Value;
        	}
            if (resp.CurrentDataItems != null && resp.CurrentDataItems.Count > 0)
            {
                Model.CurrentDataItems.Value = SupportDataModelsAdapter.Transform(Model.CurrentDataItems.Value, resp.CurrentDataItems);
                Model.CurrentDataItems.OriginalValue = Model.CurrentDataItems.Value;
            }
            if (resp.SupportDataAccessTypes != null && resp.SupportDataAccessTypes.Count > 0)
            {
                Model.SupportDataAccessTypes.Value = SupportDataModelsAdapter.Transform(Model.SupportDataAccessTypes.Value, resp.SupportDataAccessTypes);
                Model.SupportDataAccessTypes.OriginalValue = Model.SupportDataAccessTypes.Value; 
            }
            if (resp.SupportDataTypes != null && resp.SupportDataTypes.Count > 0)
            {
                Model.SupportDataTypes.Value = SupportDataModelsAdapter.Transform(Model.SupportDataTypes.Value, resp.SupportDataTypes);
                Model.SupportDataTypes.OriginalValue = Model.SupportDataTypes.Value; 
            }
            if (resp.Portals != null && resp.Portals.Count > 0)
            {
                // Portals and autocomplete companies go through adapters from the Administration
                // and Companies model namespaces instead of the support data adapter.
                Model.Portals.Value = Administration.Models.AdministrationModelsAdapter.Transform(Model.Portals.Value , resp.Portals);
                Model.Portals.OriginalValue = Model.Portals.Value; 
            }
            if (resp.AutoCompleteCompanies != null && resp.AutoCompleteCompanies.Count > 0)
            {
                Model.AutoCompleteCompanies.Value = Companies.Models.CompaniesModelsAdapter.Transform(Model.AutoCompleteCompanies.Value , resp.AutoCompleteCompanies);
                Model.AutoCompleteCompanies.OriginalValue = Model.AutoCompleteCompanies.Value; 
            }
            if (resp.OwnerCompanyName != null)
            {
                // The owner company name is assigned directly without an adapter, and only when
                // the service returned one.
                Model.OwnerCompanyName.Value = resp.OwnerCompanyName;
                Model.OwnerCompanyName.OriginalValue = Model.OwnerCompanyName.Value; 
            }
            // OnAfterFillModel runs after every part has been processed, including when the
            // response filled nothing.
            OnAfterFillModel();
        }
        /// <summary>
        /// Fills the initialize model request message.
        /// </summary>
        /// <param name="req">The req.</param>
        protected virtual void FillInitModelRequestMessage(InitSupportDataEditModelRequestMessage req)
        {
            // These are three separate checks on a single InitAction value, so at most one
            // applies. Any other value sends the request with neither an identifier nor an action
            // name.
            if (Model.InitAction == SupportDataEditInitActionEnum.Create)
            {
                // Create sends a support data type instead of an identifier, and it uses the value
                // stored in _createSupportDataType.
                req.SupportDataType = _createSupportDataType;
                req.ControllerInitActionName = SupportDataEditInitActionEnum.Create.ToString();
            }
            if (Model.InitAction == SupportDataEditInitActionEnum.Update)
            {
                // Update and View both send a unique identifier, but each reads it from its own
                // field. Setting one field does not affect the other init action.
                req.UniqueIdentifier = _updateUniqueIdentifier;
                req.ControllerInitActionName = SupportDataEditInitActionEnum.Update.ToString();
            }
            if (Model.InitAction == SupportDataEditInitActionEnum.View)
            {
                req.UniqueIdentifier = _viewUniqueIdentifier;
                req.ControllerInitActionName = SupportDataEditInitActionEnum.View.ToString();
            }
        }
    }
}
