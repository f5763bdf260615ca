/*
 * Serves a company-creation screen in the Tendering area that has one entry action, Create, plus
 * three GET actions for location lookup and country change. Each public action runs the same
 * sequence: when model storage is enabled it prepares state, then checks credits, runs the before
 * meta-action, calls its virtual Internal method, runs the after meta-action and records a
 * credited view on success. If a credit or before meta-action check fails, it adds a message and
 * renders the view, but only for non-AJAX requests. Create loads the model through
 * InitModelInternal, which calls the Tendering service and copies the response into the model with
 * FillModel. The hyperlink, page id and package id overrides read Model.InitAction and
 * Model.CurrentPerspective.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using System;
    using System.Web.Mvc;
    using System.Linq;
    using System.Text;
    using System.IO;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Config;
    using Fenlalio.CommonLibrary.Common.Log;
    using Fenlalio.CommonLibrary.Common.Util;
    using Fenlalio.CommonLibrary.DocumentsManager.UploadManager;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.EntitiesBase.Master;
    using Fenlalio.CommonLibrary.EntitiesBase.Base;
    using Fenlalio.CommonLibrary.EntitiesBase.Enums;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Adapters;
    using Fenlalio.CommonLibrary.MvcBase.Adapters.TreeModelAdapters;
    using MenuBuilder;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Menu;
    using Fenlalio.CommonLibrary.MvcLib.Menu.Classic;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.GroupedModel;
    using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.Models.Service;
    using Fenlalio.CommonLibrary.MvcLib.Util;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Select;
    using Fenlalio.CommonLibrary.ResourceIdentifierProvider;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc.Core.Controllers;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Models.ProcurementProcedure;
    using AlneDex.Mvc.Community.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.BusinessItemLibrary.Services.Contracts;
    using AlneDex.DataSheetManager;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;


    public abstract partial class CompanyCreateWithoutResponsibleControllerGenerated : BusinessLineControllerBase<CompanyCreateWithoutResponsibleModel>
    {
        /// <summary>
        /// Passes _currentPerspective through unchanged, so it can be null here, unlike the
        /// explicit construction in Create, which substitutes 0.
        /// </summary>
        protected override CompanyCreateWithoutResponsibleModel CreateModel()
        {
            return new CompanyCreateWithoutResponsibleModel(CompanyCreateWithoutResponsibleInitActionEnum.Create, _currentPerspective);
        }

        /// <summary>
        /// Entry action for the screen. The model is rebuilt and defaulted only when model storage
        /// is enabled; otherwise the later steps work on whatever Model already holds.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The perspective is routed through Int32, so a missing perspective becomes the
                // enum value with underlying number 0 and is never passed as null.
                Model = new CompanyCreateWithoutResponsibleModel(CompanyCreateWithoutResponsibleInitActionEnum.Create, (CompanyCreateWithoutResponsiblePerspectiveEnum?)(_currentPerspective.HasValue ? (Int32)_currentPerspective.Value : (Int32)0));
                this.AfterModelInstanciation();

                // Attributes are initialized before default values are set, so
                // SetModelDefaultValues runs on a model whose attributes already exist.
                InitializeModelAttributes();

                SetModelDefaultValues();
            }

            // Default response = empty result
            ActionResult response = new EmptyResult();

            // The credit key passed here is "CompanyCreateWithoutResponsible.Create", but the view
            // credited on success uses ScreenCode as a prefix, for example
            // "<ScreenCode>.CompanyCreateWithoutResponsible.Create".
            if (HasCreditsToPerformAction("CompanyCreateWithoutResponsible.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    // ExecuteAfterActionMetaAction runs after the Internal method has built its
                    // result but before that result is returned. The credit is recorded only if
                    // IsActionSuccesful reports success afterwards.
                    response = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyCreateWithoutResponsible.Create", "CompanyCreateWithoutResponsible", "BusinessLine");
                    }
                }
                else
                {
                    // For AJAX callers, response stays the EmptyResult set above, so they receive
                    // no body and only the added message.
                    AddExecuteBeforeActionFailedMessage("Create");
                    // If we are not being called through AJAX, then render HTML
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Same non-AJAX rule as the failed meta-action branch: elements are initialized
                // before the view is rendered, so the page can still draw.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }

            return response;
        }

        protected virtual ActionResult CreateInternal()
        {
            // Model loading happens here rather than in Create, so every path that reaches
            // CreateInternal calls InitModel first.
            InitModel();
            // If loading the model started a redirect, an empty result is returned instead of a
            // view.
            if (IsRequestBeingRedirected) return new EmptyResult();

            // When AvoidInitializingElements is set, the view is rendered without initializing
            // elements or view actions.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }

            return View(ViewName, Model);
        }




        protected virtual string GetCreateHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/CompanyCreateWithoutResponsible/Create");
            // With CurrentPerspective equal to Default, the link becomes
            // "Tendering/CompanyCreateWithoutResponsible/Create?Perspective=Default", because the
            // enum value is formatted by name.
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        /// <summary>
        /// Returns null when there is no model or when the model was initialized for any action
        /// other than Create.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;

            if (Model != null)
            {
                if (Model.InitAction == CompanyCreateWithoutResponsibleInitActionEnum.Create)
                {
                    hyperLink = GetCreateHyperLink();
                }
            }

            return hyperLink;
        }

        /// <summary>
        /// With no model the fixed id is still returned. With a model it is returned only for the
        /// Default perspective, and any other perspective yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == CompanyCreateWithoutResponsiblePerspectiveEnum.Default)
                {
                    pageId = "10006599";
                }
            }
            else
            {
                pageId = "10006599";
            }

            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, a null model gives a null package id; only a model in the Default
        /// perspective yields the id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == CompanyCreateWithoutResponsiblePerspectiveEnum.Default)
                {
                    packageId = "tendering.10006599";
                }
            }

            return packageId;
        }



        /// <summary>
        /// AJAX-style lookup action that follows the same credit and meta-action sequence as Create
        /// but does not rebuild the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetLocations(string inputText, string countryCode, long? fieldGroupId, long? fieldId, int? fieldGroupIdx, int? fieldIdx)
        {
            // The arguments are stored in fields because ProcessGetLocationsBoundArguments and
            // GetLocationsInternal take no parameters and must read them from the controller.
            _getLocationsInputText = inputText;
            _getLocationsCountryCode = countryCode;
            _getLocationsFieldGroupId = fieldGroupId;
            _getLocationsFieldId = fieldId;
            _getLocationsFieldGroupIdx = fieldGroupIdx;
            _getLocationsFieldIdx = fieldIdx;

            if (ModelStorageEnabled)
            {
                // The bound-arguments hook runs before UpdateCurrentContextUrl, and both run only
                // when model storage is enabled.
                ProcessGetLocationsBoundArguments();

                UpdateCurrentContextUrl();
            }

            // Default response = empty result
            ActionResult response = new EmptyResult();

            // The credit key, meta-action name and credited view name all use "GetLocations",
            // which keeps the three checks consistent.
            if (HasCreditsToPerformAction("CompanyCreateWithoutResponsible.GetLocations"))
            {
                if (ExecuteBeforeActionMetaAction("GetLocations"))
                {
                    response = GetLocationsInternal();
                    ExecuteAfterActionMetaAction("GetLocations");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyCreateWithoutResponsible.GetLocations", "CompanyCreateWithoutResponsible", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetLocations");
                    // If we are not being called through AJAX, then render HTML
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }

            return response;
        }


        /// <summary>
        /// Does not call InitModel and ignores AvoidInitializingElements, so it always initializes
        /// elements and view actions on the existing Model.
        /// </summary>
        protected virtual ActionResult GetLocationsInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook called only when model storage is enabled; an override can move the stored
        /// lookup arguments into the model here.
        /// </summary>
        protected virtual void ProcessGetLocationsBoundArguments()
        {
        }



        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnLocationSelected(string value, string popupModelKey)
        {
            // The selected value and popup model key are kept in fields for the argument hook and
            // OnLocationSelectedInternal, which receive no parameters.
            _onLocationSelectedValue = value;
            _onLocationSelectedPopupModelKey = popupModelKey;

            if (ModelStorageEnabled)
            {
                // Runs before the context URL is updated, so an override that changes the model
                // affects the URL recorded afterwards.
                ProcessOnLocationSelectedBoundArguments();

                UpdateCurrentContextUrl();
            }

            // Default response = empty result
            ActionResult response = new EmptyResult();

            if (HasCreditsToPerformAction("CompanyCreateWithoutResponsible.OnLocationSelected"))
            {
                if (ExecuteBeforeActionMetaAction("OnLocationSelected"))
                {
                    response = OnLocationSelectedInternal();
                    ExecuteAfterActionMetaAction("OnLocationSelected");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyCreateWithoutResponsible.OnLocationSelected", "CompanyCreateWithoutResponsible", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnLocationSelected");
                    // If we are not being called through AJAX, then render HTML
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }

            return response;
        }


        /// <summary>
        /// Re-renders the current model with fresh elements and view actions and does not reload it
        /// from the service.
        /// </summary>
        protected virtual ActionResult OnLocationSelectedInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook; OnLocationSelected calls it only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessOnLocationSelectedBoundArguments()
        {
        }



        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnCountryChange(string countryCode)
        {
            // Only the country code is captured; it is stored for the argument hook and for
            // OnCountryChangeInternal.
            _onCountryChangeCountryCode = countryCode;

            if (ModelStorageEnabled)
            {
                ProcessOnCountryChangeBoundArguments();

                UpdateCurrentContextUrl();
            }

            // Default response = empty result
            ActionResult response = new EmptyResult();

            if (HasCreditsToPerformAction("CompanyCreateWithoutResponsible.OnCountryChange"))
            {
                if (ExecuteBeforeActionMetaAction("OnCountryChange"))
                {
                    response = OnCountryChangeInternal();
                    ExecuteAfterActionMetaAction("OnCountryChange");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyCreateWithoutResponsible.OnCountryChange", "CompanyCreateWithoutResponsible", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnCountryChange");
                    // If we are not being called through AJAX, then render HTML
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }

            return response;
        }


        /// <summary>
        /// Rebuilds elements and view actions on the existing model, as the other lookup Internal
        /// methods do.
        /// </summary>
        protected virtual ActionResult OnCountryChangeInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook reached only when model storage is enabled, before UpdateCurrentContextUrl.
        /// </summary>
        protected virtual void ProcessOnCountryChangeBoundArguments()
        {
        }



        /// <summary>
        /// When AvoidCallingInitTransaction is set, no service call is made, and the model is
        /// neither filled nor given a page name here.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitCompanyCreateWithoutResponsibleModelResponseMessage response = null;
                // The using block disposes the service client as soon as the call returns.
                // FillModel then works only on the response object, after the client is gone.
                using (TenderingServiceClient service = new TenderingServiceClient())
                {
                    InitCompanyCreateWithoutResponsibleModelRequestMessage request = new InitCompanyCreateWithoutResponsibleModelRequestMessage(CurrentUserContext);
                    // The request is built with CurrentUserContext, and the hook is called before
                    // sending, so an override can add fields to the request.
                    FillInitModelRequestMessage(request);
                    response = service.InitCompanyCreateWithoutResponsibleModel(request);
                }

                FillModel(response);
                // The page name is set after FillModel, so it is applied even if the response
                // filled nothing.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Create Company"));
            }
        }


        /// <summary>
        /// Each response member replaces the model value only when it is present. Lists must also
        /// be non-empty, so a null or empty list leaves the model's existing value untouched. After
        /// each replacement the loaded value is stored as OriginalValue as well.
        /// </summary>
        protected virtual void FillModel(InitCompanyCreateWithoutResponsibleModelResponseMessage resp)
        {
            if (resp.Company != null)
            {
                // The adapter receives the model's current value along with the response data and
                // returns the value the model keeps.
                Model.Company.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.Company.Value, resp.Company);
                Model.Company.OriginalValue = Model.Company.Value;
            }
            if (resp.CompanyTypes != null && resp.CompanyTypes.Count > 0)
            {
                Model.CompanyTypes.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.CompanyTypes.Value, resp.CompanyTypes);
                Model.CompanyTypes.OriginalValue = Model.CompanyTypes.Value;
            }
            if (resp.SelectedLocationName != null)
            {
                Model.SelectedLocationName.Value = resp.SelectedLocationName;
                Model.SelectedLocationName.OriginalValue = Model.SelectedLocationName.Value;
            }
            if (resp.FoundLocations != null && resp.FoundLocations.Count > 0)
            {
                Model.FoundLocations.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.FoundLocations.Value, resp.FoundLocations);
                Model.FoundLocations.OriginalValue = Model.FoundLocations.Value;
            }
            if (resp.TypeOfDocumentsList != null && resp.TypeOfDocumentsList.Count > 0)
            {
                Model.TypeOfDocumentsList.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(Model.TypeOfDocumentsList.Value, resp.TypeOfDocumentsList);
                Model.TypeOfDocumentsList.OriginalValue = Model.TypeOfDocumentsList.Value;
            }
            // Runs whether or not any member was filled, including when every response member was
            // null or empty.
            base.OnAfterFillModel();
            
        }

        /// <summary>
        /// Empty hook called with the already constructed request just before the service call; an
        /// override can set request data.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitCompanyCreateWithoutResponsibleModelRequestMessage req)
        {
        }

        /// <summary>
        /// Toolbar identifiers for this screen: a create button and a popup close entry.
        /// </summary>
        protected enum ToolBarEnum
        {
            CreateButton,
            ClosePopUp
        }
    }
}
