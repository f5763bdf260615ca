/*
 * Serves the reply-envelope screen as an MVC controller base that is split across partial files,
 * with actions for Edit, View, PostForm, UpdateWarrantyFields, the document upload and signing
 * callbacks, DownloadZIP and RemoveDocuments. Every public action runs the same pipeline: a credit
 * check, then a before-action meta hook, then an overridable "Internal" method, then an
 * after-action hook, and a credit charge if the action succeeded. The Edit and View entry points
 * can build a fresh ReplyEnvelopeModel in a fixed order before the pipeline runs. Page and package
 * identifiers, hyperlinks and placeholder texts are chosen from the model's current perspective or
 * init action.
 */
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using System.Text;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Render;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
     
        #region Perspective Texts & Tool Tips

        /// <summary>
        /// Gives the placeholder help text for a field key under the current perspective. Only the
        /// key "Title" in the Edit or View perspective yields a value, an empty-string wrapper. Any
        /// other key, a null key or any other perspective, Default included, leaves retVal null.
        /// The string comparison is ordinal and case-sensitive, so "title" does not match.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Stays null unless a case below assigns it, so callers must cope with a null wrapper.
            IValueWrapper<string> retVal = null;
            switch (Model.CurrentPerspective)
            {
                // Edit and View share the same rule; a branch for a new key has to be added to
                // each perspective that should show it.
                case ReplyEnvelopePerspectiveEnum.Edit:
                    
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    
                break;
                
                case ReplyEnvelopePerspectiveEnum.View:
                    
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    
                break;
                
            }
            return retVal;
        }
        
        /// <summary>
        /// Gives the placeholder tool tip for a field key under the current perspective, with the
        /// same rule as the help text. "Title" in Edit or View gets an empty-string wrapper; every
        /// other key or perspective gets null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> retVal = null;
            switch (Model.CurrentPerspective)
            {
                case ReplyEnvelopePerspectiveEnum.Edit:
                    
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    
                break;
                
                case ReplyEnvelopePerspectiveEnum.View:
                    
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    
                break;
                
            }
            return retVal;
        }
        
        #endregion
        
        #region UI handlers
        /// <summary>
        /// Sets every cached element field that this partial class knows of to null, so none of
        /// them still points at the element objects built for an earlier render. A new element
        /// field added elsewhere must be added here too, or it will keep its old reference.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormDivContent = null;
            _sumSummaryEnvelopeDetails = null;
            _tblTableGeneralInformation = null;
            _tblTableGeneralInformationTrRow1 = null;
            _tblTableGeneralInformationTrRow1TdCell1 = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsHeader = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1 = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1 = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainer = null;
            _sumSummaryEnvelopeDetailsBrkQuestionnaireBreakline = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaire = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireTitle = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireTitleTdCellQuestionnaireTitle = null;
            _spnSpnHeaderTitle = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderCheckbox = null;
            _chkDocumentCheckBoxHQuestionnaire = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderCheckboxScrToggleQuestionnaireChecks = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderQuestion = null;
            _spnSpnQuestionHeader = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderReference = null;
            _spnSpnReferenceHeader = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderDocumentName = null;
            _spnSpnDocumentNameHeader = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderDetail = null;
            _spnSpnDetailHeader = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderSignature = null;
            _spnSpnSignatureHeader = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderButtons = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderIcons = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElements = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElementsTdDocumentsQuestionnaireElementItems = null;
            _sumSummaryEnvelopeDetailsTblTableDocumentAdHocs = null;
            _trAdHocDocumentsRow = null;
            _tdAdHocDocumentsCell1 = null;
            _spnAdHocAttachmentsLabel = null;
            _cmAdHocContextMenu = null;
            _tdAdHocDocumentsCell1BrkAdHocBreakline = null;
            _spnAdHocAttachmentsDescriptionLabel = null;
            _tdCantAddAdHocDocuments = null;
            _spnCantAddAdHocDocumentsSpan = null;
            _imgDocumentsImage = null;
            _lblDocumentsTitle = null;
            _lblLabelRequestedDocuments = null;
            _lblRequestedDocuments = null;
            _lblLabelMissingDocumentsRed = null;
            _lblLabelMissingDocuments = null;
            _lblMissingDocumentsRed = null;
            _lblMissingDocuments = null;
            _cmDocumentsOperations = null;
           
        }
       
         
        /// <summary>
        /// Funcction that sets the default values for the model
        /// </summary>
        protected override  void SetModelDefaultValues()
        {
                // Each default is written only when the attribute has no value yet. Because Edit
                // and View call this after the bound arguments are processed, a value supplied by
                // an argument is kept and only unset attributes fall back to true or false.
                if (!Model.IncludeConfidentialityCell.HasValue)
                {
                    // Unset means true here, while the other two flags below default to false.
                    Model.IncludeConfidentialityCell.Value = true;
                }
                
                if (!Model.SignButtonIsVisible.HasValue)
                {
                    Model.SignButtonIsVisible.Value = false;
                }
                
                if (!Model.CheckTimestampBalance.HasValue)
                {
                    Model.CheckTimestampBalance.Value = false;
                }
                
        }
        #region Model Attribute Initialization

        /// <summary>
        /// Gives InvalidSignatures a new, empty node collection and initializes its child nodes, so
        /// later code can add Int64 entries without a null check. Calling it again replaces any
        /// collection, and any entries, that were there before.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        Model.InvalidSignatures.Value = new NodeBase<Int64ValueNode>();
        Model.InvalidSignatures.Value.InitializeChildNodes();
            
        }

        #endregion

        /// <summary>
        /// Handles a posted form through the common action pipeline. The default PostFormInternal
        /// returns an EmptyResult, so the real work is expected in an override.
        /// </summary>
        public ActionResult PostForm(FormCollection frmData)
        {
                // Builds a model only when model storage is off and no model is present yet. With
                // storage on, the existing Model is used as it stands.
                if ( !ModelStorageEnabled && Model == null )
                {
                    InitializeModel(false, null, null, null);
                }
                 
            // Copies the posted form values into the model's value nodes before any hook or
            // internal handler reads them.
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();
            
            // This EmptyResult stays the response for an Ajax request whose credit or
            // before-action check fails, because only non-Ajax requests get a rendered view on
            // those paths.
            ActionResult retVal = new EmptyResult();
            #region Perform Credit Checks
            // The key "ReplyEnvelope.PostForm" names the action for the credit check; the charge
            // below uses the screen code followed by the same text.
            if (HasCreditsToPerformAction("ReplyEnvelope.PostForm")) {
            #endregion
            // A false result from the before-action hook skips PostFormInternal, the after-action
            // hook and the credit charge, and an error message is added instead.
            if(ExecuteBeforeActionMetaAction("PostForm"))
            {
            retVal = PostFormInternal(frmData);
            ExecuteAfterActionMetaAction("PostForm");
            #region Credit Action completed
            // Credits are charged only after the after-action hook has run, and only when the
            // action is reported as successful.
            if (IsActionSuccesful()){
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.PostForm", "ReplyEnvelope", "BusinessLine");
            }
            #endregion
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("PostForm");
                // A full page request gets the screen re-rendered with its elements rebuilt, so
                // the message can be shown; an Ajax caller receives the EmptyResult.
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            #region Perform Credit Checks
            } else {
                // Reached when the credit check fails, so none of the hooks and no internal
                // handler run.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            #endregion
            return retVal;
        }
        
        /// <summary>
        /// Default handler for PostForm that does nothing and returns an empty result.
        /// </summary>
        protected virtual ActionResult PostFormInternal(FormCollection frmData)
        {
            return new EmptyResult();
        }


        /// <summary>
        /// Applies posted warranty-related form data through the same pipeline as PostForm. By
        /// default it re-renders the whole screen.
        /// </summary>
        public ActionResult UpdateWarrantyFields(FormCollection frmData)
        {
                if ( !ModelStorageEnabled && Model == null )
                {
                    InitializeModel(false, null, null, null);
                }
                 
            // The posted values reach the model's value nodes before the internal handler rebuilds
            // the view from them.
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult retVal = new EmptyResult();
            #region Perform Credit Checks
            // The credit key "ReplyEnvelope.UpdateWarrantyFields" must match the name used in the
            // charge call below.
            if (HasCreditsToPerformAction("ReplyEnvelope.UpdateWarrantyFields")) {
            #endregion
            if(ExecuteBeforeActionMetaAction("UpdateWarrantyFields"))
            {
            retVal = UpdateWarrantyFieldsInternal(frmData);
            ExecuteAfterActionMetaAction("UpdateWarrantyFields");
            #region Credit Action completed
            if (IsActionSuccesful()){
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.UpdateWarrantyFields", "ReplyEnvelope", "BusinessLine");
            }
            #endregion
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("UpdateWarrantyFields");
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            #region Perform Credit Checks
            } else {
                // The credit check failed, so only the message and, for non-Ajax requests, a
                // re-rendered view are produced.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            #endregion
            return retVal;
        }



        /// <summary>
        /// Default handler that rebuilds the elements and renders the view with the model as it now
        /// stands after the form update.
        /// </summary>
        protected virtual ActionResult UpdateWarrantyFieldsInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        #region form sub actions

        #region MainForm
        /// <param name="frmData">Desc for frmData</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        #region UpdateReferenceDataVersionNorm

        /// <summary>
        /// Called by PostForm and UpdateWarrantyFields right after the form values are applied.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        #endregion
           
                
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion
        #endregion

        /// <summary>
        /// Builds a model from the init action and perspective fields that the controller currently
        /// holds.
        /// </summary>
        protected override AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel CreateModel()
        {
            return new AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel(_currentInitAction, _currentPerspective);
        }


        #region actions

        #region Edit

        /// <summary>
        /// Opens the envelope in edit mode. The procedure request UID is kept in a field so that
        /// the bound-argument step and later code can read it.
        /// </summary>
        [HttpGet]
        public ActionResult Edit(string procedureRequestUID)
        {
    
            _editProcedureRequestUID = procedureRequestUID;
             
            // With storage enabled, a fresh model is built on every call. With storage off, no
            // model is built here; EditInternal calls InitModel.
            if ( ModelStorageEnabled )
            {                
                BeforeModelInstanciation();
                // When no perspective has been set, the model falls back to the Edit perspective,
                // so GetPageId returns the Edit id for this case.
                Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel(ReplyEnvelopeInitActionEnum.Edit, _currentPerspective ?? ((ReplyEnvelopePerspectiveEnum)ReplyEnvelopePerspectiveEnum.Edit));
                AfterModelInstanciation();
                
                // The order matters here: attributes are created first, then bound arguments may
                // fill them, then SetModelDefaultValues fills only what is still unset, and
                // finally the context URL is updated from the finished model.
                InitializeModelAttributes();   
                
                ProcessEditBoundArguments();
                
                SetModelDefaultValues();           
                
        UpdateCurrentContextUrl();
         
            }
            
            ActionResult retVal = new EmptyResult();
            #region Perform Credit Checks
            // The remaining flow is the same as in PostForm: a credit check, the before-action
            // hook, EditInternal, the after-action hook and a charge on success.
            if (HasCreditsToPerformAction("ReplyEnvelope.Edit")) {
            #endregion
            if (ExecuteBeforeActionMetaAction("Edit"))
            {
                    
                retVal = EditInternal();
                ExecuteAfterActionMetaAction("Edit");
                
                #region Credit Action completed
                if (IsActionSuccesful()) { 
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, 
                              ScreenCode + ".ReplyEnvelope.Edit", "ReplyEnvelope", 
                              "BusinessLine");
                }
                #endregion
            }
            else
            {            
                // The before-action hook refused the action, so a message is added and, for
                // non-Ajax requests, the current model is rendered.
                AddExecuteBeforeActionFailedMessage("Edit");
        
                if(!Request.IsAjaxRequest())
                {
                InitializeElements();
                retVal = View(ViewName, Model);
                }
            }
            #region Perform Credit Checks
            } else {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            #endregion
            return retVal;
        }

        /// <summary>
        /// Initializes the model and renders it, returning an empty result at once if a redirect
        /// has been started during InitModel. Elements and view actions are built only when
        /// AvoidInitializingElements is false; otherwise the view is rendered without that step.
        /// </summary>
        protected virtual ActionResult EditInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected) { return new EmptyResult(); }
        {
            if (!AvoidInitializingElements)
            {
            InitializeElements();
            InitializeViewActions();
            }
        }
            
            return View(ViewName, Model);
        }

        protected virtual void ProcessEditBoundArguments()
        {
        }

        /// <summary>
        /// Builds a relative link to the Edit action that carries only the perspective. The enum is
        /// formatted by name, so an Edit perspective gives
        /// "Tendering/ReplyEnvelope/Edit?Perspective=Edit".
        /// </summary>
        protected virtual string GetEditHyperLink()
        {
            var urlParams = new StringBuilder();
            urlParams.Append("Tendering/ReplyEnvelope/Edit");
                urlParams.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return urlParams.ToString();
        }
        #endregion
        
        #region View

        /// <summary>
        /// Opens the envelope read-only through the same steps as Edit, keeping the procedure
        /// request UID in its own field.
        /// </summary>
        [HttpGet]
        public ActionResult View(string procedureRequestUID)
        {
    
            _viewProcedureRequestUID = procedureRequestUID;
             
            if ( ModelStorageEnabled )
            {                
                BeforeModelInstanciation();
                // With no perspective set, the model falls back to the View perspective.
                Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel(ReplyEnvelopeInitActionEnum.View, _currentPerspective ?? ((ReplyEnvelopePerspectiveEnum)ReplyEnvelopePerspectiveEnum.View));
                AfterModelInstanciation();
                
                // Same order as in Edit: attributes first, then bound arguments, then defaults for
                // unset values, then the context URL.
                InitializeModelAttributes();   
                
                ProcessViewBoundArguments();
                
                SetModelDefaultValues();           
                
        UpdateCurrentContextUrl();
         
            }
            
            ActionResult retVal = new EmptyResult();
            #region Perform Credit Checks
            // The credit key "ReplyEnvelope.View" is checked before any hook runs.
            if (HasCreditsToPerformAction("ReplyEnvelope.View")) {
            #endregion
            if (ExecuteBeforeActionMetaAction("View"))
            {
                    
                retVal = ViewInternal();
                ExecuteAfterActionMetaAction("View");
                
                #region Credit Action completed
                if (IsActionSuccesful()) { 
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, 
                              ScreenCode + ".ReplyEnvelope.View", "ReplyEnvelope", 
                              "BusinessLine");
                }
                #endregion
            }
            else
            {            
                // The before-action hook refused, so the view is rendered with a message for
                // non-Ajax requests only.
                AddExecuteBeforeActionFailedMessage("View");
        
                if(!Request.IsAjaxRequest())
                {
                InitializeElements();
                retVal = View(ViewName, Model);
                }
            }
            #region Perform Credit Checks
            } else {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            #endregion
            return retVal;
        }

        /// <summary>
        /// Same as EditInternal: initializes the model, stops with an empty result on a redirect,
        /// and builds elements unless AvoidInitializingElements is set.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected) { return new EmptyResult(); }
        {
            if (!AvoidInitializingElements)
            {
            InitializeElements();
            InitializeViewActions();
            }
        }
            
            return View(ViewName, Model);
        }

        protected virtual void ProcessViewBoundArguments()
        {
        }

        /// <summary>
        /// Builds the View link in the same way, for example
        /// "Tendering/ReplyEnvelope/View?Perspective=View".
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            var urlParams = new StringBuilder();
            urlParams.Append("Tendering/ReplyEnvelope/View");
                urlParams.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return urlParams.ToString();
        }
        #endregion
        
        /// <summary>
        /// Method that generates a hyperlink for the model taking into account its ref
        /// </summary>
        protected override string GetHyperLink()
        {
            // Chooses the link from the init action the model was built with, not from its current
            // perspective. A null model, or an init action other than Edit or View, gives null.
            string retVal = null;
            if (Model != null)
            {
                if (Model.InitAction == ReplyEnvelopeInitActionEnum.Edit) {
            	    retVal = GetEditHyperLink();
                } else if (Model.InitAction == ReplyEnvelopeInitActionEnum.View) {
            	    retVal = GetViewHyperLink();
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Method that generates a page Id for the context generation algorithm
        /// </summary>
        protected override string GetPageId()
        {
            // Maps the current perspective to a fixed page id string. A null model gets the same
            // id as the Default perspective, while a perspective outside the three listed leaves
            // the result null.
            string retVal = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == ReplyEnvelopePerspectiveEnum.Default) {
            	    retVal = "10005493";
                } else if (Model.CurrentPerspective == ReplyEnvelopePerspectiveEnum.Edit) {
            	    retVal = "10005509";
                } else if (Model.CurrentPerspective == ReplyEnvelopePerspectiveEnum.View) {
            	    retVal = "10005518";
                }
            } else {
            	retVal = "10005493";
            }
            return retVal;
        }
        
        /// <summary>
        /// Method that generates a package Id in 
        /// [Package Name].[Page Type].[Page Order] format
        /// </summary>
        protected override string GetPackageId()
        {
            // Returns "tendering." followed by the page id for the same three perspectives. Unlike
            // GetPageId, a null model gives null here.
            string retVal = null;
        	if (Model != null)
        	{
                if (Model.CurrentPerspective == ReplyEnvelopePerspectiveEnum.Default) {
        	    	retVal = "tendering.10005493";
                } else if (Model.CurrentPerspective == ReplyEnvelopePerspectiveEnum.Edit) {
        	    	retVal = "tendering.10005509";
                } else if (Model.CurrentPerspective == ReplyEnvelopePerspectiveEnum.View) {
        	    	retVal = "tendering.10005518";
                }
            }
            return retVal;
        }

        #region Events

        #region OnDocumentsUploaded

        /// <summary>
        /// Callback action for finished document uploads. It stores the popup model key in a field
        /// for the bound-argument step and later code.
        /// </summary>
        [HttpGet]
        public ActionResult OnDocumentsUploaded(string popupModelKey)
        {
        
                        
            _onDocumentsUploadedPopupModelKey = popupModelKey;
             
            // Unlike Edit and View, no new model is built here; with storage enabled only the
            // bound arguments are processed and the context URL is updated, so the stored model is
            // used as it stands.
            if ( ModelStorageEnabled )
            {
                             
                
                ProcessOnDocumentsUploadedBoundArguments();
                
        
                UpdateCurrentContextUrl();
            }

            
            ActionResult retVal = new EmptyResult();
            #region Perform Credit Checks
            // The rest follows the common pipeline under the key
            // "ReplyEnvelope.OnDocumentsUploaded".
            if (HasCreditsToPerformAction("ReplyEnvelope.OnDocumentsUploaded")) {
            #endregion
            if (ExecuteBeforeActionMetaAction("OnDocumentsUploaded"))
            {
                    
                retVal = OnDocumentsUploadedInternal();
                ExecuteAfterActionMetaAction("OnDocumentsUploaded");
                
                #region Credit Action completed
                if (IsActionSuccesful()) { 
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, 
                              ScreenCode + ".ReplyEnvelope.OnDocumentsUploaded", "ReplyEnvelope", 
                              "BusinessLine");
                }
                #endregion
            }
            else
            {            
                // A refused before-action hook leads to a message and, for non-Ajax requests, a
                // re-rendered screen.
                AddExecuteBeforeActionFailedMessage("OnDocumentsUploaded");
        
                if(!Request.IsAjaxRequest())
                {
                InitializeElements();
                retVal = View(ViewName, Model);
                }
            }
            #region Perform Credit Checks
            } else {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            #endregion
            return retVal;
        }



        /// <summary>
        /// Default handler that rebuilds the elements and view actions and renders the screen, so
        /// the newly uploaded documents can show.
        /// </summary>
        protected virtual ActionResult OnDocumentsUploadedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }

        protected virtual void ProcessOnDocumentsUploadedBoundArguments()
        {
        }
        #endregion
          
        #region OnDocumentsSigned

        /// <summary>
        /// Callback action for finished document signing. It keeps the popup model key in its own
        /// field and works just like OnDocumentsUploaded.
        /// </summary>
        [HttpGet]
        public ActionResult OnDocumentsSigned(string popupModelKey)
        {
        
                        
            _onDocumentsSignedPopupModelKey = popupModelKey;
             
            if ( ModelStorageEnabled )
            {
                             
                
                // No model is rebuilt; only bound arguments are processed and the context URL is
                // updated, and only when storage is enabled.
                ProcessOnDocumentsSignedBoundArguments();
                
        
                UpdateCurrentContextUrl();
            }

            
            ActionResult retVal = new EmptyResult();
            #region Perform Credit Checks
            // Credit key "ReplyEnvelope.OnDocumentsSigned"; a charge is made only after a
            // successful internal handler and after-action hook.
            if (HasCreditsToPerformAction("ReplyEnvelope.OnDocumentsSigned")) {
            #endregion
            if (ExecuteBeforeActionMetaAction("OnDocumentsSigned"))
            {
                    
                retVal = OnDocumentsSignedInternal();
                ExecuteAfterActionMetaAction("OnDocumentsSigned");
                
                #region Credit Action completed
                if (IsActionSuccesful()) { 
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, 
                              ScreenCode + ".ReplyEnvelope.OnDocumentsSigned", "ReplyEnvelope", 
                              "BusinessLine");
                }
                #endregion
            }
            else
            {            
                // A refused before-action hook leads to a message and, for non-Ajax requests, a
                // re-rendered screen.
                AddExecuteBeforeActionFailedMessage("OnDocumentsSigned");
        
                if(!Request.IsAjaxRequest())
                {
                InitializeElements();
                retVal = View(ViewName, Model);
                }
            }
            #region Perform Credit Checks
            } else {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            #endregion
            return retVal;
        }



        /// <summary>
        /// Default handler that rebuilds the elements and view actions and re-renders the screen
        /// after signing.
        /// </summary>
        protected virtual ActionResult OnDocumentsSignedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }

        protected virtual void ProcessOnDocumentsSignedBoundArguments()
        {
        }
        #endregion
          
        #region DownloadZIP

        /// <summary>
        /// Takes no arguments and does no model or context-URL setup, so it runs on whatever model
        /// the controller already holds.
        /// </summary>
        [HttpGet]
        public ActionResult DownloadZIP()
        {
            ActionResult retVal = new EmptyResult();
            #region Perform Credit Checks
            // Credit key "ReplyEnvelope.DownloadZIP"; the steps that follow are the same as in the
            // other actions.
            if (HasCreditsToPerformAction("ReplyEnvelope.DownloadZIP")) {
            #endregion
            if (ExecuteBeforeActionMetaAction("DownloadZIP"))
            {
                    
                retVal = DownloadZIPInternal();
                ExecuteAfterActionMetaAction("DownloadZIP");
                
                #region Credit Action completed
                if (IsActionSuccesful()) { 
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, 
                              ScreenCode + ".ReplyEnvelope.DownloadZIP", "ReplyEnvelope", 
                              "BusinessLine");
                }
                #endregion
            }
            else
            {            
                AddExecuteBeforeActionFailedMessage("DownloadZIP");
        
                if(!Request.IsAjaxRequest())
                {
                InitializeElements();
                retVal = View(ViewName, Model);
                }
            }
            #region Perform Credit Checks
            } else {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            #endregion
            return retVal;
        }



        /// <summary>
        /// Default handler that re-renders the screen; a file response has to come from an
        /// override.
        /// </summary>
        protected virtual ActionResult DownloadZIPInternal()
        {
            InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        #endregion
          
        #region RemoveDocuments

        /// <summary>
        /// Like DownloadZIP, takes no arguments and runs on the model the controller already holds,
        /// with no setup step.
        /// </summary>
        [HttpGet]
        public ActionResult RemoveDocuments()
        {
            ActionResult retVal = new EmptyResult();
            #region Perform Credit Checks
            // Credit key "ReplyEnvelope.RemoveDocuments"; the steps that follow are the same as in
            // the other actions.
            if (HasCreditsToPerformAction("ReplyEnvelope.RemoveDocuments")) {
            #endregion
            if (ExecuteBeforeActionMetaAction("RemoveDocuments"))
            {
                    
                retVal = RemoveDocumentsInternal();
                ExecuteAfterActionMetaAction("RemoveDocuments");
                
                #region Credit Action completed
                if (IsActionSuccesful()) { 
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, 
                              ScreenCode + ".ReplyEnvelope.RemoveDocuments", "ReplyEnvelope", 
                              "BusinessLine");
                }
                #endregion
            }
            else
            {            
                AddExecuteBeforeActionFailedMessage("RemoveDocuments");
        
                if(!Request.IsAjaxRequest())
                {
                InitializeElements();
                retVal = View(ViewName, Model);
                }
            }
            #region Perform Credit Checks
            } else {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            #endregion
            return retVal;
        }



        /// <summary>
        /// Default handler that re-renders the screen with fresh elements and view actions;
        /// removing documents is left to an override.
        /// </summary>
        protected virtual ActionResult RemoveDocumentsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        #endregion
          
        #endregion
        #endregion
        #endregion
    }

}
