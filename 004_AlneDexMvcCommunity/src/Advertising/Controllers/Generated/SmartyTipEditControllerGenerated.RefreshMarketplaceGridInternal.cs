/*
 * Several controller actions for a SmartyTipEditModel screen, each run through a common gate: a
 * credit check by action key, a before-action hook that can veto, a virtual Internal method that
 * renders the view, an after-action hook, and a credit charge when IsActionSuccesful reports
 * success. When a gate fails, a message is added, and only non-Ajax requests get the view
 * re-rendered; Ajax requests get an EmptyResult. The grid paging actions rebuild the Model from
 * the posted perspective and init action when model storage is off and no Model exists, record the
 * grid selection, then delegate. InitModelInternal loads the model from the advertising service
 * unless AvoidCallingInitTransaction is set.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.SOA.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Policies;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Services.Community.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.Translator.Mvc.Controllers;
using System.Web.Mvc.Html;
using AlneDex.Mvc.Community.Advertising.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Attributes;
using System.ServiceModel;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class SmartyTipEditControllerGenerated : CommunityControllerBase<SmartyTipEditModel>
    {
        /// <summary>
        /// Represents the internal implementation of the RefreshMarketplaceGrid method.
        /// </summary>
        protected virtual ActionResult RefreshMarketplaceGridInternal()
        {
                // Default body for the refresh: elements are initialized before view actions, then
                // ViewName is rendered with the current Model; overrides replace this whole
                // sequence.
                InitializeElements();
                InitializeViewActions();
                return View(ViewName, Model);
        }
        
        /// <summary>
        /// Public action method for AddResource
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AddResource(String popupModelKey)
        {
            // The popup key is kept in the field before the storage check, so it is set even when
            // model storage is off, and AddResourceInternal or later code can read it.
            _addResourcePopupModelKey = popupModelKey;
                
        
            // Argument processing and the context URL update run only with model storage enabled;
            // ProcessAddResourceBoundArguments does nothing unless overridden.
            if (ModelStorageEnabled)
            {
                ProcessAddResourceBoundArguments( );
                
                UpdateCurrentContextUrl();
            }
            // Starts as EmptyResult and stays that way for Ajax requests when the credit check or
            // the before-action hook fails, so those callers get an empty body plus the added
            // message.
            ActionResult _newActionResult = new EmptyResult();
            // The credit check uses the bare key "SmartyTipEdit.AddResource", while the charge
            // below prefixes ScreenCode; with ScreenCode S the charged key is
            // "S.SmartyTipEdit.AddResource".
            if (this.HasCreditsToPerformAction("SmartyTipEdit.AddResource"))
            {
                // A false return here skips AddResourceInternal and the after-action hook, and no
                // credit is charged.
                if (ExecuteBeforeActionMetaAction("AddResource"))
                {
                    _newActionResult = AddResourceInternal( );
                    // The after-action hook runs whatever AddResourceInternal returned; only the
                    // credit charge depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("AddResource");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SmartyTipEdit.AddResource", "SmartyTipEdit", "Community");
                    }
                }
                else
                {
                    // Unlike the Internal path, this re-render calls InitializeElements but not
                    // InitializeViewActions before building the view.
                    AddExecuteBeforeActionFailedMessage("AddResource");
                    if (!(Request.IsAjaxRequest()))
                    {
                        InitializeElements();
                        _newActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when the credit check fails; the before-action hook, the Internal method
                // and the charge are all skipped.
                AddCreditsInsufficientMessage();
                if (!(Request.IsAjaxRequest()))
                {
                    InitializeElements();
                    _newActionResult = View(ViewName, Model);
                }
            }
            // One of three outcomes: the Internal result, a re-rendered view for non-Ajax
            // failures, or the initial EmptyResult for Ajax failures.
            return _newActionResult;
        }
        
        
        /// <summary>
        /// Represents the internal implementation of the AddResource action method.
        /// </summary>
        protected virtual ActionResult AddResourceInternal()
        {
                // Default AddResource body renders the same view as the other Internal methods;
                // overrides can use the popup key stored by the public action.
                InitializeElements();
                InitializeViewActions();
                return View(ViewName, Model);
        }
                
        /// <summary>
        /// Represents the method used to process the arguments of AddResource
        /// </summary>
        protected virtual void ProcessAddResourceBoundArguments()
        {
        }
        
        /// <summary>
        /// Public action method for SmartyRemoveTargetCompany
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SmartyRemoveTargetCompany(String grdTargetCompaniesGridSelection)
        {
            
        
            // The posted grid selection reaches the Model only when model storage is enabled;
            // otherwise it is ignored by this action.
            if (ModelStorageEnabled)
            {
                // Writes into Model, so a Model must already exist when model storage is enabled.
                ProcessSmartyRemoveTargetCompanySelectionArguments(grdTargetCompaniesGridSelection);
                
                UpdateCurrentContextUrl();
            }
            ActionResult _newActionResult = new EmptyResult();
            // Same gate as AddResource, with the key "SmartyTipEdit.SmartyRemoveTargetCompany" for
            // the check and the ScreenCode-prefixed key for the charge.
            if (this.HasCreditsToPerformAction("SmartyTipEdit.SmartyRemoveTargetCompany"))
            {
                if (ExecuteBeforeActionMetaAction("SmartyRemoveTargetCompany"))
                {
                    // The selected companies were stored before this call, so an override can act
                    // on Model.SelectedCompanies.
                    _newActionResult = SmartyRemoveTargetCompanyInternal( );
                    ExecuteAfterActionMetaAction("SmartyRemoveTargetCompany");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SmartyTipEdit.SmartyRemoveTargetCompany", "SmartyTipEdit", "Community");
                    }
                }
                else
                {
                    // Before-action veto: message added, and the view is re-rendered only for a
                    // full page request.
                    AddExecuteBeforeActionFailedMessage("SmartyRemoveTargetCompany");
                    if (!(Request.IsAjaxRequest()))
                    {
                        InitializeElements();
                        _newActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Credits insufficient: nothing runs, and an Ajax caller receives the EmptyResult
                // created above.
                AddCreditsInsufficientMessage();
                if (!(Request.IsAjaxRequest()))
                {
                    InitializeElements();
                    _newActionResult = View(ViewName, Model);
                }
            }
            return _newActionResult;
        }
        
        
        /// <summary>
        /// Represents the internal implementation of the SmartyRemoveTargetCompany action method.
        /// </summary>
        protected virtual ActionResult SmartyRemoveTargetCompanyInternal()
        {
                // Default removal body only re-renders; any removal of the selected companies has
                // to come from an override.
                InitializeElements();
                InitializeViewActions();
                return View(ViewName, Model);
        }
                
        /// <summary>
        /// Represents the method used to process the selection arguments of SmartyRemoveTargetCompany
        /// </summary>
        protected virtual void ProcessSmartyRemoveTargetCompanySelectionArguments(String grdTargetCompaniesGridSelection)
        {
            // The target companies grid selection string is parsed by ParseGridSelection and
            // handed to SelectedCompanies, the property that SmartyRemoveTargetCompanyInternal
            // overrides read.
            Model.SelectedCompanies.SetValueFromSelectionList(ParseGridSelection(grdTargetCompaniesGridSelection));
        }
        
        /// <summary>
        /// Public action method for AddCompanies
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult AddCompanies(String popupModelKey)
        {
            // Stored before the storage check, so the key is available even when model storage is
            // off.
            _addCompaniesPopupModelKey = popupModelKey;
                
        
            // ProcessAddCompaniesBoundArguments is empty by default; with storage off neither it
            // nor UpdateCurrentContextUrl runs.
            if (ModelStorageEnabled)
            {
                ProcessAddCompaniesBoundArguments( );
                
                UpdateCurrentContextUrl();
            }
            // Stays EmptyResult for Ajax requests that fail either gate.
            ActionResult _newActionResult = new EmptyResult();
            // The key "SmartyTipEdit.AddCompanies" checks credits; the charge below uses the
            // ScreenCode-prefixed key.
            if (this.HasCreditsToPerformAction("SmartyTipEdit.AddCompanies"))
            {
                if (ExecuteBeforeActionMetaAction("AddCompanies"))
                {
                    // Runs only when credits are available and the before-action hook returns
                    // true.
                    _newActionResult = AddCompaniesInternal( );
                    ExecuteAfterActionMetaAction("AddCompanies");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SmartyTipEdit.AddCompanies", "SmartyTipEdit", "Community");
                    }
                }
                else
                {
                    // The hook's veto path re-renders without InitializeViewActions.
                    AddExecuteBeforeActionFailedMessage("AddCompanies");
                    if (!(Request.IsAjaxRequest()))
                    {
                        InitializeElements();
                        _newActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The credit check failed; the hooks and AddCompaniesInternal are never called.
                AddCreditsInsufficientMessage();
                if (!(Request.IsAjaxRequest()))
                {
                    InitializeElements();
                    _newActionResult = View(ViewName, Model);
                }
            }
            // Returns the Internal result, the fallback view or the EmptyResult.
            return _newActionResult;
        }
        
        
        /// <summary>
        /// Represents the internal implementation of the AddCompanies action method.
        /// </summary>
        protected virtual ActionResult AddCompaniesInternal()
        {
                // Default AddCompanies body; the popup key field set by the public action is left
                // for overrides to use.
                InitializeElements();
                InitializeViewActions();
                return View(ViewName, Model);
        }
                
        /// <summary>
        /// Represents the method used to process the arguments of AddCompanies
        /// </summary>
        protected virtual void ProcessAddCompaniesBoundArguments()
        {
        }
        
        /// <summary>
        /// Public action method for SelectSmartyTipByMarketplace
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult SelectSmartyTipByMarketplace()
        {
            // Has no parameters and no model storage block, so it neither processes arguments nor
            // updates the context URL before the credit gate.
            ActionResult _newActionResult = new EmptyResult();
            // Credit check by the key "SmartyTipEdit.SelectSmartyTipByMarketplace".
            if (this.HasCreditsToPerformAction("SmartyTipEdit.SelectSmartyTipByMarketplace"))
            {
                if (ExecuteBeforeActionMetaAction("SelectSmartyTipByMarketplace"))
                {
                    // The Internal result replaces the EmptyResult only on this path.
                    _newActionResult = SelectSmartyTipByMarketplaceInternal( );
                    ExecuteAfterActionMetaAction("SelectSmartyTipByMarketplace");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SmartyTipEdit.SelectSmartyTipByMarketplace", "SmartyTipEdit", "Community");
                    }
                }
                else
                {
                    // Before-action veto; full page requests get the view back with elements
                    // initialized.
                    AddExecuteBeforeActionFailedMessage("SelectSmartyTipByMarketplace");
                    if (!(Request.IsAjaxRequest()))
                    {
                        InitializeElements();
                        _newActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits; Ajax callers get an empty body.
                AddCreditsInsufficientMessage();
                if (!(Request.IsAjaxRequest()))
                {
                    InitializeElements();
                    _newActionResult = View(ViewName, Model);
                }
            }
            return _newActionResult;
        }
        
        
        /// <summary>
        /// Represents the internal implementation of the SelectSmartyTipByMarketplace action method.
        /// </summary>
        protected virtual ActionResult SelectSmartyTipByMarketplaceInternal()
        {
                // Default selection-by-marketplace body renders ViewName with the current Model.
                InitializeElements();
                InitializeViewActions();
                return View(ViewName, Model);
        }
        
        /// <summary>
        /// Public action method for SelectSmartyTipByOffer
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult SelectSmartyTipByOffer()
        {
            // Same shape as SelectSmartyTipByMarketplace: no arguments, no storage block, straight
            // to the credit gate.
            ActionResult _newActionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("SmartyTipEdit.SelectSmartyTipByOffer"))
            {
                if (ExecuteBeforeActionMetaAction("SelectSmartyTipByOffer"))
                {
                    // The after-action hook and the success check follow this call in that order.
                    _newActionResult = SelectSmartyTipByOfferInternal( );
                    ExecuteAfterActionMetaAction("SelectSmartyTipByOffer");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SmartyTipEdit.SelectSmartyTipByOffer", "SmartyTipEdit", "Community");
                    }
                }
                else
                {
                    // The message records which action the hook refused.
                    AddExecuteBeforeActionFailedMessage("SelectSmartyTipByOffer");
                    if (!(Request.IsAjaxRequest()))
                    {
                        InitializeElements();
                        _newActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Nothing beyond the message and the optional re-render happens here.
                AddCreditsInsufficientMessage();
                if (!(Request.IsAjaxRequest()))
                {
                    InitializeElements();
                    _newActionResult = View(ViewName, Model);
                }
            }
            return _newActionResult;
        }
        
        
        /// <summary>
        /// Represents the internal implementation of the SelectSmartyTipByOffer action method.
        /// </summary>
        protected virtual ActionResult SelectSmartyTipByOfferInternal()
        {
                // Default selection-by-offer body; overrides decide what the selection does.
                InitializeElements();
                InitializeViewActions();
                return View(ViewName, Model);
        }
        
        /// <summary>
        /// Public action method for SelectSmartyTipByCompany
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult SelectSmartyTipByCompany()
        {
            // Third selection action, with the key "SmartyTipEdit.SelectSmartyTipByCompany" and
            // the same gate order.
            ActionResult _newActionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("SmartyTipEdit.SelectSmartyTipByCompany"))
            {
                if (ExecuteBeforeActionMetaAction("SelectSmartyTipByCompany"))
                {
                    // Runs only after both the credit check and the before-action hook pass.
                    _newActionResult = SelectSmartyTipByCompanyInternal( );
                    ExecuteAfterActionMetaAction("SelectSmartyTipByCompany");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SmartyTipEdit.SelectSmartyTipByCompany", "SmartyTipEdit", "Community");
                    }
                }
                else
                {
                    // Vetoed by the hook; no charge is made.
                    AddExecuteBeforeActionFailedMessage("SelectSmartyTipByCompany");
                    if (!(Request.IsAjaxRequest()))
                    {
                        InitializeElements();
                        _newActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Out of credits; the view is rebuilt only for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!(Request.IsAjaxRequest()))
                {
                    InitializeElements();
                    _newActionResult = View(ViewName, Model);
                }
            }
            return _newActionResult;
        }
        
        
        /// <summary>
        /// Represents the internal implementation of the SelectSmartyTipByCompany action method.
        /// </summary>
        protected virtual ActionResult SelectSmartyTipByCompanyInternal()
        {
                // Default selection-by-company body renders the screen unchanged.
                InitializeElements();
                InitializeViewActions();
                return View(ViewName, Model);
        }
        
        /// <summary>
        /// Public action method for MarketplaceConfigurationsGridGoToPage
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult MarketplaceConfigurationsGridGoToPage(Int32 startIdx, Int32 endIdx, Int32 pageNumber, SmartyTipEditPerspectiveEnum? currentPerspective, SmartyTipEditInitActionEnum? currentInitAction, String grdMarketplaceConfigurationsGridSelection)
        {
            // The Model is rebuilt only when storage is off and no Model exists; with storage
            // enabled the stored Model is expected, and with an existing Model the posted
            // perspective and init action are ignored.
            if (!(ModelStorageEnabled) && Model == null)
            {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                // InitModelInternal below checks this flag and skips the service call and
                // FillModel, so paging does not reload the screen from the service.
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            // Runs after the model is rebuilt above, so a Model is there; the selection string is
            // parsed with ParseGridSelection and stored in SelectedMarketplaceConfigurations.
            Model.SelectedMarketplaceConfigurations.SetValueFromSelectionList(ParseGridSelection(grdMarketplaceConfigurationsGridSelection));
            // Paging actions have no credit check or before/after hooks; startIdx, endIdx and
            // pageNumber pass through unchanged.
            return MarketplaceConfigurationsGridGoToPageInternal( startIdx, endIdx, pageNumber );
        }
        
        /// <summary>
        /// Public action method for MarketplaceConfigurationsGridOrderBy
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult MarketplaceConfigurationsGridOrderBy(String columnId, String sort, String grdMarketplaceConfigurationsGridSelection)
        {
            // Sorting neither rebuilds the Model nor records the selection; the selection string
            // is forwarded raw to the Internal method.
            return MarketplaceConfigurationsGridOrderByInternal( columnId, sort,grdMarketplaceConfigurationsGridSelection );
        }
        
        /// <summary>
        /// Represents the internal implementation of the MarketplaceConfigurationsGridOrderBy action method.
        /// </summary>
        protected virtual ActionResult MarketplaceConfigurationsGridOrderByInternal(String columnId, String sort, String grdMarketplaceConfigurationsGridSelection)
        {
            // Returns an empty body unless overridden to sort the marketplace configurations grid.
            return new EmptyResult();
        }
        
        /// <summary>
        /// Public action method for MarketplaceConfigurationsGridDisplayGoToPage
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult MarketplaceConfigurationsGridDisplayGoToPage(Int32 startIdx, Int32 endIdx, Int32 pageNumber, SmartyTipEditPerspectiveEnum? currentPerspective, SmartyTipEditInitActionEnum? currentInitAction)
        {
            // Display paging variant: same Model rebuild as the editable grid, but no selection
            // parameter, so no selection is stored.
            if (!(ModelStorageEnabled) && Model == null)
            {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            // Delegates with the paging indices as posted.
            return MarketplaceConfigurationsGridDisplayGoToPageInternal( startIdx, endIdx, pageNumber );
        }
        
        /// <summary>
        /// Public action method for MarketplaceConfigurationsGridDisplayOrderBy
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult MarketplaceConfigurationsGridDisplayOrderBy(String columnId, String sort)
        {
            // No Model rebuild or gate; the column and sort values go straight to the Internal
            // method.
            return MarketplaceConfigurationsGridDisplayOrderByInternal( columnId, sort );
        }
        
        /// <summary>
        /// Represents the internal implementation of the MarketplaceConfigurationsGridDisplayOrderBy action method.
        /// </summary>
        protected virtual ActionResult MarketplaceConfigurationsGridDisplayOrderByInternal(String columnId, String sort)
        {
            // Empty by default; overrides supply the sort for the display grid.
            return new EmptyResult();
        }
        
        /// <summary>
        /// Public action method for ResourcesGridGoToPage
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult ResourcesGridGoToPage(Int32 startIdx, Int32 endIdx, Int32 pageNumber, SmartyTipEditPerspectiveEnum? currentPerspective, SmartyTipEditInitActionEnum? currentInitAction, String grdResourcesGridSelection)
        {
            // Same rebuild rule as the marketplace paging: only with storage off and a null Model.
            if (!(ModelStorageEnabled) && Model == null)
            {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            // Same order as the marketplace paging action: the selection is written into
            // SelectedResources after the null-Model check and any InitializeModel call.
            Model.SelectedResources.SetValueFromSelectionList(ParseGridSelection(grdResourcesGridSelection));
            // The resources grid is paged only after its selection has been stored in
            // SelectedResources.
            return ResourcesGridGoToPageInternal( startIdx, endIdx, pageNumber );
        }
        
        /// <summary>
        /// Public action method for ResourcesGridOrderBy
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ResourcesGridOrderBy(String columnId, String sort, String grdResourcesGridSelection)
        {
            // The raw resources selection string is passed on for an override to parse if needed.
            return ResourcesGridOrderByInternal( columnId, sort,grdResourcesGridSelection );
        }
        
        /// <summary>
        /// Represents the internal implementation of the ResourcesGridOrderBy action method.
        /// </summary>
        protected virtual ActionResult ResourcesGridOrderByInternal(String columnId, String sort, String grdResourcesGridSelection)
        {
            // Returns an empty body unless overridden.
            return new EmptyResult();
        }
        
        /// <summary>
        /// Public action method for ResourcesGridDisplayGoToPage
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult ResourcesGridDisplayGoToPage(Int32 startIdx, Int32 endIdx, Int32 pageNumber, SmartyTipEditPerspectiveEnum? currentPerspective, SmartyTipEditInitActionEnum? currentInitAction)
        {
            // Rebuilds the Model from the posted perspective and init action with the service call
            // suppressed.
            if (!(ModelStorageEnabled) && Model == null)
            {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            // No selection handling for the display grid; only the paging indices are passed.
            return ResourcesGridDisplayGoToPageInternal( startIdx, endIdx, pageNumber );
        }
        
        /// <summary>
        /// Public action method for ResourcesGridDisplayOrderBy
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ResourcesGridDisplayOrderBy(String columnId, String sort)
        {
            // Direct delegation with no gate or Model handling.
            return ResourcesGridDisplayOrderByInternal( columnId, sort );
        }
        
        /// <summary>
        /// Represents the internal implementation of the ResourcesGridDisplayOrderBy action method.
        /// </summary>
        protected virtual ActionResult ResourcesGridDisplayOrderByInternal(String columnId, String sort)
        {
            // Empty result by default for the resources display grid sort.
            return new EmptyResult();
        }
        
        /// <summary>
        /// Public action method for TargetCompaniesGridOrderBy
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult TargetCompaniesGridOrderBy(String columnId, String sort, String grdTargetCompaniesGridSelection)
        {
            // Only sorting exists for the target companies grid here; its selection string is
            // forwarded unparsed.
            return TargetCompaniesGridOrderByInternal( columnId, sort,grdTargetCompaniesGridSelection );
        }
        
        /// <summary>
        /// Represents the internal implementation of the TargetCompaniesGridOrderBy action method.
        /// </summary>
        protected virtual ActionResult TargetCompaniesGridOrderByInternal(String columnId, String sort, String grdTargetCompaniesGridSelection)
        {
            // Empty result unless an override sorts the target companies.
            return new EmptyResult();
        }
        
        /// <summary>
        /// Public action method for TargetCompaniesGridDisplayOrderBy
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult TargetCompaniesGridDisplayOrderBy(String columnId, String sort)
        {
            // Display sort for target companies, delegated as is.
            return TargetCompaniesGridDisplayOrderByInternal( columnId, sort );
        }
        
        /// <summary>
        /// Represents the internal implementation of the TargetCompaniesGridDisplayOrderBy action method.
        /// </summary>
        protected virtual ActionResult TargetCompaniesGridDisplayOrderByInternal(String columnId, String sort)
        {
            // Empty by default, like the other order-by hooks.
            return new EmptyResult();
        }
        
        /// <summary>
        /// Represents the controller method used to initialize the property model, when needed.
        /// </summary>
        protected override void InitModelInternal()
        {
            // The paging actions set this flag before InitializeModel, so the service is called
            // only on other initializations; when the flag is set this method leaves the Model
            // untouched.
            if(!AvoidCallingInitTransaction)
            {
                // Declared outside the using block so the response outlives the client's disposal.
                InitSmartyTipEditModelResponseMessage response = null;
                // The client is disposed as soon as the call returns or throws; FillModel then
                // works only from the response.
                using (AdvertisingServiceClient _service = new AdvertisingServiceClient())
                {
                    // Built from CurrentUserContext, then FillInitModelRequestMessage lets the
                    // controller add screen-specific fields before sending.
                    InitSmartyTipEditModelRequestMessage request = new InitSmartyTipEditModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    // If this call throws, the exception leaves the method and neither FillModel
                    // nor the page name assignment runs.
                    response = _service.InitSmartyTipEditModel(request);
                }
                // Fills the Model from the service response; the next line assumes Model is set
                // afterwards.
                FillModel(response);
                // The page name is the screen label looked up by ScreenCode and "SmartyTipEdit",
                // set after FillModel has filled the Model.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "SmartyTipEdit"));
            }
        }
        
    }
    
}
