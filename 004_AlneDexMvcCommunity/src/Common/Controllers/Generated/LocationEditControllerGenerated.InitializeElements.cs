/*
 * Runs a screen for adding, editing and viewing a location. Three GET actions (Create, Update,
 * View) and a form-post Save action each follow one pattern: check action credits, run the before
 * meta-action hook, call a virtual ...Internal method, run the after hook, and charge credits only
 * when the action succeeded. When model storage is enabled, each GET action builds the
 * LocationEditModel itself, pairing an init action with a perspective. The perspective then picks
 * captions, sentence codes, page and package identifiers, while the init action picks the
 * hyperlink. Save first writes the posted values into the model and validates a set of value
 * nodes, and it only goes on while Model.IsValid holds.
 */
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using PartElements = Fenlalio.CommonLibrary.MvcLib.ViewElements.PartElements;
using ValueWrappers = Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrappers;
using Application = Fenlalio.CommonLibrary.MvcLib.Utils.Application;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.FilterModel;
using Fenlalio.CommonLibrary.MvcLib.OrderModel;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Managers;
using Fenlalio.CommonLibrary.DocumentsManager.DocumentControllers;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager.Session;
using Fenlalio.CommonLibrary.DocumentsManager.Models;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    public abstract partial class LocationEditControllerGenerated : CommunityControllerBase<LocationEditModel>
    {
        #region InitializeElements methods

        /// <summary>
        /// The base elements are built first, then the main element tree, then the
        /// OnAfterInitializeElements hook. An override of the hook therefore runs only after both
        /// earlier steps have returned. Most render paths in this class call this just before
        /// View(ViewName, Model).
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the caption for a placeholder key under the model's current perspective. When an
        /// element is passed, it also gets the matching sentence code. For example, ViewLocation
        /// with "CancelLabel" yields "Back" and sets code
        /// "Community.Common.LocationEdit.ViewLocation_CancelLabel", while CreateLocation with the
        /// same key yields "Cancel".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Stays null for any perspective without a case (such as Default) and for any key
            // other than "HeaderTitle" or "CancelLabel", so callers must handle a null wrapper.
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case LocationEditPerspectiveEnum.CreateLocation:
                    if (key == "HeaderTitle")
                    {
                        result = new StringValueWrapper(@"Add New Location");
                        // The null check lets callers ask for the text alone. Without an element,
                        // only the value is returned and no sentence code is set anywhere.
                        if (element != null) element.SetSentenceCode("Community.Common.LocationEdit.CreateLocation_HeaderTitle");
                    }
                    else if (key == "CancelLabel")
                    {
                        result = new StringValueWrapper(@"Cancel");
                        if (element != null) element.SetSentenceCode("Community.Common.LocationEdit.CreateLocation_CancelLabel");
                    }
                    break;
                case LocationEditPerspectiveEnum.UpdateLocation:
                    if (key == "HeaderTitle")
                    {
                        result = new StringValueWrapper(@"Edit Location");
                        if (element != null) element.SetSentenceCode("Community.Common.LocationEdit.UpdateLocation_HeaderTitle");
                    }
                    else if (key == "CancelLabel")
                    {
                        result = new StringValueWrapper(@"Cancel");
                        if (element != null) element.SetSentenceCode("Community.Common.LocationEdit.UpdateLocation_CancelLabel");
                    }
                    break;
                // The view perspective is the only one whose cancel caption differs, because a
                // read-only screen offers going back rather than cancelling an edit.
                case LocationEditPerspectiveEnum.ViewLocation:
                    if (key == "HeaderTitle")
                    {
                        result = new StringValueWrapper(@"Location Details");
                        if (element != null) element.SetSentenceCode("Community.Common.LocationEdit.ViewLocation_HeaderTitle");
                    }
                    else if (key == "CancelLabel")
                    {
                        result = new StringValueWrapper(@"Back");
                        if (element != null) element.SetSentenceCode("Community.Common.LocationEdit.ViewLocation_CancelLabel");
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Follows the same perspective and key matching as the caption method but takes no element
        /// and sets no sentence code. Each of the two known keys under the three handled
        /// perspectives gets a non-null wrapper built from a literal; any other combination returns
        /// null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case LocationEditPerspectiveEnum.CreateLocation:
                    if (key == "HeaderTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    else if (key == "CancelLabel")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;
                case LocationEditPerspectiveEnum.UpdateLocation:
                    if (key == "HeaderTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    else if (key == "CancelLabel")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;
                case LocationEditPerspectiveEnum.ViewLocation:
                    if (key == "HeaderTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    else if (key == "CancelLabel")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Matches on perspective and key in the same way as the help text method, giving a
        /// non-null wrapper for the two known keys under the three handled perspectives and null
        /// for everything else, including the Default perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case LocationEditPerspectiveEnum.CreateLocation:
                    if (key == "HeaderTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    else if (key == "CancelLabel")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;
                case LocationEditPerspectiveEnum.UpdateLocation:
                    if (key == "HeaderTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    else if (key == "CancelLabel")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;
                case LocationEditPerspectiveEnum.ViewLocation:
                    if (key == "HeaderTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    else if (key == "CancelLabel")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Sets each cached element reference of the form, toolbars, content table rows, cells,
        /// labels, text boxes and lookup parts to null. After it runs, a later element build cannot
        /// reuse an element from the previous tree through these fields.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMain = null;
            this._frmMainTblContainerTable = null;
            this._frmMainTblContainerTableTrTopRow = null;
            this._frmMainTblContainerTableTrTopRowTdCell1 = null;
            this._tbToolBar = null;
            this._btnSaveGen = null;
            this._tbToolBarBtnClosePopUp = null;
            this._frmMainTblContainerTableTrTitleRow = null;
            this._frmMainTblContainerTableTrTitleRowTdCell1 = null;
            this._spnPageTitle = null;
            this._frmMainTblContainerTableTrRowForm = null;
            this._frmMainTblContainerTableTrRowFormTdCell1 = null;
            this._fdsLocationEdit = null;
            this._tblContentTable = null;
            this._tblContentTableTrRowLocation = null;
            this._tblContentTableTrRowLocationTdCell1 = null;
            this._lblLocationLabel = null;
            this._tblContentTableTrRowLocationTdCell2 = null;
            this._lkpLocation = null;
            this._hdnLocationHidden = null;
            this._txtLocationText = null;
            this._btnLocationButton = null;
            this._lkpLocationAcplAutoCompleteLocationSpnItemLocationCode = null;
            this._lkpLocationAcplAutoCompleteLocationSpnLocationSeparator = null;
            this._lkpLocationAcplAutoCompleteLocationSpnItemLocationName = null;
            this._tblContentTableTrRowLocationTdCell3 = null;
            this._tblContentTableTrRowCountry = null;
            this._tblContentTableTrRowCountryTdCell1 = null;
            this._lblCountryLabel = null;
            this._tblContentTableTrRowCountryTdCell2 = null;
            this._spnCountry = null;
            this._tblContentTableTrRowCountryTdCell3 = null;
            this._tblContentTableTrRowStateCity = null;
            this._tblContentTableTrRowStateCityTdCell1 = null;
            this._lblStateCityLabel = null;
            this._tblContentTableTrRowStateCityTdCell2 = null;
            this._spnCity = null;
            this._tblContentTableTrRowStateCityTdCell3 = null;
            this._tblContentTableTrRowProvince = null;
            this._tblContentTableTrRowProvinceTdCell1 = null;
            this._lblProvinceLabel = null;
            this._tblContentTableTrRowProvinceTdCell2 = null;
            this._spnProvince = null;
            this._tblContentTableTrRowProvinceTdCell3 = null;
            this._tblContentTableTrRowAddress = null;
            this._tblContentTableTrRowAddressTdCell1 = null;
            this._lblAddressGen = null;
            this._tblContentTableTrRowAddressTdCell2 = null;
            this._txtAddress = null;
            this._tblContentTableTrRowAddressTdCell3 = null;
            this._tblContentTableTrRowZipCode = null;
            this._tblContentTableTrRowZipCodeTdCell1 = null;
            this._lblZIPCodeGen = null;
            this._tblContentTableTrRowZipCodeTdCell2 = null;
            this._txtZipCode = null;
            this._tblContentTableTrRowZipCodeTdCell3 = null;
            this._tblContentTableTrGeoLocationHeaders = null;
            this._tblContentTableTrGeoLocationHeadersTdCell1 = null;
            this._tblContentTableTrGeoLocationHeadersTdCell2 = null;
            this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable = null;
            this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1 = null;
            this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell0 = null;
            this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell1 = null;
            this._lblDegreesGen = null;
            this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell2 = null;
            this._lblMinutesGen = null;
            this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell3 = null;
            this._lblSecondsGen = null;
            this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell4 = null;
            this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2 = null;
            this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell1 = null;
            this._lblLatitudeGen = null;
            this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell2 = null;
            this._txtLatitudeDegressGen = null;
            this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell3 = null;
            this._txtLatitudeMinutesGen = null;
            this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell4 = null;
            this._txtLatitudeSecondsGen = null;
            this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3 = null;
            this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell1 = null;
            this._lblLongitudeGen = null;
            this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell2 = null;
            this._txtLongitudeDegressGen = null;
            this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell3 = null;
            this._txtLongitudeMinutesGen = null;
            this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell4 = null;
            this._txtLongitudeSecondsGen = null;
            this._tblContentTableTrGeoLocationHeadersTdCell3 = null;
            this._frmMainTblContainerTableTrBottomRow = null;
            this._frmMainTblContainerTableTrBottomRowTdCell1 = null;
            this._tbToolBarPlaceHolder = null;
            this._tbToolBarPlaceHolderBtnSaveGen = null;
            this._tbToolBarPlaceHolderBtnClosePopUp = null;
        }

        #endregion

        #region Init methods

        /// <summary>
        /// Empty here, yet the GET actions call it after InitializeModelAttributes (and after
        /// argument processing in Update and View), so an override sees a model that already has
        /// its attributes.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        #endregion

        #region Initialize methods

        /// <summary>
        /// Empty here; the GET actions call it right after AfterModelInstanciation and before
        /// default values are set.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        #endregion

        #region Action - Save

        /// <summary>
        /// Handles the form post. If the model is missing and cannot come from storage, it is
        /// initialized. Posted values are then applied, validation runs, and only a still-valid
        /// model reaches the credit check and SaveInternal. An invalid model ends as an EmptyResult
        /// for AJAX requests, or otherwise as the re-rendered view carrying its messages.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            // With storage enabled, a null Model is left for the storage layer to supply. Only
            // when storage is off is a fresh model initialized, so that the value-node update
            // below has something to write into.
            if (!ModelStorageEnabled && Model == null)
                InitializeModel();

            // Must run before validation, since the nodes checked below read the values the form
            // just posted.
            UpdateValueNodes(frmData);
            MainUpdateReferenceDataVersionNorm();

            // Node validation is skipped entirely when the model is already invalid after the
            // update, so earlier messages are not joined by node messages.
            if (Model.IsValid)
                using (NodeValidationContext validationCxt = new NodeValidationContext())
                {
                    // The selected location code and the street address are always validated on
                    // save. AddValidationNodesForSave runs after them, while the same context is
                    // still open.
                    validationCxt.AddNode(Model.CurrentLocation.Value.SelectedLocationCode);
                    validationCxt.AddNode(Model.CurrentLocation.Value.StreetAddress);
                    AddValidationNodesForSave();
                    // The per-node checks only run when the model-level Validate returns true.
                    // When it returns false, the node loop is skipped and IsValid is not set here.
                    if (Model.Validate())
                    {
                        // Despite its name, this flag becomes true when some node failed, which is
                        // why it is negated into IsValid below.
                        bool tmpValidationResult = false;
                        foreach (var tmpValidationNode in validationCxt.Nodes)
                        {
                            // A failing node counts only if it carries a message collection. A
                            // node that fails with null ValidationMessages leaves the model valid.
                            // For example, if the street address fails with one message and the
                            // location code passes, the flag becomes true, the message is added
                            // and IsValid becomes false.
                            if (!tmpValidationNode.Validate() && tmpValidationNode.ValidationMessages != null)
                            {
                                tmpValidationResult = true;
                                Model.AddValidationMessages(tmpValidationNode.ValidationMessages);
                            }
                        }
                        Model.IsValid = !tmpValidationResult;
                    }
                }
            // This is re-read after validation, so a model that failed above falls through to the
            // shared rejection path at the end of the method.
            if (Model.IsValid)
            {
                // The credit check uses the key "LocationEdit.Save", but the charge below is
                // recorded under ScreenCode + ".LocationEdit.Save".
                if (HasCreditsToPerformAction("LocationEdit.Save"))
                {
                    // Stays an EmptyResult when the before hook refuses an AJAX request, because
                    // only non-AJAX requests get a rendered view.
                    ActionResult returnResult = new EmptyResult();
                    if (ExecuteBeforeActionMetaAction("Save"))
                    {
                        returnResult = SaveInternal(frmData);
                        // The after hook runs whether or not SaveInternal succeeded. The credit
                        // charge then depends on IsActionSuccesful, which is checked after the
                        // hook.
                        ExecuteAfterActionMetaAction("Save");
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LocationEdit.Save", "LocationEdit", "Community");
                        }
                    }
                    else
                    {
                        // Records why nothing was saved before the view is re-rendered, so the
                        // message shows on the returned page.
                        AddExecuteBeforeActionFailedMessage("Save");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            returnResult = View(ViewName, Model);
                        }
                    }
                    return returnResult;
                }
                // Reached when the model is valid but credits are short. Non-AJAX requests return
                // here; AJAX requests fall through to the EmptyResult below.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
            // Shared exit for an invalid model and for an AJAX request lacking credits: AJAX
            // callers receive no body, and others get the form rebuilt with the model and its
            // messages.
            if (Request.IsAjaxRequest())
                return new EmptyResult();
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// The default body rebuilds the elements and renders the current model, and stores nothing
        /// itself. The Save action calls it only after validation and the before hook have both
        /// passed.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called inside the open validation context, after the location code and street address
        /// nodes and before Model.Validate; the empty body adds no further nodes.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }

        public virtual void FillModelWithMainFormData(FormCollection frmData)
        {
        }

        private void MainUpdateReferenceDataVersionNorm()
        {
        }

        private void MainExtensibleAttributesUpdate()
        {
        }

        #endregion

        #region Action - Create

        /// <summary>
        /// Builds the model from the controller's current init action and perspective fields.
        /// Unlike the three GET actions, it applies no fallback perspective.
        /// </summary>
        protected override LocationEditModel CreateModel()
        {
            return new LocationEditModel(_currentInitAction, _currentPerspective);
        }

        /// <summary>
        /// Opens the screen for a new location. The model's init action is Create, and the
        /// perspective falls back to CreateLocation when none was supplied. For example, a null
        /// _currentPerspective yields a model whose header caption is "Add New Location".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            // When storage is disabled, no model is built here, and CreateInternal's InitModel is
            // left to provide it.
            if (ModelStorageEnabled)
            {
                // The order (before-hook, construction, after-hook, attributes, defaults) lets
                // each step rely on the one before it; for example, defaults are applied only once
                // attributes exist.
                BeforeModelInstanciation();
                // The created LocationEditModel model is saved/initialized in the online storage session 
                Model = new LocationEditModel(LocationEditInitActionEnum.Create, _currentPerspective ?? LocationEditPerspectiveEnum.CreateLocation);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }

                ActionResult result = new EmptyResult();
                // Credit check and before hook mirror Save. A refused AJAX request gets an
                // EmptyResult, while a normal request gets the rebuilt view with the failure
                // message.
                if (HasCreditsToPerformAction("LocationEdit.Create"))
                {
                    if (ExecuteBeforeActionMetaAction("Create"))
                    {
                        result = CreateInternal();
                        ExecuteAfterActionMetaAction("Create");
                    // Credits are charged only when the action reports success after the after
                    // hook, under ScreenCode + ".LocationEdit.Create".
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LocationEdit.Create", "LocationEdit", "Community");
                    }
                }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Create");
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
        /// InitModel runs first; if it starts a redirect, an EmptyResult is returned so no view
        /// competes with the redirect. With AvoidInitializingElements set, the view is rendered
        /// without building elements or view actions.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Builds a relative link whose query carries the perspective name. For example,
        /// perspective CreateLocation gives
        /// "Common/LocationEdit/Create?Perspective=CreateLocation".
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder httpLinkBuilder = new StringBuilder();
            httpLinkBuilder.Append("Common/LocationEdit/Create");
            httpLinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return httpLinkBuilder.ToString();
        }
        #endregion

        #region Action - Update

        /// <summary>
        /// Opens an existing location for editing. The model's init action is Update, and the
        /// perspective falls back to UpdateLocation. Credit and hook handling match Create, and the
        /// charge is recorded under ScreenCode + ".LocationEdit.Update".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(System.String locationUniqueIdentifier)
        {
            // Stored before anything else, so the model hooks and UpdateInternal that run
            // afterwards can read the identifier from the field, even when storage is disabled.
            _updateLocationUniqueIdentifier = locationUniqueIdentifier;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The created LocationEditModel model is saved/initialized in the online storage session 
                Model = new LocationEditModel(LocationEditInitActionEnum.Update, _currentPerspective ?? LocationEditPerspectiveEnum.UpdateLocation);
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Runs between attribute setup and defaults, so bound URL arguments are applied
                // before default values. After that, the current context URL is refreshed.
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

                ActionResult result = new EmptyResult();
                if (HasCreditsToPerformAction("LocationEdit.Update"))
                {
                    if (ExecuteBeforeActionMetaAction("Update"))
                    {
                        result = UpdateInternal();
                        ExecuteAfterActionMetaAction("Update");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LocationEdit.Update", "LocationEdit", "Community");
                    }
                }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Update");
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
        /// Same flow as CreateInternal: InitModel, an early EmptyResult on redirect, then optional
        /// element and view-action setup before rendering.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Processes the attributes which are automatic bound from the requested url 
        /// to the controller action parameters (if any).
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }

        /// <summary>
        /// Produces "Common/LocationEdit/Update?Perspective=" followed by the perspective name, for
        /// example "...?Perspective=UpdateLocation".
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder httpLinkBuilder = new StringBuilder();
            httpLinkBuilder.Append("Common/LocationEdit/Update");
            httpLinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return httpLinkBuilder.ToString();
        }
        #endregion

        #region Action - View

        /// <summary>
        /// Shows a location read-only. The model's init action is View, and the perspective falls
        /// back to ViewLocation. This public action shares its signature with the base View(string)
        /// overload, so the two-argument View(ViewName, Model) calls in this class are what reach
        /// the MVC view rendering.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(System.String locationUniqueIdentifier)
        {
            // Kept in a field for the hooks and ViewInternal, as in Update.
            _viewLocationUniqueIdentifier = locationUniqueIdentifier;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The created LocationEditModel model is saved/initialized in the online storage session 
                Model = new LocationEditModel(LocationEditInitActionEnum.View, _currentPerspective ?? LocationEditPerspectiveEnum.ViewLocation);
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Applies URL-bound arguments before defaults, then refreshes the current context
                // URL, in the same order as Update.
                ProcessViewBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

                // Credit key "LocationEdit.View" is checked first; a successful view is charged
                // under ScreenCode + ".LocationEdit.View".
                ActionResult result = new EmptyResult();
                if (HasCreditsToPerformAction("LocationEdit.View"))
                {
                    if (ExecuteBeforeActionMetaAction("View"))
                    {
                        result = ViewInternal();
                        ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LocationEdit.View", "LocationEdit", "Community");
                    }
                }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("View");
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
        /// Same flow as the other internal actions: InitModel, an EmptyResult if a redirect is
        /// underway, optional element setup, then the view.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Processes the attributes which are automatic bound from the requested url 
        /// to the controller action parameters (if any).
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
        }

        /// <summary>
        /// Produces "Common/LocationEdit/View?Perspective=" followed by the perspective name, for
        /// example "...?Perspective=ViewLocation".
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            StringBuilder httpLinkBuilder = new StringBuilder();
            httpLinkBuilder.Append("Common/LocationEdit/View");
            httpLinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return httpLinkBuilder.ToString();
        }
        #endregion


        /// <summary>
        /// Chooses the link by the model's init action, not by its perspective. A model created by
        /// Update with any perspective gets the Update link. A null model or an unmatched init
        /// action returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.InitAction == LocationEditInitActionEnum.Create)
                {
                    result = GetCreateHyperLink();
                }
                else if (Model.InitAction == LocationEditInitActionEnum.Update)
                {
                    result = GetUpdateHyperLink();
                }
                else if (Model.InitAction == LocationEditInitActionEnum.View)
                {
                    result = GetViewHyperLink();
                }
            }

            return result;
        }

        /// <summary>
        /// Maps the current perspective to a page identifier. A null model gets the same value as
        /// the Default perspective, while a non-null model with an unmatched perspective gets null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == LocationEditPerspectiveEnum.Default)
                {
                    result = "12001729";
                }
                else if (Model.CurrentPerspective == LocationEditPerspectiveEnum.CreateLocation)
                {
                    result = "12001738";
                }
                else if (Model.CurrentPerspective == LocationEditPerspectiveEnum.UpdateLocation)
                {
                    result = "12001747";
                }
                else if (Model.CurrentPerspective == LocationEditPerspectiveEnum.ViewLocation)
                {
                    result = "12001756";
                }
            }
            else
            {
                result = "12001729";
            }

            return result;
        }

        /// <summary>
        /// Returns "common." followed by the page identifier for the same perspective; for example,
        /// CreateLocation gives "common.12001738".
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == LocationEditPerspectiveEnum.Default)
                {
                    result = "common.12001729";
                }
                else if (Model.CurrentPerspective == LocationEditPerspectiveEnum.CreateLocation)
                {
                    result = "common.12001738";
                }
                else if (Model.CurrentPerspective == LocationEditPerspectiveEnum.UpdateLocation)
                {
                    result = "common.12001747";
                }
                else if (Model.CurrentPerspective == LocationEditPerspectiveEnum.ViewLocation)
                {
                    result = "common.12001756";
                }
            }
            // Unlike GetPageId, a null model yields null here rather than the Default
            // perspective's value.
            return result;
        }
    }
}
