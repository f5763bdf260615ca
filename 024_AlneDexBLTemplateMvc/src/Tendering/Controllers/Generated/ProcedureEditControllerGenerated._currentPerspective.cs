/*
 * Handles the procedure edit screen's requests: form posts (ConfirmRemoveAcquisition,
 * OnMinimumBidTypeChanged, OpenModalDialogBPINConsult), GET entry points that build a fresh model
 * (Update, View, Amendment), and two lighter GET actions that change or query the current model
 * (IsRelatedToBuyerDossierChanged, GetDossiers). Every public action first stores its incoming
 * arguments in private fields, then runs the same gate: check credits, run the before meta action,
 * call an overridable *Internal method, run the after meta action, and charge credits only when
 * the action reports success. When a gate fails, a message is added and a full view is rendered
 * only for non-AJAX requests. The model's init action and perspective then drive the hyperlink,
 * page id and package id returned to the base class.
 */
using System;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.MvcBase.File;
using Fenlalio.CommonLibrary.MvcBase.Collections;
using Fenlalio.CommonLibrary.MvcLib.Result;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Extensions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Perspective and init action handed to CreateModel; either may still be null there. The
        /// GET entry points fall back to a fixed perspective per action when _currentPerspective
        /// has no value.
        /// </summary>
        private ProcedureEditPerspectiveEnum? _currentPerspective;
        private ProcedureEditInitActionEnum? _currentInitAction;


        /// <summary>
        /// Raw JSON strings from the OnMinimumBidTypeChanged post, kept as strings and not parsed
        /// here, so an override of OnMinimumBidTypeChangedInternal can read them.
        /// </summary>
        private string _onMinimumBidTypeChangedViewModelsDataJSONStringBusinessItemValues;
        private string _onMinimumBidTypeChangedViewModelsDataJSONPricelistLineValues;

        /// <summary>
        /// Item id read from the OpenModalDialogBPINConsult post; Convert.ToInt64 gives 0 when the
        /// form field is absent, so this holds 0 rather than null in that case.
        /// </summary>
        private long? _openModalDialogBPINConsultBPINItemId;

        /// <summary>
        /// Query arguments of the Update action, stored before any model work so that
        /// ProcessUpdateBoundArguments and UpdateInternal overrides can read them.
        /// </summary>
        private string _updateMigrationPreviousModelKey;
        private bool? _updateUsingTeams;
        private string _updateDocUniqueIdentifier;

        /// <summary>
        /// Query arguments of the View action, kept for ProcessViewBoundArguments and ViewInternal.
        /// </summary>
        private string _viewDocUniqueIdentifier;
        private long? _viewId;

        /// <summary>
        /// Query arguments of the Amendment action, kept for ProcessAmendmentBoundArguments and
        /// AmendmentInternal.
        /// </summary>
        private string _amendmentDocUniqueIdentifier;
        private string _amendmentPPI;
        private string _amendmentRequestDocUniqueName;

        /// <summary>
        /// Incoming flag for IsRelatedToBuyerDossierChanged; a null value is passed through and
        /// written to the model as null.
        /// </summary>
        private bool? _isRelatedToBuyerDossierChangedValue;

        /// <summary>
        /// Search text for GetDossiers, stored for ProcessGetDossiersBoundArguments.
        /// </summary>
        private string _getDossiersInputText;

        /// <summary>
        /// Default body re-initialises the page elements and re-renders the current model;
        /// overrides replace this.
        /// </summary>
        protected virtual ActionResult AfterConfirmWithProceedToProcedurePublishingInternal(FormCollection frmData) 
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Form-post action: the model is made ready, posted values are bound to it, and then the
        /// shared credit/meta-action gate wraps ConfirmRemoveAcquisitionInternal.
        /// </summary>
        public ActionResult ConfirmRemoveAcquisition(FormCollection frmData) 
        {
            // Without model storage the model is not kept between requests, so a null Model is
            // rebuilt before the posted values are written into it.
            if(!ModelStorageEnabled && Model==null)
            {
                InitializeModel(false, null, null, null);
            }


            // Binding must come before the reference-data refresh so that the refresh sees the
            // language code that was just posted.
            this.UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();




            // Starts as EmptyResult, so an AJAX request that fails either check gets an empty
            // response with only the added message.
            ActionResult actionResult = new EmptyResult();


            // Credit key is "ProcedureEdit." plus the action name; the same name is used for the
            // meta actions and the failure message.
            if (HasCreditsToPerformAction("ProcedureEdit.ConfirmRemoveAcquisition"))
            {
                if(ExecuteBeforeActionMetaAction("ConfirmRemoveAcquisition"))
                {
                    // The after meta action runs whatever the Internal method returned, but
                    // credits are charged only when IsActionSuccesful holds after both have run.
                    actionResult = ConfirmRemoveAcquisitionInternal(frmData);

                    ExecuteAfterActionMetaAction("ConfirmRemoveAcquisition");

                    if(IsActionSuccesful())
                    {
                        // The charged key adds ScreenCode in front, e.g. a ScreenCode of "S1"
                        // charges "S1.ProcedureEdit.ConfirmRemoveAcquisition".
                        CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ProcedureEdit.ConfirmRemoveAcquisition", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    // The before meta action vetoed the call, so the Internal method and the after
                    // meta action are both skipped.
                    AddExecuteBeforeActionFailedMessage("ConfirmRemoveAcquisition");

                    // Only a full-page request gets the view re-rendered; AJAX callers keep the
                    // EmptyResult.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }

                }
            }
            else
            {
                // Insufficient credits skip both meta actions and the Internal method entirely.
                AddCreditsInsufficientMessage();

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }


        /// <summary>
        /// Default body only re-renders; the removal itself is left to overrides.
        /// </summary>
        protected virtual ActionResult ConfirmRemoveAcquisitionInternal(FormCollection frmData) 
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Same pipeline as ConfirmRemoveAcquisition, plus capture of two JSON form fields before
        /// the gate runs.
        /// </summary>
        public ActionResult OnMinimumBidTypeChanged(FormCollection frmData) 
        {
            if(!ModelStorageEnabled && Model==null)
            {
                InitializeModel(false, null, null, null);
            }


            this.UpdateValueNodes(frmData);

            // Read straight from Request.Form rather than from frmData; Convert.ToString turns a
            // missing field into null.
            _onMinimumBidTypeChangedViewModelsDataJSONStringBusinessItemValues = Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
            _onMinimumBidTypeChangedViewModelsDataJSONPricelistLineValues = Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);

            MainFormUpdateReferenceDataVersionNorm();



            ActionResult actionResult = new EmptyResult();


            if (HasCreditsToPerformAction("ProcedureEdit.OnMinimumBidTypeChanged"))
            {
                if(ExecuteBeforeActionMetaAction("OnMinimumBidTypeChanged"))
                {
                    actionResult = OnMinimumBidTypeChangedInternal(frmData);

                    ExecuteAfterActionMetaAction("OnMinimumBidTypeChanged");

                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ProcedureEdit.OnMinimumBidTypeChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnMinimumBidTypeChanged");

                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }

                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }


        /// <summary>
        /// Default body re-renders without using the captured JSON strings.
        /// </summary>
        protected virtual ActionResult OnMinimumBidTypeChangedInternal(FormCollection frmData) 
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Same pipeline as the other form posts; the item id is captured before the gate, so it is
        /// set even when the gate fails.
        /// </summary>
        public ActionResult OpenModalDialogBPINConsult(FormCollection frmData) 
        {
            if(!ModelStorageEnabled && Model==null)
            {
                InitializeModel(false, null, null, null);
            }


            this.UpdateValueNodes(frmData);

            // A non-numeric value makes Convert.ToInt64 throw FormatException before any credit
            // check is made.
            _openModalDialogBPINConsultBPINItemId = Convert.ToInt64(Request.Form["bPINItemId"]);
            

            MainFormUpdateReferenceDataVersionNorm();



            ActionResult actionResult = new EmptyResult();


            if (HasCreditsToPerformAction("ProcedureEdit.OpenModalDialogBPINConsult"))
            {
                if(ExecuteBeforeActionMetaAction("OpenModalDialogBPINConsult"))
                {
                    actionResult = OpenModalDialogBPINConsultInternal(frmData);

                    ExecuteAfterActionMetaAction("OpenModalDialogBPINConsult");

                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ProcedureEdit.OpenModalDialogBPINConsult", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OpenModalDialogBPINConsult");

                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }

                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }


        /// <summary>
        /// Default body re-renders without opening any dialog or using the captured id.
        /// </summary>
        protected virtual ActionResult OpenModalDialogBPINConsultInternal(FormCollection frmData) 
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Overridable hook; this class gives it an empty body and does not call it here.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            
        }

        private void FormBiddersInterestedInvitedSectionUpdateReferenceDataVersionNorm()
        {
            
        }

        private void FormBiddersInterestedInvitedSectionExtensibleAttributesUpdate()
        {
        }

        private void DataSheetManagerItemsBoxFormUpdateReferenceDataVersionNorm()
        {
            
        }

        private void DataSheetManagerItemsBoxFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Replaces the posted Version and Norm of the selected language with the cached entry for
        /// its Code, so the client cannot set them. When Code has no value the posted Version and
        /// Norm are left as they are.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            //if the current value is set and is referenced in the cache we will allways overwrite the referenced values to the ones from the cache
            //SelectedLanguageRefData
            if(Model.SelectedLanguageRefData.Value.Code.HasValue)
            {
                // The cache is looked up by code separately for Version here and for Norm on the
                // next line.
                Model.SelectedLanguageRefData.Value.Version.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LanguageRefDataCache.Instance.Get(Model.SelectedLanguageRefData.Value.Code.Value).Version.Value;
                Model.SelectedLanguageRefData.Value.Norm.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LanguageRefDataCache.Instance.Get(Model.SelectedLanguageRefData.Value.Code.Value).Norm.Value;
            }

        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }


        /// <summary>
        /// Called by the base class when it needs a model instance; it passes the stored init
        /// action and perspective through as they are, nulls included.
        /// </summary>
        protected override ProcedureEditModel CreateModel()
        {
            return new ProcedureEditModel(_currentInitAction, _currentPerspective);
        }

		/// <summary>
		/// GET entry point that opens a procedure for update; with model storage it builds a new
		/// model before running the shared gate.
		/// </summary>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult Update(string migrationPreviousModelKey, bool? usingTeams, string docUniqueIdentifier)
        {
            _updateMigrationPreviousModelKey = migrationPreviousModelKey;
            _updateUsingTeams = usingTeams;
            _updateDocUniqueIdentifier = docUniqueIdentifier;

            // Without model storage no model is built here, and the gate and UpdateInternal run on
            // whatever Model the base class provides.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();

                // Perspective falls back to UpdateProcedure when none has been set, so a plain
                // Update request gets the update perspective and its page id.
                Model = new ProcedureEditModel(ProcedureEditInitActionEnum.Update, (_currentPerspective.HasValue ?  (ProcedureEditPerspectiveEnum) _currentPerspective : ProcedureEditPerspectiveEnum.UpdateProcedure));

                AfterModelInstanciation();


                // Order matters: the model must exist before the step manager and attributes are
                // set up, and the bound arguments are processed before SetModelDefaultValues and
                // before the context URL is refreshed.
                InitializeStepManager();


                InitializeModelAttributes();

                ProcessUpdateBoundArguments();

                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }


            // Same gate as the form posts, keyed "ProcedureEdit.Update".
            ActionResult actionResult = new EmptyResult();


            if (HasCreditsToPerformAction("ProcedureEdit.Update"))
            {
                if(ExecuteBeforeActionMetaAction("Update"))
                {
                    actionResult = UpdateInternal();

                    ExecuteAfterActionMetaAction("Update");

                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ProcedureEdit.Update", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");

                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }

                }
            }

            else
            {
                AddCreditsInsufficientMessage();

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Loads the model through InitModel, then builds elements and view actions unless the
        /// flags say otherwise.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {

            InitModel();


            // If InitModel started a redirect, no view is rendered, so that the redirect response
            // is not overwritten.
            if (IsRequestBeingRedirected) return new EmptyResult();

            // AvoidInitializingElements lets callers skip element and view-action setup while
            // still rendering.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            // The ActionResult cast gives both branches of the conditional one type; AvoidRender
            // returns an empty response even after the model has loaded.
            return AvoidRender ? (ActionResult) new EmptyResult() : View(ViewName, Model);

        }

        /// <summary>
        /// Empty hook for binding the stored Update arguments onto the new model.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }

        /// <summary>
        /// Builds a relative link from the enum name, e.g.
        /// "Tendering/ProcedureEdit/Update?Perspective=UpdateProcedure" for the default
        /// perspective.
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("Tendering/ProcedureEdit/Update");

            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return sb.ToString();
        }

		/// <summary>
		/// GET entry point for read-only viewing; it follows the same steps as Update but uses the
		/// View init action and the ViewProcedure default perspective.
		/// </summary>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult View(string docUniqueIdentifier, long? id)
        {
            _viewDocUniqueIdentifier = docUniqueIdentifier;
            _viewId = id;

            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();

                // ViewProcedure is used only when _currentPerspective has no value.
                Model = new ProcedureEditModel(ProcedureEditInitActionEnum.View, (_currentPerspective.HasValue ?  (ProcedureEditPerspectiveEnum) _currentPerspective : ProcedureEditPerspectiveEnum.ViewProcedure));

                AfterModelInstanciation();


                InitializeStepManager();


                InitializeModelAttributes();

                ProcessViewBoundArguments();

                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }


            ActionResult actionResult = new EmptyResult();


            if (HasCreditsToPerformAction("ProcedureEdit.View"))
            {
                if(ExecuteBeforeActionMetaAction("View"))
                {
                    actionResult = ViewInternal();

                    ExecuteAfterActionMetaAction("View");

                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ProcedureEdit.View", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");

                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }

                }
            }

            else
            {
                AddCreditsInsufficientMessage();

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Same load, redirect check and render flags as UpdateInternal.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {

            InitModel();


            if (IsRequestBeingRedirected) return new EmptyResult();

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return AvoidRender ? (ActionResult) new EmptyResult() : View(ViewName, Model);

        }

        protected virtual void ProcessViewBoundArguments()
        {
        }

        /// <summary>
        /// Same link pattern as the update link, e.g.
        /// "Tendering/ProcedureEdit/View?Perspective=ViewProcedure".
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("Tendering/ProcedureEdit/View");

            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return sb.ToString();
        }

		/// <summary>
		/// GET entry point for an amendment request; its three arguments are stored before model
		/// creation, and the AmendmentRequest perspective is the default.
		/// </summary>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult Amendment(string docUniqueIdentifier, string pPI, string requestDocUniqueName)
        {
            _amendmentDocUniqueIdentifier = docUniqueIdentifier;
            _amendmentPPI = pPI;
            _amendmentRequestDocUniqueName = requestDocUniqueName;

            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();

                // The init action is always Amendment here; only the perspective can come from
                // _currentPerspective.
                Model = new ProcedureEditModel(ProcedureEditInitActionEnum.Amendment, (_currentPerspective.HasValue ?  (ProcedureEditPerspectiveEnum) _currentPerspective : ProcedureEditPerspectiveEnum.AmendmentRequest));

                AfterModelInstanciation();


                InitializeStepManager();


                InitializeModelAttributes();

                ProcessAmendmentBoundArguments();

                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }


            ActionResult actionResult = new EmptyResult();


            if (HasCreditsToPerformAction("ProcedureEdit.Amendment"))
            {
                if(ExecuteBeforeActionMetaAction("Amendment"))
                {
                    actionResult = AmendmentInternal();

                    ExecuteAfterActionMetaAction("Amendment");

                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ProcedureEdit.Amendment", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Amendment");

                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }

                }
            }

            else
            {
                AddCreditsInsufficientMessage();

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Same load, redirect check and render flags as UpdateInternal.
        /// </summary>
        protected virtual ActionResult AmendmentInternal()
        {

            InitModel();


            if (IsRequestBeingRedirected) return new EmptyResult();

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return AvoidRender ? (ActionResult) new EmptyResult() : View(ViewName, Model);

        }

        protected virtual void ProcessAmendmentBoundArguments()
        {
        }

        /// <summary>
        /// Gives e.g. "Tendering/ProcedureEdit/Amendment?Perspective=AmendmentRequest" for the
        /// default perspective.
        /// </summary>
        protected virtual string GetAmendmentHyperLink()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("Tendering/ProcedureEdit/Amendment");

            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return sb.ToString();
        }

        /// <summary>
        /// Chooses the link by the model's init action, so a model opened by View links back to
        /// View even when its perspective was changed.
        /// </summary>
        protected override string GetHyperLink()
        {
            string href = null;

            if (Model != null)
            {
                if (Model.InitAction == ProcedureEditInitActionEnum.Update)
                {
                    href = GetUpdateHyperLink();
                }
                else if (Model.InitAction == ProcedureEditInitActionEnum.View)
                {
                    href = GetViewHyperLink();
                }
                else if (Model.InitAction == ProcedureEditInitActionEnum.Amendment)
                {
                    href = GetAmendmentHyperLink();
                }
            }

            // Null when there is no model or the init action is not one of the three handled.
            return href;
        }

        /// <summary>
        /// Maps each of the four perspectives to a fixed page id; any other perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
        
            string pageId = null;

            if (Model!=null)
            {
                if(Model.CurrentPerspective==ProcedureEditPerspectiveEnum.Main)
                {
                    pageId = "10004801";
                }
                else if(Model.CurrentPerspective==ProcedureEditPerspectiveEnum.UpdateProcedure)
                {
                    pageId = "10004810";
                }
                else if(Model.CurrentPerspective==ProcedureEditPerspectiveEnum.ViewProcedure)
                {
                    pageId = "10004829";
                }
                else if(Model.CurrentPerspective==ProcedureEditPerspectiveEnum.AmendmentRequest)
                {
                    pageId = "10004838";
                }

            }
            else{
                // With no model yet, the id of the Main perspective is used, so a page id is still
                // returned.
                pageId = "10004801";
            }

            return pageId;
            
        }

        /// <summary>
        /// Package ids are "tendering." followed by the page id of the same perspective.
        /// </summary>
        protected override string GetPackageId()
        {
            
            string packageId = null;

            if(Model != null)
            {
                if(Model.CurrentPerspective==ProcedureEditPerspectiveEnum.Main)
                {
                    packageId = "tendering.10004801";
                }
                else if(Model.CurrentPerspective==ProcedureEditPerspectiveEnum.UpdateProcedure)
                {
                    packageId = "tendering.10004810";
                }
                else if(Model.CurrentPerspective==ProcedureEditPerspectiveEnum.ViewProcedure)
                {
                    packageId = "tendering.10004829";
                }
                else if(Model.CurrentPerspective==ProcedureEditPerspectiveEnum.AmendmentRequest)
                {
                    packageId = "tendering.10004838";
                }
            }
            
            // Unlike GetPageId, a null model gives a null package id.
            return packageId;

        }

		/// <summary>
		/// GET callback that writes the posted flag onto the current dossier; it does not create a
		/// new model.
		/// </summary>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult IsRelatedToBuyerDossierChanged(bool? value)
        {
            _isRelatedToBuyerDossierChangedValue = value;

            // The flag is bound only under model storage, so without it the value is stored in the
            // field but not written to the model here.
            if (ModelStorageEnabled)
            {
                ProcessIsRelatedToBuyerDossierChangedBoundArguments();

                UpdateCurrentContextUrl();
            }


            ActionResult actionResult = new EmptyResult();


            if (HasCreditsToPerformAction("ProcedureEdit.IsRelatedToBuyerDossierChanged"))
            {
                if(ExecuteBeforeActionMetaAction("IsRelatedToBuyerDossierChanged"))
                {
                    // Runs after the flag was bound, so the re-rendered view shows the new value.
                    actionResult = IsRelatedToBuyerDossierChangedInternal();

                    ExecuteAfterActionMetaAction("IsRelatedToBuyerDossierChanged");

                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ProcedureEdit.IsRelatedToBuyerDossierChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("IsRelatedToBuyerDossierChanged");

                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }

                }
            }

            else
            {
                AddCreditsInsufficientMessage();

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Unlike the other default Internal bodies for this kind of call, it also rebuilds the
        /// view actions, which can depend on the changed flag.
        /// </summary>
        protected virtual ActionResult IsRelatedToBuyerDossierChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }



        /// <summary>
        /// Assumes Model and its CurrentDossier value exist; it is reached only when model storage
        /// is enabled.
        /// </summary>
        protected virtual void ProcessIsRelatedToBuyerDossierChangedBoundArguments()
        {
            // bind incomeing property to model
            Model.CurrentDossier.Value.IsRelatedToBuyerDossier.Value = _isRelatedToBuyerDossierChangedValue;
        }
		/// <summary>
		/// GET lookup by input text, passed through the same storage-gated binding and the same
		/// credit gate as the other actions.
		/// </summary>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult GetDossiers(string inputText)
        {
            _getDossiersInputText = inputText;

            if (ModelStorageEnabled)
            {
                // Like IsRelatedToBuyerDossierChanged, the input text is bound to the model only
                // when model storage is enabled.
                ProcessGetDossiersBoundArguments();

                UpdateCurrentContextUrl();
            }


            ActionResult actionResult = new EmptyResult();


            // On insufficient credits or a vetoed before meta action, an AJAX lookup receives an
            // EmptyResult rather than a rendered page.
            if (HasCreditsToPerformAction("ProcedureEdit.GetDossiers"))
            {
                if(ExecuteBeforeActionMetaAction("GetDossiers"))
                {
                    actionResult = GetDossiersInternal();

                    ExecuteAfterActionMetaAction("GetDossiers");

                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ProcedureEdit.GetDossiers", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetDossiers");

                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }

                }
            }

            else
            {
                AddCreditsInsufficientMessage();

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }
    }
}
