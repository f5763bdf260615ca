/*
 * Controller for a screen that displays one recognized certificate. Index (GET) optionally builds
 * a fresh model, then passes through a credit check and a before-action meta action before
 * IndexInternal loads data. InitModelInternal overrides a base hook: it calls the Certificatekb
 * service, and FillModel copies the response into the model's value nodes. Duplicate follows the
 * same credit and meta-action pipeline on posted form data. The hyperlink, page id and package id
 * overrides derive their values from the model's init action and perspective, and the three
 * sorting endpoints hand off to virtual internals.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using VC = Fenlalio.CommonLibrary.MvcLib.Controllers;
    using VE = Fenlalio.CommonLibrary.MvcLib.Expressions;
    using VMT = Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using VSC = Fenlalio.CommonLibrary.Common;
    using VTG = Fenlalio.CommonLibrary.MvcLib.Grid;
    using VTM = Fenlalio.Translator.Mvc;
    using VTSCtrl = Fenlalio.Translator.Mvc.Controllers;
    using AlneDex.Services.Community.Contracts.Certificatekb;
    using AlneDex.Services.Community.Contracts.Certificatekb.Generated;
    
    
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<RecognizedCertificateDisplayModel>
    {
        
        /// <summary>
        /// Toolbar items with fixed values 0 to 4; GetSelectedToolBarItem returns a nullable value
        /// of this type.
        /// </summary>
        protected enum ToolBarEnum
        {
            
            Back = 0,
            
            Delete = 1,
            
            Edit = 2,
            
            Duplicate = 3,
            
            ClosePopUp = 4,
        }

        /// <summary>
        /// Duplicate
        /// </summary>
        /// <param name="frmData">Received form data.</param>
        public System.Web.Mvc.ActionResult Duplicate(FormCollection frmData)
        {
            // With model storage disabled, a model is built here only when none exists yet, so
            // UpdateValueNodes has one to write into; with storage enabled, the existing model is
            // used as it is.
            if ((false == this.ModelStorageEnabled) && (this.Model == null))
            {
                this.InitializeModel(false);
            }
            // Posted values are applied before the credit check, so a rejected non-Ajax request
            // re-renders the view with what the user entered.
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            // Initial value for return variable.
            System.Web.Mvc.ActionResult returnValue = new System.Web.Mvc.EmptyResult();
            // The credit key here has no ScreenCode prefix, while the key credited on success
            // does: for a ScreenCode of "X", the action is checked as
            // "RecognizedCertificateDisplay.Duplicate" but credited as
            // "X.RecognizedCertificateDisplay.Duplicate".
            if (this.HasCreditsToPerformAction("RecognizedCertificateDisplay.Duplicate"))
            {
                // When the before-action meta action returns false, DuplicateInternal and the
                // after-action meta action are both skipped.
                if (this.ExecuteBeforeActionMetaAction("Duplicate"))
                {
                    returnValue = this.DuplicateInternal(frmData);
                    // The after-action meta action runs whatever DuplicateInternal returned, and
                    // credits are consumed only afterwards and only if IsActionSuccesful reports
                    // success.
                    this.ExecuteAfterActionMetaAction("Duplicate");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".RecognizedCertificateDisplay.Duplicate", "RecognizedCertificateDisplay", "Community");
                    }
                }
                else
                {
                    // Ajax requests that fail this check get only the message and the initial
                    // EmptyResult; only full-page requests get the view back.
                    this.AddExecuteBeforeActionFailedMessage("Duplicate");
                    if ((false == this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        returnValue = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // As with the meta-action failure, an Ajax request here ends with an EmptyResult
                // and the message added.
                this.AddCreditsInsufficientMessage();
                if ((false == this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    returnValue = this.View(this.ViewName, this.Model);
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// DuplicateInternal
        /// </summary>
        /// <param name="frmData">Received form data.</param>
        protected virtual System.Web.Mvc.ActionResult DuplicateInternal(FormCollection frmData)
        {
            // The default duplicate does no data work and only re-renders the current model with
            // its elements initialized; derived classes override this to add behaviour.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// FillModelWithMainFormFormData.
        /// </summary>
        /// <param name="frmData">Instance of FormCollection.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            return;
        }

        /// <summary>
        /// MainFormUpdateReferenceDataVersionNorm
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            return;
        }

        /// <summary>
        /// MainFormExtensibleAttributesUpdate
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
            return;
        }
        
        /// <summary>
        /// CreateModel.
        /// </summary>
        protected override RecognizedCertificateDisplayModel CreateModel()
        {
            // The perspective is passed through as it stands, whereas Index replaces a null
            // perspective with Default before building the model.
            return new RecognizedCertificateDisplayModel(RecognizedCertificateDisplayInitActionEnum.Index, _currentPerspective);
        }
        
        /// <summary>
        /// Index
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index()
        {
            // With storage enabled, each GET replaces any stored model with a new one, running the
            // hooks in a fixed order: before instantiation, construction, after instantiation,
            // attribute setup, then default values.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A missing perspective falls back to Default; for example, a request with no
                // perspective builds an Index model in the Default perspective.
                this.Model = new RecognizedCertificateDisplayModel(RecognizedCertificateDisplayInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : RecognizedCertificateDisplayPerspectiveEnum.Default);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            
            // Initial value for return variable.
            System.Web.Mvc.ActionResult returnValue = new System.Web.Mvc.EmptyResult();
            // The same gating as Duplicate: the credit check uses the unprefixed key, while
            // crediting on success uses the key prefixed with ScreenCode.
            if (this.HasCreditsToPerformAction("RecognizedCertificateDisplay.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    returnValue = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".RecognizedCertificateDisplay.Index", "RecognizedCertificateDisplay", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if ((false == this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        returnValue = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((false == this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    returnValue = this.View(this.ViewName, this.Model);
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// IndexInternal
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            // InitModel can start a redirect; in that case an EmptyResult is returned so that no
            // view is rendered over the redirect.
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }
            // Setting AvoidInitializingElements still renders the view but skips both element and
            // view-action setup.
            if ((false == this.AvoidInitializingElements))
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Gets Index Action Hyperlink.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // Builds a relative path without a leading slash. The enum is formatted by name, so
            // the Default perspective gives
            // "Certificatekb/RecognizedCertificateDisplay/Index?Perspective=Default". Model must
            // not be null; GetHyperLink checks this before calling.
            System.Text.StringBuilder urlBuilder = new System.Text.StringBuilder();
            urlBuilder.Append("Certificatekb/RecognizedCertificateDisplay/Index");
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return urlBuilder.ToString();
        }

        /// <summary>
        /// A link is produced only for a model whose init action is Index; a null model or any
        /// other init action yields null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string pageUrl = null;
            if (((this.Model != null) 
                        && (this.Model.InitAction == RecognizedCertificateDisplayInitActionEnum.Index)))
            {
                pageUrl = this.GetIndexHyperLink();
            }
            return pageUrl;
        }
        
        /// <summary>
        /// A null model and a Default-perspective model both get the same page id; a model in any
        /// other perspective gets null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
                if ((this.Model.CurrentPerspective == RecognizedCertificateDisplayPerspectiveEnum.Default))
                {
                    pageId = "12001640";
                }
            }
            else
            {
                pageId = "12001640";
            }
            return pageId;
        }
        
        /// <summary>
        /// Unlike GetPageId, a null model yields null here; only a non-null model in the Default
        /// perspective gets a package id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (((this.Model != null) 
                        && (this.Model.CurrentPerspective == RecognizedCertificateDisplayPerspectiveEnum.Default)))
            {
                packageId = "certificatekb.12001640";
            }
            return packageId;
        }
        
        /// <summary>
        /// DriversOrderBy
        /// </summary>
        /// <param name="columnId">Column name on which to perform the sorting action.</param>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult DriversOrderBy(string columnId, string sort)
        {
            // The column and sort values go to the virtual internal unchanged; by default that
            // returns an EmptyResult, so the request gets no content unless a derived class
            // overrides it.
            return this.DriversOrderByInternal(columnId, sort);
        }
        
        /// <summary>
        /// DriversOrderByInternal
        /// </summary>
        /// <param name="columnId">Column name on which to perform the sorting action.</param>
        protected virtual System.Web.Mvc.ActionResult DriversOrderByInternal(string columnId, string sort)
        {
            // Default sort handling for this grid; derived classes override it to sort and return
            // content.
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// IssuersOrderBy
        /// </summary>
        /// <param name="columnId">Column name on which to perform the sorting action.</param>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult IssuersOrderBy(string columnId, string sort)
        {
            // Same pass-through as DriversOrderBy, for the issuers grid.
            return this.IssuersOrderByInternal(columnId, sort);
        }
        
        /// <summary>
        /// IssuersOrderByInternal
        /// </summary>
        /// <param name="columnId">Column name on which to perform the sorting action.</param>
        protected virtual System.Web.Mvc.ActionResult IssuersOrderByInternal(string columnId, string sort)
        {
            // Default returns an EmptyResult until a derived class overrides it.
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// RulesOrderBy
        /// </summary>
        /// <param name="columnId">Column name on which to perform the sorting action.</param>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult RulesOrderBy(string columnId, string sort)
        {
            // Same pass-through as DriversOrderBy, for the rules grid.
            return this.RulesOrderByInternal(columnId, sort);
        }
        
        /// <summary>
        /// RulesOrderByInternal
        /// </summary>
        /// <param name="columnId">Column name on which to perform the sorting action.</param>
        protected virtual System.Web.Mvc.ActionResult RulesOrderByInternal(string columnId, string sort)
        {
            // Default returns an EmptyResult until a derived class overrides it.
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// InitModelInternal.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made, FillModel is not
            // run and CurrentPageName is left untouched.
            if ((false == this.AvoidCallingInitTransaction))
            {
                InitRecognizedCertificateDisplayModelResponseMessage resp = null;
                // The client is disposed as soon as the call returns, and only the response
                // message is used afterwards. An exception from the service leaves the block and
                // propagates, so FillModel is never reached.
                using (CertificatekbServiceClient client = new CertificatekbServiceClient())
                {
                    InitRecognizedCertificateDisplayModelRequestMessage req = new InitRecognizedCertificateDisplayModelRequestMessage(this.CurrentUserContext);
                    // Extension point for adding data to the request before it is sent; the
                    // default implementation adds nothing beyond the user context passed to the
                    // constructor.
                    this.FillInitModelRequestMessage(req);
                    resp = client.InitRecognizedCertificateDisplayModel(req);
                }
                // FillModel runs before the page name is set. The name is the screen label looked
                // up for ScreenCode under "RecognizedCertificateDisplay".
                this.FillModel(resp);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "RecognizedCertificateDisplay"));
            }
        }
        
        /// <summary>
        /// FillModel.
        /// </summary>
        /// <param name="resp">InitRecognizedCertificateDisplayModelResponseMessage.</param>
        protected virtual void FillModel(InitRecognizedCertificateDisplayModelResponseMessage resp)
        {
            // Each part is copied only if the response carries it. The adapter receives the
            // model's current value and its result replaces it, and OriginalValue is then set from
            // that new Value.
            if ((null != resp.CurrentRecognizedCertificate))
            {
                this.Model.CurrentRecognizedCertificate.Value = Models.CertificatekbModelsAdapter.Transform(this.Model.CurrentRecognizedCertificate.Value, resp.CurrentRecognizedCertificate);
                this.Model.CurrentRecognizedCertificate.OriginalValue = this.Model.CurrentRecognizedCertificate.Value;
            }
            // A list that is null or empty leaves the model's existing list and its OriginalValue
            // unchanged. For example, an empty CertificateTypeList keeps whatever list the model
            // already had.
            if (((null != resp.CertificateTypeList) 
                        && (resp.CertificateTypeList.Count > 0)))
            {
                this.Model.CertificateTypeList.Value = Models.CertificatekbModelsAdapter.Transform(this.Model.CertificateTypeList.Value, resp.CertificateTypeList);
                this.Model.CertificateTypeList.OriginalValue = this.Model.CertificateTypeList.Value;
            }
            if (((null != resp.MarketsList) 
                        && (resp.MarketsList.Count > 0)))
            {
                // Markets and portals go through the Administration models adapter rather than the
                // Certificatekb one, but follow the same non-empty rule.
                this.Model.MarketsList.Value = Community.Administration.Models.AdministrationModelsAdapter.Transform(this.Model.MarketsList.Value, resp.MarketsList);
                this.Model.MarketsList.OriginalValue = this.Model.MarketsList.Value;
            }
            if (((null != resp.PortalsList) 
                        && (resp.PortalsList.Count > 0)))
            {
                this.Model.PortalsList.Value = Community.Administration.Models.AdministrationModelsAdapter.Transform(this.Model.PortalsList.Value, resp.PortalsList);
                this.Model.PortalsList.OriginalValue = this.Model.PortalsList.Value;
            }
            // The base after-fill hook runs once all parts are handled, including when the
            // response carried none of them.
            base.OnAfterFillModel();
        }
        
        /// <summary>
        /// FillInitModelRequestMessage.
        /// </summary>
        /// <param name="req">InitRecognizedCertificateDisplayModelRequestMessage.</param>
        protected virtual void FillInitModelRequestMessage(InitRecognizedCertificateDisplayModelRequestMessage req)
        {
        }

        /// <summary>
        /// Returns the base's selected toolbar item, typed as this controller's ToolBarEnum.
        /// </summary>
        private System.Nullable<ToolBarEnum> GetSelectedToolBarItem()
        {
            return this.GetToolBarSelectedItem();
        }

        /// <summary>
        /// The wrapper holds folderLabel exactly as given.
        /// </summary>
        private static global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// Reads through CurrentRecognizedCertificate.Value, so that value must already be set, for
        /// example by FillModel; otherwise a NullReferenceException is thrown.
        /// </summary>
        private VMT.INode GetOcspLocationNode()
        {
            return this.Model.CurrentRecognizedCertificate.Value.OCSPLocation;
        }
        
        /// <summary>
        /// Has the same precondition as GetOcspLocationNode: CurrentRecognizedCertificate.Value
        /// must be set.
        /// </summary>
        private VMT.INode GetCrlAddressNode()
        {
            return this.Model.CurrentRecognizedCertificate.Value.CRLAddress;
        }
        
        /// <summary>
        /// Has the same precondition as GetOcspLocationNode: CurrentRecognizedCertificate.Value
        /// must be set.
        /// </summary>
        private VMT.INode GetOtherValidationMessageNode()
        {
            return this.Model.CurrentRecognizedCertificate.Value.OtherValidationMessage;
        }
        
        /// <summary>
        /// Builds the same wrapper as GetFolderLabel, holding folderLabel as given.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetFolderTitle(string folderName, string folderLabel)
        {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }
    }
}
