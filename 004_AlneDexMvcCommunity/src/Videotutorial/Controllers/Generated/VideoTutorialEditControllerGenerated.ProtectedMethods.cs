namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.ServiceModel;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Factories;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.Translator.Mvc.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using System.IO;
    using AlneDex.Mvc.Community.Videotutorial.Models;
    
    
    /// <summary>
    /// Controller class for VideoTutorialEdit.
    /// </summary>
    /// <remarks>
    /// This class is generated and will be overwritten.
    /// </remarks>
    public abstract partial class VideoTutorialEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditModel>
    {
        #region Protected Methods
        
        /// <summary>
        /// Clears controls.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Drops every cached control reference so the next InitializeElements builds the
            // controls from the current model instead of reusing stale ones.
            this._frmMainForm = null;
            this._frmMainFormTblContainer = null;
            this._frmMainFormTblContainerTrRow1 = null;
            this._frmMainFormTblContainerTrRow1TdCell1 = null;
            this._tbToolbar = null;
            this._btnCreateButton = null;
            this._tbToolbarBtnClosePopUp = null;
            this._tbToolbarLnkBack = null;
            this._frmMainFormTblContainerTrRow2 = null;
            this._frmMainFormTblContainerTrRow2TdCell1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblForm = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = null;
            this._fdsDetailsP2Gen = null;
            this._fdsDetailsP2GenTblHeaderTable = null;
            this._trRowMessage = null;
            this._trRowMessageTdCell1 = null;
            this._lblMessageGen = null;
            this._trRowMessageTdCell2 = null;
            this._txtMessage1Gen = null;
            this._trRowMessageTdCell3 = null;
            this._trRowPageId = null;
            this._trRowPageIdTdCell1 = null;
            this._lblPageIdGen = null;
            this._trRowPageIdTdCell2 = null;
            this._txtPageId1Gen = null;
            this._trRowPageIdTdCell3 = null;
            this._trRowPublishingCode = null;
            this._trRowPublishingCodeTdCell1 = null;
            this._lblPublishingCodeGen = null;
            this._trRowPublishingCodeTdCell2 = null;
            this._rtxaPublishingCode1Gen = null;
            this._trRowPublishingCodeTdCell3 = null;
            this._trRowWidth = null;
            this._trRowWidthTdCell1 = null;
            this._lblWidthGen = null;
            this._trRowWidthTdCell2 = null;
            this._nbxWidth1Gen = null;
            this._trRowWidthTdCell3 = null;
            this._trRowHeight = null;
            this._trRowHeightTdCell1 = null;
            this._lblHeightGen = null;
            this._trRowHeightTdCell2 = null;
            this._nbxHeight1Gen = null;
            this._trRowHeightTdCell3 = null;
            this._trRowDescription = null;
            this._trRowDescriptionTdCell1 = null;
            this._lblDescriptionGen = null;
            this._trRowDescriptionTdCell2 = null;
            this._txaDescription1Gen = null;
            this._trRowDescriptionTdCell3 = null;
            this._trRowLanguage = null;
            this._trRowLanguageTdCell1 = null;
            this._lblLanguageGen = null;
            this._trRowLanguageTdCell2 = null;
            this._selLanguage = null;
            this._trRowLanguageTdCell3 = null;
            this._trRowPortal = null;
            this._trRowPortalTdCellEmpty = null;
            this._trRowPortalTdCellPortal = null;
            this._fdsInstancePortalsAreaP2Gen = null;
            this._btnAddGen = null;
            this._btnRemoveGen = null;
            this._trButtonRow = null;
            this._trButtonRowTdButtonCell = null;
            this._tbToolbarPlaceHolder = null;
            this._tbToolbarPlaceHolderBtnCreateButton = null;
            this._tbToolbarPlaceHolderBtnClosePopUp = null;
            this._tbToolbarPlaceHolderLnkBack = null;
        }
        
        protected override void SetModelDefaultValues()
        {
        }
        
        /// <summary>
        /// Initializes model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each call replaces the current tutorial and the portal selection with fresh empty
            // nodes. Any bound arguments must therefore be applied after this call.
            this.Model.CurrentVideoTutorial.Value = new AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialModel();
            this.Model.ActivePortalsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            // Child nodes must exist before portal ids can be bound into the selection.
            this.Model.ActivePortalsSelected.Value.InitializeChildNodes();
        }
        
        // Normal actions
        
        /// <summary>
        /// Save GET/POST request handler.
        /// </summary>
        /// <param name="frmData"> Form data. </param>
        /// <returns> Action result. </returns>
        public ActionResult Save(
                    FormCollection frmData)
        {
            // When model storage is disabled and no model exists yet, one is built here without
            // init action or perspective; when storage is enabled the stored model is used as is.
            if ((!this.ModelStorageEnabled) && (this.Model == null))
            {
                this.InitializeModel(false, null, null, null);
            }
            
            // Posted form values must be copied into the value nodes before validation, since the
            // validation below reads them.
            this.UpdateValueNodes(frmData);
            // Runs after the node update so it sees the posted values.
            this.MainFormUpdateReferenceDataVersionNorm();
            
            
            // Only call model validation if current model is valid by value nodes validation
            if (this.Model.IsValid)
            {
                using(NodeValidationContext nodeValidationContext = new NodeValidationContext())
                {
                    // Only Message, PageId and PublishingCode get child-level validation here.
                    // Other fields rely on value-node validation alone unless an override of
                    // AddValidationNodesForSave adds them.
                    nodeValidationContext.AddNode(this.Model.CurrentVideoTutorial.Value.Message);
                    nodeValidationContext.AddNode(this.Model.CurrentVideoTutorial.Value.PageId);
                    nodeValidationContext.AddNode(this.Model.CurrentVideoTutorial.Value.PublishingCode);
                    // Called while the validation context is still open, so an override works in
                    // the same scope as the three nodes above.
                    this.AddValidationNodesForSave();
                    
                    // Model-level validation runs first. Child nodes are checked only when it
                    // passes, so a failing model never collects child messages in the same
                    // request.
                    bool shouldTryValidationAgain = !this.Model.Validate();
                    // If parent validation succeeds, children are validated as well
                    if (!shouldTryValidationAgain)
                    {
                        foreach (INode childNode in nodeValidationContext.Nodes)
                        {
                            var validationSuccessful = childNode.Validate();
                            // A child that fails but carries null ValidationMessages does not mark
                            // the form invalid. The model stays valid in that case.
                            if (!validationSuccessful && childNode.ValidationMessages != null)
                            {
                                shouldTryValidationAgain = true;
                                this.Model.AddValidationMessages(childNode.ValidationMessages);
                            }
                        }
                        // If any child validation fails, main form validation must also fail
                        this.Model.IsValid = !shouldTryValidationAgain;
                    }
                }
            }

            // Re-read after child validation, because the block above may have set IsValid to
            // false.
            if (this.Model.IsValid)
            {
                // Stays an EmptyResult for AJAX requests that fail the credit or before-hook
                // check. Those requests get an empty response, and the messages are kept only in
                // the model.
                ActionResult returnResult = new EmptyResult();
                // Only call SaveInternal if the performing of the action is permitted by the credit management system
                if (this.HasCreditsToPerformAction(@"VideoTutorialEdit.Save"))
                {                
                    // Only call SaveInternal if execution before action set of meta actions returns true.
                    if (this.ExecuteBeforeActionMetaAction("Save"))
                    {
                        // Call method that implements main action logic for current action.
                        returnResult = this.SaveInternal(frmData);
                        
                        // After hooks run whatever SaveInternal returned. They are skipped only
                        // when the before hooks fail.
                        this.ExecuteAfterActionMetaAction("Save");
                        
                        // If the action was successful debit the credit for the view action
                        if (this.IsActionSuccesful())
                        {
                            // The credit is debited only after the hooks and only on success. The
                            // debit key is prefixed with ScreenCode, while the permission check
                            // above uses "VideoTutorialEdit.Save" without a prefix.
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialEdit.Save", "VideoTutorialEdit", "Community");
                        }
                    }
                    else
                    {   
                        // If one or more Before Action Meta Actions fail
                        this.AddExecuteBeforeActionFailedMessage("Save");
                        
                        // If action is being called as AJAX call, do not do anything further
                        // Else, this means it is a normal request, so the base view should be refreshed.
                        if (!this.Request.IsAjaxRequest())
                        {
                            // To actualize view changes from model, view must be reloaded
                            this.InitializeElements();
                            
                            // SaveInternal and the after hooks are not run and no credit is
                            // debited. The view is rebuilt so the before-hook failure message is
                            // shown.
                            returnResult = View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    // Add message to Model (validation store) saying that credits are insufficient to perform action.
                    this.AddCreditsInsufficientMessage();
                    
                    // If action is being called as AJAX call, do not do anything further
                    // Else, this means it is a normal request, so the base view should be refreshed.
                    if (!this.Request.IsAjaxRequest())
                    {                        
                        // To actualize view changes from model, view must be reloaded
                        this.InitializeElements();
                        
                        // No action logic runs without credits. The view is rebuilt so the
                        // insufficient-credits message is shown.
                        returnResult = View(this.ViewName, this.Model);
                    }
                }
                 
                 return returnResult;
            }
            else
            {
                // If action is being called as AJAX call, do not do anything further, since interface state will
                // not be changed
                if (this.Request.IsAjaxRequest())
                {
                    // Validation messages stay in the model; an AJAX caller receives no body.
                    return new EmptyResult();
                }
                else
                {
                    // To actualize validation error messages, view must be reloaded
                    this.InitializeElements();
                
                    // Elements are rebuilt above so validation errors appear next to their
                    // controls.
                    return View(this.ViewName, this.Model);
                }
            }
        }

        /// <summary>
        /// The default implementation stores nothing. It only rebuilds the elements and renders the
        /// current model; an override supplies any persistence.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            // To actualize view changes from model, view must be reloaded
            this.InitializeElements();

            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Extension point, empty by default. Nodes added here are validated together with the
        /// three fields in Save.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }

        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        // Normal event handlers
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }        
        
        /// <summary>
        /// Create model instance.
        /// </summary>
        /// <returns> Model instance. </returns>
        protected override VideoTutorialEditModel CreateModel()
        {
            // Uses the cached init action and perspective fields, either of which may be null.
            // Create, Update and Detail construct the model directly with explicit values instead.
            return new VideoTutorialEditModel(this._currentInitAction, this._currentPerspective) ;
        }
        
        /// <summary>
        /// Create GET request handler.
        /// </summary>
        /// <returns> Action result. </returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                
                // With no perspective given, Create falls back to CreateVideoTutorial, Update to
                // UpdateVideoTutorial and Detail to DetailVideoTutorial. Each fallback decides the
                // page id and package id below.
                this.Model = new AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditModel(VideoTutorialEditInitActionEnum.Create, (this._currentPerspective ?? VideoTutorialEditPerspectiveEnum.CreateVideoTutorial));
                
                this.AfterModelInstanciation();
            
                // Attributes must be created before defaults are set, because
                // SetModelDefaultValues writes into them.
                this.InitializeModelAttributes();
            
                this.SetModelDefaultValues();
            }
            
            // Unlike Update and Detail, Create does not refresh the current context URL.
            ActionResult returnResult = new EmptyResult();
            // Only call CreateInternal if the performing of the action is permitted by the credit management system
            if (this.HasCreditsToPerformAction("VideoTutorialEdit.Create"))
            {
                
                // Only call CreateInternal if execution before action set of meta actions returns true.
                if (this.ExecuteBeforeActionMetaAction("Create"))
                {
                    // Call method that implements main action logic for current action.
                    returnResult = this.CreateInternal();
                    
                    this.ExecuteAfterActionMetaAction("Create");
                    
                    // If the action was successful debit the credit for the view action
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialEdit.Create", "VideoTutorialEdit", "Community");
                    }
                }
                else
                {
                    // If one or more Before Action Meta Actions fail
                    this.AddExecuteBeforeActionFailedMessage("Create");
                    
                     // If action is being called as AJAX call, do not do anything further
                    // Else, this means it is a normal request, so the base view should be refreshed.
                    if (!this.Request.IsAjaxRequest())
                    {
                        // To actualize view changes from model, view must be reloaded
                        this.InitializeElements();
                        
                        returnResult = View(this.ViewName, this.Model);
                    }        
                }
            }
            else
            {
                // Add message to Model (validation store) saying that credits are insufficient to perform action.
                this.AddCreditsInsufficientMessage();
                
                 // If action is being called as AJAX call, do not do anything further
                // Else, this means it is a normal request, so the base view should be refreshed.
                if (!this.Request.IsAjaxRequest())
                {
                    // To actualize view changes from model, view must be reloaded
                    this.InitializeElements();
                    
                    returnResult = View(this.ViewName, this.Model);
                }
            
            }
             
            return returnResult;
        }

        protected virtual ActionResult CreateInternal()
        {
            // InitModel may start a redirect, so it is checked immediately afterwards.
            this.InitModel();
            
            if (this.IsRequestBeingRedirected)
            {
                // An empty result keeps the redirect response from being replaced by the view.
                return new EmptyResult();
            }
            
            // Only initialize the model again if this native init action was not called as a result of a redirect.
            // Initialization is done here since the init action is native. If the action were custom, the init
            // model would be the first command of the action.
            if (!this.AvoidInitializingElements)
            {
                // Elements are built before view actions, because the actions are attached to the
                // built controls.
                this.InitializeElements();
                this.InitializeViewActions();
            }
            
            return View(this.ViewName, this.Model);
        }

        protected virtual string GetCreateHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            // Relative path with no leading slash, so the caller decides the base.
            sb.Append("Videotutorial/VideoTutorialEdit/Create");
            
            // The perspective is written with the enum's name, e.g.
            // "Videotutorial/VideoTutorialEdit/Create?Perspective=Default".
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }
        
        /// <summary>
        /// Update GET request handler.
        /// </summary>
        /// <param name="id">  </param>
        /// <returns> Action result. </returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(
                    long? id)
        {
            // Cache argument for lazy node creation
            this._updateId = id;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                
                this.Model = new AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditModel(VideoTutorialEditInitActionEnum.Update, (this._currentPerspective ?? VideoTutorialEditPerspectiveEnum.UpdateVideoTutorial));
                
                this.AfterModelInstanciation();
            
                this.InitializeModelAttributes();
            
                // Must follow InitializeModelAttributes. The id is written into the
                // CurrentVideoTutorial node created there, and that call would overwrite it.
                this.ProcessUpdateBoundArguments();
            
                this.SetModelDefaultValues();
            
                // At the end of a native initial action or if there was a redirect to it, the current URL must be updated
                
                // Must update current context after initialization of view specific data
                this.UpdateCurrentContextUrl();
            }
            
            ActionResult returnResult = new EmptyResult();
            // Only call UpdateInternal if the performing of the action is permitted by the credit management system
            if (this.HasCreditsToPerformAction("VideoTutorialEdit.Update"))
            {
                
                // Only call UpdateInternal if execution before action set of meta actions returns true.
                if (this.ExecuteBeforeActionMetaAction("Update"))
                {
                    // Call method that implements main action logic for current action.
                    returnResult = this.UpdateInternal();
                    
                    this.ExecuteAfterActionMetaAction("Update");
                    
                    // If the action was successful debit the credit for the view action
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialEdit.Update", "VideoTutorialEdit", "Community");
                    }
                }
                else
                {
                    // If one or more Before Action Meta Actions fail
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    
                     // If action is being called as AJAX call, do not do anything further
                    // Else, this means it is a normal request, so the base view should be refreshed.
                    if (!this.Request.IsAjaxRequest())
                    {
                        // To actualize view changes from model, view must be reloaded
                        this.InitializeElements();
                        
                        returnResult = View(this.ViewName, this.Model);
                    }        
                }
            }
            else
            {
                // Add message to Model (validation store) saying that credits are insufficient to perform action.
                this.AddCreditsInsufficientMessage();
                
                 // If action is being called as AJAX call, do not do anything further
                // Else, this means it is a normal request, so the base view should be refreshed.
                if (!this.Request.IsAjaxRequest())
                {
                    // To actualize view changes from model, view must be reloaded
                    this.InitializeElements();
                    
                    returnResult = View(this.ViewName, this.Model);
                }
            
            }
             
            return returnResult;
        }

        protected virtual ActionResult UpdateInternal()
        {
            this.InitModel();
            
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            // Only initialize the model again if this native init action was not called as a result of a redirect.
            // Initialization is done here since the init action is native. If the action were custom, the init
            // model would be the first command of the action.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            
            return View(this.ViewName, this.Model);
        }

        protected virtual void ProcessUpdateBoundArguments()
        {
            // A missing id stays null, and the update link then carries no Id parameter.
            this.Model.CurrentVideoTutorial.Value.Id.Value = this._updateId;
        }

        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Videotutorial/VideoTutorialEdit/Update");
            
            
            // Perspective is always written first, so any later argument is joined with '&'. For
            // example, "...Update?Perspective=UpdateVideoTutorial&Id=" followed by the Id node's
            // text.
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            var actionMethodArgumentsAdded = true;
            // Id is added only when both the tutorial node and its Id have a value.
            if ((this.Model.CurrentVideoTutorial.HasValue) && (this.Model.CurrentVideoTutorial.Value.Id.HasValue))
            {
                sb.Append(actionMethodArgumentsAdded ? '&' : '?');
                sb.AppendFormat("Id={0}", this.Model.CurrentVideoTutorial.Value.Id);
                actionMethodArgumentsAdded = true;
            }

            return sb.ToString();
        }
        
        /// <summary>
        /// Detail GET request handler.
        /// </summary>
        /// <param name="id">  </param>
        /// <returns> Action result. </returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Detail(
                    long? id)
        {
            // Cache argument for lazy node creation
            this._detailId = id;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                
                this.Model = new AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditModel(VideoTutorialEditInitActionEnum.Detail, (this._currentPerspective ?? VideoTutorialEditPerspectiveEnum.DetailVideoTutorial));
                
                this.AfterModelInstanciation();
            
                this.InitializeModelAttributes();
            
                // Same ordering rule as in Update: attributes first, then the bound id, then
                // defaults.
                this.ProcessDetailBoundArguments();
            
                this.SetModelDefaultValues();
            
                // At the end of a native initial action or if there was a redirect to it, the current URL must be updated
                
                // Must update current context after initialization of view specific data
                this.UpdateCurrentContextUrl();
            }
            
            ActionResult returnResult = new EmptyResult();
            // Only call DetailInternal if the performing of the action is permitted by the credit management system
            if (this.HasCreditsToPerformAction("VideoTutorialEdit.Detail"))
            {
                
                // Only call DetailInternal if execution before action set of meta actions returns true.
                if (this.ExecuteBeforeActionMetaAction("Detail"))
                {
                    // Call method that implements main action logic for current action.
                    returnResult = this.DetailInternal();
                    
                    this.ExecuteAfterActionMetaAction("Detail");
                    
                    // If the action was successful debit the credit for the view action
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialEdit.Detail", "VideoTutorialEdit", "Community");
                    }
                }
                else
                {
                    // If one or more Before Action Meta Actions fail
                    this.AddExecuteBeforeActionFailedMessage("Detail");
                    
                     // If action is being called as AJAX call, do not do anything further
                    // Else, this means it is a normal request, so the base view should be refreshed.
                    if (!this.Request.IsAjaxRequest())
                    {
                        // To actualize view changes from model, view must be reloaded
                        this.InitializeElements();
                        
                        returnResult = View(this.ViewName, this.Model);
                    }        
                }
            }
            else
            {
                // Add message to Model (validation store) saying that credits are insufficient to perform action.
                this.AddCreditsInsufficientMessage();
                
                 // If action is being called as AJAX call, do not do anything further
                // Else, this means it is a normal request, so the base view should be refreshed.
                if (!this.Request.IsAjaxRequest())
                {
                    // To actualize view changes from model, view must be reloaded
                    this.InitializeElements();
                    
                    returnResult = View(this.ViewName, this.Model);
                }
            
            }
             
            return returnResult;
        }

        protected virtual ActionResult DetailInternal()
        {
            this.InitModel();
            
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            // Only initialize the model again if this native init action was not called as a result of a redirect.
            // Initialization is done here since the init action is native. If the action were custom, the init
            // model would be the first command of the action.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            
            return View(this.ViewName, this.Model);
        }

        protected virtual void ProcessDetailBoundArguments()
        {
            // A missing id stays null, and the detail link then carries no Id parameter.
            this.Model.CurrentVideoTutorial.Value.Id.Value = this._detailId;
        }

        protected virtual string GetDetailHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Videotutorial/VideoTutorialEdit/Detail");
            
            
            // Same layout as the update link, with "Detail" as the action segment.
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            var actionMethodArgumentsAdded = true;
            if ((this.Model.CurrentVideoTutorial.HasValue) && (this.Model.CurrentVideoTutorial.Value.Id.HasValue))
            {
                sb.Append(actionMethodArgumentsAdded ? '&' : '?');
                sb.AppendFormat("Id={0}", this.Model.CurrentVideoTutorial.Value.Id);
                actionMethodArgumentsAdded = true;
            }

            return sb.ToString();
        }
        
        /// <summary>
        /// Get current hyper link for VideoTutorialEdit screen.
        /// </summary>
        /// <returns> Hyper link needed to access current screen, as a string. </returns>
        protected override string GetHyperLink()
        {
            // Stays null when there is no model or the init action is none of the three native
            // ones.
            string hyperLink = null;
            
            // If at least one of the two (action or perspective) is determined, hyperlink can be determined
            if ((this.Model != null))
            {
                // This is possible because native init actions are declared in model file, as well as their parameters
                if ((this.Model.InitAction == VideoTutorialEditInitActionEnum.Create))
                {
                    hyperLink = this.GetCreateHyperLink();
                }
                else if ((this.Model.InitAction == VideoTutorialEditInitActionEnum.Update))
                {
                    hyperLink = this.GetUpdateHyperLink();
                }
                else if ((this.Model.InitAction == VideoTutorialEditInitActionEnum.Detail))
                {
                    hyperLink = this.GetDetailHyperLink();
                }
            }
            
            return hyperLink;
        }
        
        /// <summary>
        /// Gets PageId to be used afterwards on screen construction.
        /// </summary>
        /// <returns> PageId determined by current screen perspective. </returns>
        protected override string GetPageId()
        {
            // An unmatched perspective yields null, but a missing model yields the Default page
            // id.
            string pageId = null;
            if ((this.Model != null))
            {
                if ((this.Model.CurrentPerspective == VideoTutorialEditPerspectiveEnum.Default))
                {
                    pageId = "12005497";
                }
                else if ((this.Model.CurrentPerspective == VideoTutorialEditPerspectiveEnum.CreateVideoTutorial))
                {
                    pageId = "12005503";
                }
                else if ((this.Model.CurrentPerspective == VideoTutorialEditPerspectiveEnum.UpdateVideoTutorial))
                {
                    pageId = "12005512";
                }
                else if ((this.Model.CurrentPerspective == VideoTutorialEditPerspectiveEnum.DetailVideoTutorial))
                {
                    pageId = "12005521";
                }
            }
            else
            {
                // With no model, the Default perspective's page id is used.
                pageId = "12005497";
            }
            
            return pageId;
        }
        
        /// <summary>
        /// Gets PackageId to be used afterwards on screen construction.
        /// </summary>
        /// <returns> PackageId determined by current screen perspective. </returns>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a missing model gives null here, not the Default value.
            string packageId = null;
            
            // If there is a model and current perspective, the package id can be determined
            if ((this.Model != null))
            {
                if ((this.Model.CurrentPerspective == VideoTutorialEditPerspectiveEnum.Default))
                {
                    // Each package id is "videotutorial." followed by the page id of the same
                    // perspective. Keep the two methods in step when ids change.
                    packageId = "videotutorial.12005497";
                }
                else if ((this.Model.CurrentPerspective == VideoTutorialEditPerspectiveEnum.CreateVideoTutorial))
                {
                    packageId = "videotutorial.12005503";
                }
                else if ((this.Model.CurrentPerspective == VideoTutorialEditPerspectiveEnum.UpdateVideoTutorial))
                {
                    packageId = "videotutorial.12005512";
                }
                else if ((this.Model.CurrentPerspective == VideoTutorialEditPerspectiveEnum.DetailVideoTutorial))
                {
                    packageId = "videotutorial.12005521";
                }
            }
            
            return packageId;
        }
        
        /// <summary>
        /// GetPortals GET request handler.
        /// </summary>
        /// <param name="inputText">  </param>
        /// <returns> Action result. </returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetPortals(
                    string inputText)
        {
            // Cache argument for lazy node creation
            this._getPortalsInputText = inputText;
            
            // GetPortals builds no new model and uses the stored one. When storage is disabled the
            // input text is cached but not bound.
            if (this.ModelStorageEnabled)
            {
                // Binds the cached input text before the context URL is refreshed, so the URL
                // reflects it.
                this.ProcessGetPortalsBoundArguments();
                
                // Must update current context after initialization of view specific data
                this.UpdateCurrentContextUrl();
            }
            
            ActionResult returnResult = new EmptyResult();
            // Only call GetPortalsInternal if the performing of the action is permitted by the credit management system
            if (this.HasCreditsToPerformAction("VideoTutorialEdit.GetPortals"))
            {
                
                // Only call GetPortalsInternal if execution before action set of meta actions returns true.
                if (this.ExecuteBeforeActionMetaAction("GetPortals"))
                {
                    // Call method that implements main action logic for current action.
                    returnResult = this.GetPortalsInternal();
                    
                    // As in the other actions, after hooks run only when the before hooks pass.
                    // The credit below is debited only on success.
                    this.ExecuteAfterActionMetaAction("GetPortals");
                    
                    // If the action was successful debit the credit for the view action
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialEdit.GetPortals", "VideoTutorialEdit", "Community");
                    }
                }
                else
                {
                    // If one or more Before Action Meta Actions fail
                    this.AddExecuteBeforeActionFailedMessage("GetPortals");
                    
                     // If action is being called as AJAX call, do not do anything further
                    // Else, this means it is a normal request, so the base view should be refreshed.
                    if (!this.Request.IsAjaxRequest())
                    {
                        // To actualize view changes from model, view must be reloaded
                        this.InitializeElements();
                        
                        returnResult = View(this.ViewName, this.Model);
                    }        
                }
            }
            else
            {
                // Add message to Model (validation store) saying that credits are insufficient to perform action.
                this.AddCreditsInsufficientMessage();
                
                 // If action is being called as AJAX call, do not do anything further
                // Else, this means it is a normal request, so the base view should be refreshed.
                if (!this.Request.IsAjaxRequest())
                {
                    // To actualize view changes from model, view must be reloaded
                    this.InitializeElements();
                    
                    returnResult = View(this.ViewName, this.Model);
                }
            
            }
             
            return returnResult;
        }
        #endregion

    }
}
