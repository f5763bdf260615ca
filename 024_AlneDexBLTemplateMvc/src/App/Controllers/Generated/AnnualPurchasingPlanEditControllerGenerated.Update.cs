/*
 * Serves the annual purchasing plan edit screen over GET. Update and Create build a fresh
 * AnnualPurchasingPlanEditModel, while the export and import actions reuse whatever Model the
 * controller already holds. Every public action passes the same gate in this order: a credit
 * check, a before meta action, the virtual *Internal method, an after meta action, and a credit
 * charge only when IsActionSuccesful is true. Action arguments are copied into instance fields
 * first, so the virtual Process*BoundArguments hooks, which run later during model setup, can read
 * them. GetHyperLink, GetPageId and GetPackageId read the model's InitAction and
 * CurrentPerspective back to describe the current page.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.Text;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    
    
    /// <summary>
    /// Defines actions, properties and fields for the AnnualPurchasingPlanEditControllerGenerated.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
        
        /// <summary>
        /// Opens an existing plan for editing. The arguments are stored in fields before anything
        /// else because the bound-argument hook inside the ModelStorageEnabled block can only see
        /// them through those fields. When model storage is off, no new model is built and the rest
        /// of the action works on the Model the controller already has.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(System.Nullable<long> id, System.Nullable<bool> comesFromImport, string docUniqueIdentifier, System.Nullable<int> profileVersion, string docUniqueName, string pPI, string profileName)
        {
            this._updateId = id;
            this._updateComesFromImport = comesFromImport;
            this._updateDocUniqueIdentifier = docUniqueIdentifier;
            this._updateProfileVersion = profileVersion;
            this._updateDocUniqueName = docUniqueName;
            this._updatePPI = pPI;
            this._updateProfileName = profileName;
            // The setup order matters. The model must exist before the step manager and attributes
            // are initialized. Bound arguments are applied after the attributes, then default
            // values, and UpdateCurrentContextUrl runs last, once the model has its init action,
            // perspective and defaults.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // With no current perspective the enum value is the cast of 1; for example,
                // _currentPerspective null gives (AnnualPurchasingPlanEditPerspectiveEnum)1, while
                // a set value goes through int and is used unchanged. InitAction Update later
                // steers GetHyperLink to GetUpdateHyperLink.
                this.Model = new AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel(AnnualPurchasingPlanEditInitActionEnum.Update, ((AnnualPurchasingPlanEditPerspectiveEnum)(this._currentPerspective.HasValue ? ((int)(this._currentPerspective.Value)) : 1)));
                this.AfterModelInstanciation();
                this.InitializeStepManager();
                this.InitializeModelAttributes();
                this.ProcessUpdateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult stays the answer for an AJAX caller when the credit check or the before
            // meta action fails, because those branches render a view only for non-AJAX requests.
            ActionResult result = new EmptyResult();
            // The credit check uses the key "AnnualPurchasingPlanEdit.Update" without ScreenCode,
            // while the charge below prefixes ScreenCode; with ScreenCode "S1" the charged key is
            // "S1.AnnualPurchasingPlanEdit.Update".
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.Update"))
            {
                if (this.ExecuteBeforeActionMetaAction("Update"))
                {
                    // The after meta action runs whenever the before meta action passed, even when
                    // UpdateInternal returns an EmptyResult because of a redirect or AvoidRender.
                    result = this.UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");
                    // CreditViewAction is called only for a successful action, so a failed update
                    // is not charged.
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.Update"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    // A failed before meta action queues a message. For a normal page request, the
                    // elements are initialized so the view can render the current Model; AJAX
                    // callers get the EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // This is the same fallback as above, but for missing credits. No meta action runs
                // and CreditViewAction is not called.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the Update response once the gate has passed. InitModel comes first, and if it
        /// has started a redirect, an EmptyResult is returned so no view is written over the
        /// redirect. AvoidInitializingElements lets a subclass skip element and view-action setup,
        /// and AvoidRender lets it suppress the view, which also yields EmptyResult.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            if (!this.AvoidRender)
            {
                return View(this.ViewName, this.Model);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// This hook runs inside Update's model setup, after attributes are initialized and before
        /// default values. It is empty by default, so the _update* fields reach the model only
        /// through an override.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }
        
        /// <summary>
        /// Builds a relative link that carries only the perspective. For example, with
        /// CurrentPerspective UpdateAPP the result is
        /// "App/AnnualPurchasingPlanEdit/Update?Perspective=UpdateAPP", because formatting a named
        /// enum value writes its member name. Model must be non-null; GetHyperLink checks this
        /// before calling.
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder url = new StringBuilder();
            url.Append("App/AnnualPurchasingPlanEdit/Update");
            url.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return url.ToString();
        }
        
        /// <summary>
        /// Starts a new plan. It mirrors Update, but the model gets InitAction Create and, with no
        /// current perspective, the cast of 3 instead of 1. Its bound-argument hook copies the
        /// profile name onto the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create(string profileName, string pPI, string docUniqueName, string docTypeFullName, System.Nullable<int> profileVersion)
        {
            this._createProfileName = profileName;
            this._createPPI = pPI;
            this._createDocUniqueName = docUniqueName;
            this._createDocTypeFullName = docTypeFullName;
            this._createProfileVersion = profileVersion;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // For example, _currentPerspective null gives
                // (AnnualPurchasingPlanEditPerspectiveEnum)3. InitAction Create makes GetHyperLink
                // use GetCreateHyperLink.
                this.Model = new AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel(AnnualPurchasingPlanEditInitActionEnum.Create, ((AnnualPurchasingPlanEditPerspectiveEnum)(this._currentPerspective.HasValue ? ((int)(this._currentPerspective.Value)) : 3)));
                this.AfterModelInstanciation();
                this.InitializeStepManager();
                this.InitializeModelAttributes();
                // This call writes Model.ProfileName.Value, so it must stay after the model is
                // constructed and its attributes are initialized. SetModelDefaultValues runs after
                // it.
                this.ProcessCreateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The check key is "AnnualPurchasingPlanEdit.Create"; the charge key below adds the
            // ScreenCode prefix, for example "S1.AnnualPurchasingPlanEdit.Create".
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.Create"))
            {
                if (this.ExecuteBeforeActionMetaAction("Create"))
                {
                    // The after meta action runs even when CreateInternal returned EmptyResult
                    // because of a redirect or AvoidRender.
                    result = this.CreateInternal();
                    this.ExecuteAfterActionMetaAction("Create");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.Create"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    // The before meta action refused Create. A message is queued, and only a
                    // non-AJAX request gets the view rebuilt from the current Model.
                    this.AddExecuteBeforeActionFailedMessage("Create");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // There are not enough credits for Create. No meta action runs, nothing is
                // charged, and an AJAX caller receives EmptyResult.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Follows the same sequence as UpdateInternal: InitModel, an early EmptyResult on
        /// redirect, optional element setup, then a view unless AvoidRender is set.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            if (!this.AvoidRender)
            {
                return View(this.ViewName, this.Model);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Copies only the profileName argument onto the model; the other Create arguments stay in
        /// their fields for overrides. A null profileName is written as it is.
        /// </summary>
        protected virtual void ProcessCreateBoundArguments()
        {
            this.Model.ProfileName.Value = this._createProfileName;
        }
        
        /// <summary>
        /// Builds the Create link; the profile name is added only when ProfileName.HasValue. For
        /// example, with perspective CreateAPP and a name whose string form is "A&amp;B", the
        /// result is
        /// "App/AnnualPurchasingPlanEdit/Create?Perspective=CreateAPP&amp;ProfileName=A%26B".
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder url = new StringBuilder();
            url.Append("App/AnnualPurchasingPlanEdit/Create");
            url.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // appendAmpersand is false here, so the ternary below picks '&'. This fits because '?'
            // already opened the query with Perspective.
            bool appendAmpersand = false;
            if (this.Model.ProfileName.HasValue)
            {
                url.Append(appendAmpersand ? '?' : '&');
                // The ProfileName value is URL encoded, so characters such as '&' or '=' in the
                // name do not change how the query string is read.
                url.AppendFormat("ProfileName={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(this.Model.ProfileName)));
                appendAmpersand = false;
            }
            return url.ToString();
        }

        /// <summary>
        /// Chooses the link builder from Model.InitAction: View, Update or Create. Any other init
        /// action, or a null Model, gives null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string link = null;
            if (this.Model != null)
            {
                if (this.Model.InitAction == AnnualPurchasingPlanEditInitActionEnum.View)
                {
                    link = this.GetViewHyperLink();
                }
                else if (this.Model.InitAction == AnnualPurchasingPlanEditInitActionEnum.Update)
                {
                    link = this.GetUpdateHyperLink();
                }
                else if (this.Model.InitAction == AnnualPurchasingPlanEditInitActionEnum.Create)
                {
                    link = this.GetCreateHyperLink();
                }
            }
            return link;
        }

        /// <summary>
        /// Returns a page id for each of the four perspectives. A null Model falls back to the
        /// Default perspective's id, and a perspective outside these four gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string packageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == AnnualPurchasingPlanEditPerspectiveEnum.Default)
                {
                    packageId = "10000188";
                }
                else if (this.Model.CurrentPerspective == AnnualPurchasingPlanEditPerspectiveEnum.UpdateAPP)
                {
                    packageId = "10000197";
                }
                else if (this.Model.CurrentPerspective == AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP)
                {
                    packageId = "10000203";
                }
                else if (this.Model.CurrentPerspective == AnnualPurchasingPlanEditPerspectiveEnum.CreateAPP)
                {
                    packageId = "10000212";
                }
            }
            else
            {
                packageId = "10000188";
            }
            return packageId;
        }

        /// <summary>
        /// Uses the same ids as GetPageId with an "app." prefix; for example, ViewAPP gives
        /// "app.10000203" here and "10000203" there. Unlike GetPageId, this method returns null
        /// when Model is null.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == AnnualPurchasingPlanEditPerspectiveEnum.Default)
                {
                    packageId = "app.10000188";
                }
                else if (this.Model.CurrentPerspective == AnnualPurchasingPlanEditPerspectiveEnum.UpdateAPP)
                {
                    packageId = "app.10000197";
                }
                else if (this.Model.CurrentPerspective == AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP)
                {
                    packageId = "app.10000203";
                }
                else if (this.Model.CurrentPerspective == AnnualPurchasingPlanEditPerspectiveEnum.CreateAPP)
                {
                    packageId = "app.10000212";
                }
            }
            return packageId;
        }
        
        /// <summary>
        /// Takes no arguments and, unlike Update and Create, neither builds a model nor calls
        /// UpdateCurrentContextUrl. It runs the shared gate against the current Model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExportAcquisitionsExcelTemplate()
        {
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.ExportAcquisitionsExcelTemplate"))
            {
                if (this.ExecuteBeforeActionMetaAction("ExportAcquisitionsExcelTemplate"))
                {
                    result = this.ExportAcquisitionsExcelTemplateInternal();
                    this.ExecuteAfterActionMetaAction("ExportAcquisitionsExcelTemplate");
                    if (this.IsActionSuccesful())
                    {
                        // The charged key is ScreenCode +
                        // ".AnnualPurchasingPlanEdit.ExportAcquisitionsExcelTemplate", reached
                        // only after the after meta action and a successful result.
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.ExportAcquisitionsExcelTemplate"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ExportAcquisitionsExcelTemplate");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Always initializes elements and view actions and renders the view. Unlike
        /// UpdateInternal, it has no redirect, AvoidInitializingElements or AvoidRender check.
        /// </summary>
        protected virtual ActionResult ExportAcquisitionsExcelTemplateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Follows the same gate as the other argument-free exports, with "ExportAll" as the
        /// meta-action name and "AnnualPurchasingPlanEdit.ExportAll" as the credit key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExportAll()
        {
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.ExportAll"))
            {
                if (this.ExecuteBeforeActionMetaAction("ExportAll"))
                {
                    result = this.ExportAllInternal();
                    this.ExecuteAfterActionMetaAction("ExportAll");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.ExportAll"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ExportAll");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Renders the view from the current Model after setting up elements and view actions. No
        /// InitModel call happens here.
        /// </summary>
        protected virtual ActionResult ExportAllInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Stores appId in a field before the hook runs. With model storage on, it calls the hook
        /// and updates the context URL but builds no new model, so the hook and the view see the
        /// Model the controller already holds.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExportNeedsAndAcquisitionsList(System.Nullable<long> appId)
        {
            this._exportNeedsAndAcquisitionsListAppId = appId;
            if (this.ModelStorageEnabled)
            {
                this.ProcessExportNeedsAndAcquisitionsListBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.ExportNeedsAndAcquisitionsList"))
            {
                if (this.ExecuteBeforeActionMetaAction("ExportNeedsAndAcquisitionsList"))
                {
                    // ExportNeedsAndAcquisitionsListInternal does not read the stored appId. Only
                    // an override of it, or of the hook, can use that value.
                    result = this.ExportNeedsAndAcquisitionsListInternal();
                    this.ExecuteAfterActionMetaAction("ExportNeedsAndAcquisitionsList");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.ExportNeedsAndAcquisitionsList"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ExportNeedsAndAcquisitionsList");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Always renders ViewName with the current Model after element and view-action setup.
        /// </summary>
        protected virtual ActionResult ExportNeedsAndAcquisitionsListInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// This hook runs only when ModelStorageEnabled is true. It is empty by default, so
        /// _exportNeedsAndAcquisitionsListAppId reaches the model only through an override.
        /// </summary>
        protected virtual void ProcessExportNeedsAndAcquisitionsListBoundArguments()
        {
        }

        /// <summary>
        /// Follows the shared gate with the key
        /// "AnnualPurchasingPlanEdit.ExportNeedsExcelTemplate". There are no arguments and no
        /// context URL update.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExportNeedsExcelTemplate()
        {
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.ExportNeedsExcelTemplate"))
            {
                if (this.ExecuteBeforeActionMetaAction("ExportNeedsExcelTemplate"))
                {
                    result = this.ExportNeedsExcelTemplateInternal();
                    this.ExecuteAfterActionMetaAction("ExportNeedsExcelTemplate");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.ExportNeedsExcelTemplate"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ExportNeedsExcelTemplate");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Renders the view unconditionally once the gate has passed.
        /// </summary>
        protected virtual ActionResult ExportNeedsExcelTemplateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Follows the shared gate with the key
        /// "AnnualPurchasingPlanEdit.ExportAcquisitionsCSVTemplate". AJAX callers receive
        /// EmptyResult when the gate fails.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExportAcquisitionsCSVTemplate()
        {
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.ExportAcquisitionsCSVTemplate"))
            {
                if (this.ExecuteBeforeActionMetaAction("ExportAcquisitionsCSVTemplate"))
                {
                    result = this.ExportAcquisitionsCSVTemplateInternal();
                    this.ExecuteAfterActionMetaAction("ExportAcquisitionsCSVTemplate");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.ExportAcquisitionsCSVTemplate"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ExportAcquisitionsCSVTemplate");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Renders the view unconditionally once the gate has passed.
        /// </summary>
        protected virtual ActionResult ExportAcquisitionsCSVTemplateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Follows the shared gate with the key
        /// "AnnualPurchasingPlanEdit.ExportAcquisitionsHeader". It works on the existing Model and
        /// takes no arguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExportAcquisitionsHeader()
        {
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.ExportAcquisitionsHeader"))
            {
                if (this.ExecuteBeforeActionMetaAction("ExportAcquisitionsHeader"))
                {
                    result = this.ExportAcquisitionsHeaderInternal();
                    this.ExecuteAfterActionMetaAction("ExportAcquisitionsHeader");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.ExportAcquisitionsHeader"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ExportAcquisitionsHeader");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Renders the view unconditionally once the gate has passed.
        /// </summary>
        protected virtual ActionResult ExportAcquisitionsHeaderInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Stores all eight arguments in fields first, then, with model storage on, runs the hook
        /// and updates the context URL without building a model. A missing appId binds to null
        /// because it is a nullable long.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ImportNAExcel(string importFileID, string importFileName, string importFileLocation, string entityType, System.Nullable<long> appId, string contactName, string contactEmail, string contactPhone)
        {
            this._importNAExcelImportFileID = importFileID;
            this._importNAExcelImportFileName = importFileName;
            this._importNAExcelImportFileLocation = importFileLocation;
            this._importNAExcelEntityType = entityType;
            this._importNAExcelAppId = appId;
            this._importNAExcelContactName = contactName;
            this._importNAExcelContactEmail = contactEmail;
            this._importNAExcelContactPhone = contactPhone;
            if (this.ModelStorageEnabled)
            {
                this.ProcessImportNAExcelBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.ImportNAExcel"))
            {
                if (this.ExecuteBeforeActionMetaAction("ImportNAExcel"))
                {
                    result = this.ImportNAExcelInternal();
                    this.ExecuteAfterActionMetaAction("ImportNAExcel");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.ImportNAExcel"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ImportNAExcel");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Ignores the stored import fields and renders the current Model. An override is needed
        /// for any of the eight values to take effect.
        /// </summary>
        protected virtual ActionResult ImportNAExcelInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Runs before UpdateCurrentContextUrl and only when ModelStorageEnabled is true. It is
        /// empty by default.
        /// </summary>
        protected virtual void ProcessImportNAExcelBoundArguments()
        {
        }

        /// <summary>
        /// Follows the same flow as ImportNAExcel, but takes a popupModelKey and receives appId as
        /// a string, so model binding accepts any text for it rather than requiring a number.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ImportExcelFile(string popupModelKey, string entityType, string appId, string contactName, string contactEmail, string contactPhone)
        {
            this._importExcelFilePopupModelKey = popupModelKey;
            this._importExcelFileEntityType = entityType;
            this._importExcelFileAppId = appId;
            this._importExcelFileContactName = contactName;
            this._importExcelFileContactEmail = contactEmail;
            this._importExcelFileContactPhone = contactPhone;
            if (this.ModelStorageEnabled)
            {
                this.ProcessImportExcelFileBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEdit.ImportExcelFile"))
            {
                if (this.ExecuteBeforeActionMetaAction("ImportExcelFile"))
                {
                    result = this.ImportExcelFileInternal();
                    this.ExecuteAfterActionMetaAction("ImportExcelFile");
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.ImportExcelFile"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ImportExcelFile");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Renders the view from the current Model after element and view-action setup. The stored
        /// _importExcelFile* fields are not read here.
        /// </summary>
        protected virtual ActionResult ImportExcelFileInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Runs only with model storage on, before the context URL update. It is empty by default,
        /// so overrides decide what the stored import arguments do.
        /// </summary>
        protected virtual void ProcessImportExcelFileBoundArguments()
        {
        }
    }
}
