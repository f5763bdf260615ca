/*
 * Serves the receipt display screen: the GET actions Index and DownloadPDF build a fresh model
 * when model storage is enabled, while ViewPDF and DownloadTimestamp bind posted form data onto
 * the current model, creating one first when storage is off and none exists. Each of these four
 * actions goes through the same gate: a credit check keyed "ReceiptDisplay.<Action>", the
 * before-meta-action, the virtual Internal method, the after-meta-action, and a credit charge only
 * when the action succeeded. If the credit check or the before-meta-action fails, a message is
 * added; non-Ajax requests get the view re-rendered and Ajax requests get an empty result. The
 * page id, package id and hyperlink are chosen from the model's perspective and init action. Each
 * grid's paging action restores the posted perspective and init action before rebuilding a missing
 * model, and each sort action returns an empty result unless its Internal method is overridden.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Containers;
using Fenlalio.CommonLibrary.MvcBase.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.ClientService;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MetaModels.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller that represents the BusinessLine: 'Tendering' and Business Item: 'ReceiptDisplay'.
    ///            
    /// </summary>
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>
    {


        /// <summary>
        /// Sets default values to the model properties.
        /// </summary>
        
        protected override void SetModelDefaultValues() {
            // HasAccess is set only when it still has no value, so a value placed earlier, for
            // example by a bound-argument hook, is kept and only an unset flag becomes false.
            if(!Model.HasAccess.HasValue) {
                Model.HasAccess.Value = false;
            }
        }






        /// <summary>
        /// Gives every freshly built model a new, empty Receivers node with its child nodes
        /// initialized, replacing any node the model held before; Index and DownloadPDF call it
        /// right after the model is constructed.
        /// </summary>
        protected override void InitializeModelAttributes() {
  				
            
            Model.Receivers.Value = new NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptRecipientModelValueNode>();
            Model.Receivers.Value.InitializeChildNodes();




        }








        /// <summary>
        /// **This method represents the ViewPDF Action,
        /// it's used when calling the 'ViewPDF' action from the 'ReceiptDisplay' Business Item and 'Tendering' BusinessLine.**
        /// <br />
        /// <br />
        /// 
        /// </summary>
        public ActionResult ViewPDF(FormCollection frmData) {
            
            // A model is created here only when storage is off and none exists yet; in every other
            // case the action works on the model the controller already holds.
            if(!ModelStorageEnabled && Model == null) {
                InitializeModel(false);
            }

            // Posted form values are copied into the model's value nodes before any check runs, so
            // the credit check, the meta actions and the Internal method all see the submitted
            // data.
            UpdateValueNodes(frmData);
            AttachmentsInformationFormUpdateReferenceDataVersionNorm();
  

            // Stays the result only when a check fails on an Ajax request, so the client gets no
            // markup and must rely on the messages that were added.
            ActionResult result = new EmptyResult();

            // The credit key is the business item and action name; the charge further down uses
            // ScreenCode as a prefix, so for a screen code "S" it becomes
            // "S.ReceiptDisplay.ViewPDF".
            if(HasCreditsToPerformAction("ReceiptDisplay.ViewPDF")) {
                if(ExecuteBeforeActionMetaAction("ViewPDF")) {
                    result = ViewPDFInternal(frmData);
                    // The after-meta-action runs whatever the Internal method returned; only the
                    // credit charge on the next lines depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("ViewPDF");
                    if(IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReceiptDisplay.ViewPDF", "ReceiptDisplay", "BusinessLine");
                    }
                }
                else {
                    // A refused before-meta-action skips the Internal method, the
                    // after-meta-action and the charge entirely.
                    AddExecuteBeforeActionFailedMessage("ViewPDF");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                // Without enough credits neither meta action runs and nothing is charged.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Renders the screen view with the bound model after initializing its elements; unlike the
        /// Index path it does not call InitializeViewActions and has no redirect check.
        /// </summary>
        protected virtual ActionResult ViewPDFInternal(FormCollection frmData) {
            InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// **This method represents the DownloadTimestamp Action,
        /// it's used when calling the 'DownloadTimestamp' action from the 'ReceiptDisplay' Business Item and 'Tendering' BusinessLine.**
        /// <br />
        /// <br />
        /// 
        /// </summary>
        public ActionResult DownloadTimestamp(FormCollection frmData) {
            
            // Creates a model only when storage is off and none is present, then binds the form in
            // the same way as ViewPDF.
            if(!ModelStorageEnabled && Model == null) {
                InitializeModel(false);
            }

            UpdateValueNodes(frmData);
            AttachmentsInformationFormUpdateReferenceDataVersionNorm();
  

            ActionResult result = new EmptyResult();

            // Same gate as ViewPDF, keyed "ReceiptDisplay.DownloadTimestamp" for the check and the
            // ScreenCode-prefixed key for the charge.
            if(HasCreditsToPerformAction("ReceiptDisplay.DownloadTimestamp")) {
                if(ExecuteBeforeActionMetaAction("DownloadTimestamp")) {
                    result = DownloadTimestampInternal(frmData);
                    ExecuteAfterActionMetaAction("DownloadTimestamp");
                    if(IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReceiptDisplay.DownloadTimestamp", "ReceiptDisplay", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("DownloadTimestamp");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Like ViewPDFInternal, this returns the re-rendered view; an override is the place to
        /// return a different result for this action.
        /// </summary>
        protected virtual ActionResult DownloadTimestampInternal(FormCollection frmData) {
            InitializeElements();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Virtual with an empty body, so calling it has no effect unless a subclass overrides it.
        /// </summary>
        public virtual void FillModelWithAttachmentsInformationFormFormData(FormCollection frmData) {
            
        }


        private void AttachmentsInformationFormUpdateReferenceDataVersionNorm() {





        }

        private void AttachmentsInformationFormExtensibleAttributesUpdate() {

        }







        #region Block: BusinessItemActions
        #region CreateModel
        /// <summary>
        /// Builds the model from the stored init action and perspective fields; the paging actions
        /// set both fields from the posted values before calling InitializeModel.
        /// </summary>
        protected override ReceiptDisplayModel CreateModel() {
            return new ReceiptDisplayModel(_currentInitAction, _currentPerspective);
        }
        #endregion

        #region Section: Index Action

        /// <summary>
        /// The three query arguments are only stored in fields here; an override of
        /// ProcessIndexBoundArguments or of the Internal method is where they reach the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? id, bool? communityReceipt, string pPI) {
            _indexId = id;
            _indexCommunityReceipt = communityReceipt;
            _indexPPI = pPI;

            // With storage enabled a new model replaces any stored one on every GET, so Index
            // always starts from defaults rather than from earlier state.
            if(ModelStorageEnabled) {
                BeforeModelInstanciation();
                // The perspective falls back to ReceiptDisplay when none was stored, which also
                // fixes the page and package ids the screen reports.
                Model = new ReceiptDisplayModel(ReceiptDisplayInitActionEnum.Index, _currentPerspective ?? ReceiptDisplayPerspectiveEnum.ReceiptDisplay);
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Bound arguments are applied before the defaults, and since SetModelDefaultValues
                // only fills HasAccess when it is unset, a value placed by this hook is not
                // overwritten.
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                // Called last so the context URL is built from the finished model; GetHyperLink
                // reads InitAction and CurrentPerspective from it.
                UpdateCurrentContextUrl();
            }

            // Same credit and meta-action gate as the form-posting actions, keyed
            // "ReceiptDisplay.Index".
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("ReceiptDisplay.Index")) {
                if(ExecuteBeforeActionMetaAction("Index")) {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    // Credits are charged only on success, so a failed or redirected load costs
                    // nothing through this call.
                    if(IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReceiptDisplay.Index", "ReceiptDisplay", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// InitModel runs first; if it started a redirect, an empty result is returned so no view
        /// is rendered on top of it.
        /// </summary>
        protected virtual ActionResult IndexInternal() {
            InitModel();
            if(IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            
            // The AvoidInitializingElements flag lets a caller skip both element and view-action
            // initialization while still rendering the view.
            if(!AvoidInitializingElements) {
                InitializeElements();
                InitializeViewActions();
            }
            
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Virtual with an empty body; overriding it is how the stored Index arguments can be
        /// applied before defaults are set.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() {            
        
        }
        
        /// <summary>
        /// Requires a non-null Model, which GetHyperLink checks before calling; the enum is written
        /// by name, so the ReceiptDisplay perspective gives
        /// "Tendering/ReceiptDisplay/Index?Perspective=ReceiptDisplay".
        /// </summary>
        protected virtual string GetIndexHyperLink() {
            StringBuilder hyperLinkBuilder = new StringBuilder();
            hyperLinkBuilder.Append("Tendering/ReceiptDisplay/Index");
            hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);                       
            return hyperLinkBuilder.ToString();
        } 
        #endregion
        #region Section: DownloadPDF Action

        /// <summary>
        /// Takes the same id and community-receipt arguments as Index but no third argument, and
        /// stores them in fields of its own.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadPDF(long? id, bool? communityReceipt) {
            _downloadPDFId = id;
            _downloadPDFCommunityReceipt = communityReceipt;

            // Rebuilds the model with the DownloadPDF init action, in the same order as Index, so
            // bound arguments are applied before defaults and the URL is built last.
            if(ModelStorageEnabled) {
                BeforeModelInstanciation();
                Model = new ReceiptDisplayModel(ReceiptDisplayInitActionEnum.DownloadPDF, _currentPerspective ?? ReceiptDisplayPerspectiveEnum.ReceiptDisplay);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessDownloadPDFBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Checked and charged under "ReceiptDisplay.DownloadPDF", separately from Index.
            if(HasCreditsToPerformAction("ReceiptDisplay.DownloadPDF")) {
                if(ExecuteBeforeActionMetaAction("DownloadPDF")) {
                    result = DownloadPDFInternal();
                    ExecuteAfterActionMetaAction("DownloadPDF");
                    if(IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReceiptDisplay.DownloadPDF", "ReceiptDisplay", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("DownloadPDF");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Same steps as IndexInternal: initialize the model, stop on redirect, otherwise render
        /// the view unless element initialization is suppressed.
        /// </summary>
        protected virtual ActionResult DownloadPDFInternal() {
            InitModel();
            if(IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            
            if(!AvoidInitializingElements) {
                InitializeElements();
                InitializeViewActions();
            }
            
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Virtual with an empty body, run between InitializeModelAttributes and
        /// SetModelDefaultValues.
        /// </summary>
        protected virtual void ProcessDownloadPDFBoundArguments() {            
        
        }
        
        /// <summary>
        /// Built like the Index link, with the action segment DownloadPDF, for example
        /// "Tendering/ReceiptDisplay/DownloadPDF?Perspective=View".
        /// </summary>
        protected virtual string GetDownloadPDFHyperLink() {
            StringBuilder hyperLinkBuilder = new StringBuilder();
            hyperLinkBuilder.Append("Tendering/ReceiptDisplay/DownloadPDF");
            hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);                       
            return hyperLinkBuilder.ToString();
        } 
        #endregion
        #endregion
        #region Block: InitialPageFlow
        /// <summary>
        /// Returns null when no model exists or when its InitAction is neither Index nor
        /// DownloadPDF; otherwise it picks the link of the action that built the model.
        /// </summary>
        protected override string GetHyperLink() {
            string hyperLink = null;
            if(Model != null) {
                if(Model.InitAction == ReceiptDisplayInitActionEnum.Index) {
                    hyperLink = GetIndexHyperLink();
                }
                else if(Model.InitAction == ReceiptDisplayInitActionEnum.DownloadPDF) {
                    hyperLink = GetDownloadPDFHyperLink();
                }            
            }
            return hyperLink;
        }
        #endregion

        #region Block: PageInformation
        /// <summary>
        /// Each of the three perspectives maps to its own fixed id; with no model the
        /// ReceiptDisplay id is used, while an unmatched perspective on an existing model leaves
        /// the id null.
        /// </summary>
        protected override string GetPageId() {
            string pageId = null;
            
            if(Model != null) {
                if(Model.CurrentPerspective == ReceiptDisplayPerspectiveEnum.ReceiptDisplay) {
                    pageId = "10003769";
                }
                else if(Model.CurrentPerspective == ReceiptDisplayPerspectiveEnum.View) {
                    pageId = "10003778";
                }
                else if(Model.CurrentPerspective == ReceiptDisplayPerspectiveEnum.PrintPDF) {
                    pageId = "10003787";
                }
            }
            else {
                pageId = "10003769";
            }
            return pageId;
        }
        
        /// <summary>
        /// Gives the same ids as GetPageId with a "tendering." prefix, but returns null when there
        /// is no model instead of falling back.
        /// </summary>
        protected override string GetPackageId() {
            string packageId = null;

            if(Model != null) {
                if(Model.CurrentPerspective == ReceiptDisplayPerspectiveEnum.ReceiptDisplay) {
                    packageId = "tendering.10003769";
                }
                else if(Model.CurrentPerspective == ReceiptDisplayPerspectiveEnum.View) {
                    packageId = "tendering.10003778";
                }
                else if(Model.CurrentPerspective == ReceiptDisplayPerspectiveEnum.PrintPDF) {
                    packageId = "tendering.10003787";
                }
            }


            
            return packageId;
        }
        #endregion

        #region Block: PDGPaging

        /// <summary>
        /// The client posts the perspective and init action back so that, when storage is off and
        /// the model was not kept, the rebuilt model matches the page being paged.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult PDGGoToPage(int startIdx, int endIdx, int pageNumber, ReceiptDisplayPerspectiveEnum? currentPerspective, ReceiptDisplayInitActionEnum? currentInitAction) {
            if(!ModelStorageEnabled && Model == null) {
                // Both fields must be set before InitializeModel, because CreateModel builds the
                // model from these two values.
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                // Set before the model is rebuilt, so only paging state is restored and the init
                // transaction is not requested.
                AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }
            // Runs whether or not a model was rebuilt here; with storage on, the stored model is
            // used as is.
            return PDGGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        #endregion
        #region Block: PDGOrderBy

        /// <summary>
        /// Sorting gets no perspective or init action and never rebuilds the model; it passes
        /// straight to the virtual Internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PDGOrderBy(string columnId, string sort) {
            return PDGOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Returns an empty result unless overridden, so a sort request changes nothing by default.
        /// </summary>
        protected virtual ActionResult PDGOrderByInternal(string columnId, string sort) {
            return new EmptyResult();
        }
        #endregion

        #region Block: CDGPaging

        /// <summary>
        /// Same restore-then-page steps as the PDG grid: posted perspective and init action, no
        /// init transaction, then the grid's Internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CDGGoToPage(int startIdx, int endIdx, int pageNumber, ReceiptDisplayPerspectiveEnum? currentPerspective, ReceiptDisplayInitActionEnum? currentInitAction) {
            if(!ModelStorageEnabled && Model == null) {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }
            return CDGGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        #endregion
        #region Block: CDGOrderBy

        /// <summary>
        /// As with the other grids, this sort action only forwards its column id and sort value.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CDGOrderBy(string columnId, string sort) {
            return CDGOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult CDGOrderByInternal(string columnId, string sort) {
            return new EmptyResult();
        }
        #endregion

        #region Block: PCGPaging

        /// <summary>
        /// Paging for the PCG grid follows the same rebuild rule: only when storage is off and no
        /// model exists.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult PCGGoToPage(int startIdx, int endIdx, int pageNumber, ReceiptDisplayPerspectiveEnum? currentPerspective, ReceiptDisplayInitActionEnum? currentInitAction) {
            if(!ModelStorageEnabled && Model == null) {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }
            return PCGGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        #endregion
        #region Block: PCGOrderBy

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PCGOrderBy(string columnId, string sort) {
            return PCGOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Empty result by default, like every sort Internal method in this class.
        /// </summary>
        protected virtual ActionResult PCGOrderByInternal(string columnId, string sort) {
            return new EmptyResult();
        }
        #endregion

        #region Block: ADGPaging

        /// <summary>
        /// Rebuilds a missing model from the posted perspective and init action before paging the
        /// ADG grid.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ADGGoToPage(int startIdx, int endIdx, int pageNumber, ReceiptDisplayPerspectiveEnum? currentPerspective, ReceiptDisplayInitActionEnum? currentInitAction) {
            if(!ModelStorageEnabled && Model == null) {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }
            return ADGGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        #endregion
        #region Block: ADGOrderBy

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ADGOrderBy(string columnId, string sort) {
            return ADGOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Returns nothing to render unless an override supplies a sorted result.
        /// </summary>
        protected virtual ActionResult ADGOrderByInternal(string columnId, string sort) {
            return new EmptyResult();
        }
        #endregion

        #region Block: IDGPaging

        /// <summary>
        /// Follows the same paging steps for the IDG grid; the index and page arguments pass
        /// through unchanged.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult IDGGoToPage(int startIdx, int endIdx, int pageNumber, ReceiptDisplayPerspectiveEnum? currentPerspective, ReceiptDisplayInitActionEnum? currentInitAction) {
            if(!ModelStorageEnabled && Model == null) {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }
            return IDGGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        #endregion
        #region Block: IDGOrderBy

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult IDGOrderBy(string columnId, string sort) {
            return IDGOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Default sort handling for the IDG grid is an empty result.
        /// </summary>
        protected virtual ActionResult IDGOrderByInternal(string columnId, string sort) {
            return new EmptyResult();
        }
        #endregion

        #region Block: RDGPaging

        /// <summary>
        /// Same rebuild condition and flags as the other paging actions, for the RDG grid.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RDGGoToPage(int startIdx, int endIdx, int pageNumber, ReceiptDisplayPerspectiveEnum? currentPerspective, ReceiptDisplayInitActionEnum? currentInitAction) {
            if(!ModelStorageEnabled && Model == null) {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }
            return RDGGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        #endregion
        #region Block: RDGOrderBy

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RDGOrderBy(string columnId, string sort) {
            return RDGOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// No sorting takes place for the RDG grid unless this is overridden.
        /// </summary>
        protected virtual ActionResult RDGOrderByInternal(string columnId, string sort) {
            return new EmptyResult();
        }
        #endregion

        #region Block: RGPaging

        /// <summary>
        /// Paging for the RG grid; the model is rebuilt from posted values only when none is held
        /// and storage is off.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RGGoToPage(int startIdx, int endIdx, int pageNumber, ReceiptDisplayPerspectiveEnum? currentPerspective, ReceiptDisplayInitActionEnum? currentInitAction) {
            if(!ModelStorageEnabled && Model == null) {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }
            return RGGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        #endregion
        #region Block: RGOrderBy

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RGOrderBy(string columnId, string sort) {
            return RGOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Empty result for the RG grid's sort by default.
        /// </summary>
        protected virtual ActionResult RGOrderByInternal(string columnId, string sort) {
            return new EmptyResult();
        }
        #endregion

        #region Block: ALGPaging

        /// <summary>
        /// Same paging steps for the ALG grid, with the init transaction suppressed during any
        /// rebuild.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ALGGoToPage(int startIdx, int endIdx, int pageNumber, ReceiptDisplayPerspectiveEnum? currentPerspective, ReceiptDisplayInitActionEnum? currentInitAction) {
            if(!ModelStorageEnabled && Model == null) {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }
            return ALGGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        #endregion
        #region Block: ALGOrderBy

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ALGOrderBy(string columnId, string sort) {
            return ALGOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// The ALG grid's sort returns an empty result unless overridden.
        /// </summary>
        protected virtual ActionResult ALGOrderByInternal(string columnId, string sort) {
            return new EmptyResult();
        }
        #endregion

        #region Block: MAGPaging

        /// <summary>
        /// Paging for the MAG grid restores the posted perspective and init action before any
        /// rebuild.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult MAGGoToPage(int startIdx, int endIdx, int pageNumber, ReceiptDisplayPerspectiveEnum? currentPerspective, ReceiptDisplayInitActionEnum? currentInitAction) {
            if(!ModelStorageEnabled && Model == null) {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }
            return MAGGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        #endregion
        #region Block: MAGOrderBy

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult MAGOrderBy(string columnId, string sort) {
            return MAGOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Default empty result for MAG sorting.
        /// </summary>
        protected virtual ActionResult MAGOrderByInternal(string columnId, string sort) {
            return new EmptyResult();
        }
        #endregion

        #region Block: PLGPaging

        /// <summary>
        /// Paging for the PLG grid uses the same restore-and-rebuild rule as every other grid here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult PLGGoToPage(int startIdx, int endIdx, int pageNumber, ReceiptDisplayPerspectiveEnum? currentPerspective, ReceiptDisplayInitActionEnum? currentInitAction) {
            if(!ModelStorageEnabled && Model == null) {
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }
            return PLGGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        #endregion
        #region Block: PLGOrderBy

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PLGOrderBy(string columnId, string sort) {
            return PLGOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Like every sort Internal method above, it returns an empty result until a subclass
        /// overrides it.
        /// </summary>
        protected virtual ActionResult PLGOrderByInternal(string columnId, string sort) {
            return new EmptyResult();
        }
        #endregion

    }
}
