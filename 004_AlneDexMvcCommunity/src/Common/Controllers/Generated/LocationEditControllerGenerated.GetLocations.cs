/*
 * Two GET actions, GetLocations and OnLocationSelectedAutocomplete, share one pipeline: each keeps
 * its argument in a field, runs an overridable bound-argument hook and refreshes the context URL
 * when model storage is on, checks credits, runs before-action meta logic, calls an overridable
 * Internal method, runs after-action meta logic and charges a view credit on success. Model
 * initialization calls the common service with a request shaped by the model's init action. It
 * then copies each non-null response value into the model as both Value and OriginalValue before
 * OnAfterFillModel runs. Small helpers wrap labels, return the toolbar selection and test the
 * current perspective.
 */
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Common.ActionResults;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.ModelContexts;
using AlneDex.Mvc.Community.Common.PluginImplementations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.RouteController;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.MetaModels.MVC.ActionModels;
using Fenlalio.CommonLibrary.MvcLib.SearchModel;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.VirtualDirectories;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.BusinessLogic;
using Fenlalio.CommonLibrary.SOA.ServiceContracts;
using Fenlalio.CommonLibrary.CommonConstants;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.UserContext;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Proxy.Reference;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Common.RuleExtension;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.HelperUtilFramework;
using Fenlalio.CommonLibrary.MvcBase.Translations;
using Fenlalio.CommonLibrary.SOA.JsonContracts;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    public abstract partial class LocationEditControllerGenerated : CommunityControllerBase<LocationEditModel>
    {
        #region Actions

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetLocations(string inputText)
        {
            // The argument is stored in a field rather than passed on, so the Process hook and
            // Internal overrides read it from there; it is set even when the credit or
            // before-action check later fails.
            _getLocationsInputText = inputText;
            // Bound-argument processing and the header context URL update run only with model
            // storage enabled, and always before the credit check.
            if (ModelStorageEnabled)
            {
                ProcessGetLocationsBoundArguments();
                // update Context for Header Buttons
                UpdateCurrentContextUrl();
            }

            // EmptyResult is the fallback: if a check fails on an AJAX request, no view is
            // rendered and only the added message remains.
            ActionResult result = new EmptyResult();
            // The credit key joins controller and action name; when credits are lacking, the else
            // branch adds the insufficient-credits message instead of running the action.
            if (HasCreditsToPerformAction("LocationEdit.GetLocations"))
            {
                if (ExecuteBeforeActionMetaAction("GetLocations"))
                {
                    result = GetLocationsInternal();
                    // After-action meta logic runs once the Internal result exists, and result is
                    // not reassigned afterwards.
                    ExecuteAfterActionMetaAction("GetLocations");
                    // The view credit is charged only when IsActionSuccesful returns true, not
                    // merely because the before-action check passed.
                    if (this.IsActionSuccesful() == true)
                    {
                        // The charged code is prefixed with ScreenCode, so a ScreenCode of S gives
                        // S.LocationEdit.GetLocations.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LocationEdit.GetLocations", "LocationEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("GetLocations");
                    // For a full-page request the elements are re-initialized and the current
                    // model is shown again in the same view, so the failure message appears on the
                    // page.
                    if (Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default renders the current model with initialized elements and view actions; the
        /// stored input text is not read here, so any use of it must come from an override.
        /// </summary>
        protected virtual ActionResult GetLocationsInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook, reached only when ModelStorageEnabled is true; overrides can use the stored
        /// input text here.
        /// </summary>
        protected virtual void ProcessGetLocationsBoundArguments()
        {
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnLocationSelectedAutocomplete(string value)
        {
            // Mirrors GetLocations, with the value stored in its own field and its own credit key
            // and meta-action name.
            _onLocationSelectedAutocompleteValue = value;
            if (ModelStorageEnabled)
            {
                ProcessOnLocationSelectedAutocompleteBoundArguments();
                // update Context for Header Buttons
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("LocationEdit.OnLocationSelectedAutocomplete"))
            {
                if (ExecuteBeforeActionMetaAction("OnLocationSelectedAutocomplete"))
                {
                    result = OnLocationSelectedAutocompleteInternal();
                    ExecuteAfterActionMetaAction("OnLocationSelectedAutocomplete");
                    if (this.IsActionSuccesful() == true)
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LocationEdit.OnLocationSelectedAutocomplete", "LocationEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnLocationSelectedAutocomplete");
                    if (Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// As with GetLocationsInternal, the default ignores the stored value and just renders the
        /// view.
        /// </summary>
        protected virtual ActionResult OnLocationSelectedAutocompleteInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook, reached only when ModelStorageEnabled is true.
        /// </summary>
        protected virtual void ProcessOnLocationSelectedAutocompleteBoundArguments()
        {
        }
        #endregion

        #region Data Init Methods

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, no service call is made and the model
            // keeps what it already holds, CurrentPageName included.
            if(AvoidCallingInitTransaction == false)
            {
                // ---CALL SERVICE OPERARION BEGIN---
                InitLocationEditModelResponseMessage initModelResponse = null;
                // The client is disposed when the using block ends; the response is held in an
                // outer variable so FillModel runs after the client is closed.
                using (var commonService = new CommonServiceClient())
                {
                    // The request starts from CurrentUserContext, and FillInitModelRequestMessage
                    // then adds the location identifier for Update or View.
                    var initModelRequest = new InitLocationEditModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(initModelRequest);
                    initModelResponse = commonService.InitLocationEditModel(initModelRequest);
                }

                // --- Fill the model BEGIN---
                FillModel(initModelResponse);
                // The page name is set after FillModel, from the screen label sentence looked up
                // for this ScreenCode with "Location Info".
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Location Info"));
            }
        }

        protected virtual void FillModel(InitLocationEditModelResponseMessage resp)
        {
            // Each field is copied only when the response value is non-null, so a null leaves the
            // model's existing value untouched; setting OriginalValue to the new Value makes both
            // start equal.
            if (resp.CurrentLocation != null)
            {
                // The adapter receives the model's current location value as well as the response
                // object and returns the value to store.
                Model.CurrentLocation.Value = CommonModelsAdapter.Transform(Model.CurrentLocation.Value, resp.CurrentLocation);
                Model.CurrentLocation.OriginalValue = Model.CurrentLocation.Value;
            }
            if (resp.SelectedLocationName != null)
            {
                Model.SelectedLocationName.Value = resp.SelectedLocationName;
                Model.SelectedLocationName.OriginalValue = Model.SelectedLocationName.Value;
            }
            if (resp.SelectedCountryName != null)
            {
                Model.SelectedCountryName.Value = resp.SelectedCountryName;
                Model.SelectedCountryName.OriginalValue = Model.SelectedCountryName.Value;
            }
            if (resp.SelectedProvinceName != null)
            {
                Model.SelectedProvinceName.Value = resp.SelectedProvinceName;
                Model.SelectedProvinceName.OriginalValue = Model.SelectedProvinceName.Value;
            }
            if (resp.SelectedCityName != null)
            {
                Model.SelectedCityName.Value = resp.SelectedCityName;
                Model.SelectedCityName.OriginalValue = Model.SelectedCityName.Value;
            }
            if (resp.LocationRefDataRootCode != null)
            {
                Model.LocationRefDataRootCode.Value = resp.LocationRefDataRootCode;
                Model.LocationRefDataRootCode.OriginalValue = Model.LocationRefDataRootCode.Value;
            }
            // FoundLocations also needs Count > 0, so an empty list from the service leaves the
            // model's list as it was.
            if (resp.FoundLocations != null && resp.FoundLocations.Count > 0)
            {
                Model.FoundLocations.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.FoundLocations.Value, resp.FoundLocations);
                Model.FoundLocations.OriginalValue = Model.FoundLocations.Value;
            }
            // OnAfterFillModel runs whichever fields were present, including when none were.
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitLocationEditModelRequestMessage req)
        {
            // Only the Update and View init actions set the identifier and action name; any other
            // init action sends the request as constructed. Each if compares one enum value, so at
            // most one branch applies.
            if (this.Model.InitAction == LocationEditInitActionEnum.Update)
            {
                req.LocationUniqueIdentifier = this._updateLocationUniqueIdentifier;
                req.ControllerInitActionName = LocationEditInitActionEnum.Update.ToString();
            }
            if (this.Model.InitAction == LocationEditInitActionEnum.View)
            {
                req.LocationUniqueIdentifier = this._viewLocationUniqueIdentifier;
                req.ControllerInitActionName = LocationEditInitActionEnum.View.ToString();
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Thin private wrapper over GetToolBarSelectedItem, which supplies the selection.
        /// </summary>
        private ToolBarEnum? GetSelectedToolBarItem()
        {
            return GetToolBarSelectedItem();
        }

        /// <summary>
        /// folderName is ignored; the label is wrapped unchanged.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        private bool? IsNotViewLocationPerspective()
        {
            // True for any perspective other than ViewLocation, including a null perspective,
            // since object.Equals of null and an enum value is false; the nullable result is never
            // null here.
            return !object.Equals(Model.CurrentPerspective, LocationEditPerspectiveEnum.ViewLocation);
        }

        private static IValueWrapper<string> GetOtherFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        private bool? IsOtherNotViewLocationPerspective()
        {
            // Same test as IsNotViewLocationPerspective.
            return !object.Equals(Model.CurrentPerspective, LocationEditPerspectiveEnum.ViewLocation);
        }

        #endregion

        /// <summary>
        /// Toolbar items whose selection GetSelectedToolBarItem returns.
        /// </summary>
        protected enum ToolBarEnum
        {
            SaveGen,
            ClosePopUp
        }
    }
}
