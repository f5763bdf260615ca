/*
 * Drives a support screen that works on a buyer dossier work area model to save or publish an
 * interested list, view or update it, cancel it, and react to two radio-button changes. Each
 * public action runs the same pipeline: make sure a model exists, check the user's credits, run
 * the before-action hook, call an overridable Internal method that builds the result, run the
 * after-action hook, and record credit usage only when the action succeeded. Save and Publish
 * first copy the posted form onto the model's value nodes, while the GET actions close the modal
 * when no model is available. When credits or the before hook fail, a message is added, and the
 * view is re-rendered only for non-AJAX requests; AJAX callers get an empty result. Grid paging
 * and sorting hand off to internal methods, and GetModelAttributeByPath maps two fixed path
 * strings onto nodes of the model.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Tendering.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Client;
using Fenlalio.CommonLibrary.Converters;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Identity;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using Fenlalio.CommonLibrary.Services.Contracts.Parameters;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Interests.Models;
using Fenlalio.ReferenceData.Services.Contracts.Client;
using AlneDex.DataSheetManager.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for the generated support controller
    /// </summary>
    public abstract partial class PublishInterestedListSupportControllerGenerated : BusinessLineSupportControllerBase< BuyerDossierWorkAreaModel >
    {        
        #region INITIALIZE MODEL ATTRIBUTES
        /// <summary>
        /// Initialize model attributes that represent model collections or structures
        /// </summary>
        protected override void InitializeModelAttributes()
        {
			// Each collection-like model attribute gets a fresh empty tree root here, so later
			// code that fills the model finds a node object instead of null.
			Model.SelectedDocsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
			// Follows the assignment because child setup happens only through this call; roots
			// created without it, such as RequestList below, stay just-created empty nodes.
			Model.SelectedDocsIds.Value.InitializeChildNodes();
			Model.RequestList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode>();
			Model.CompaniesMessageRecipients.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode>();
			Model.CompaniesMessageRecipients.Value.InitializeChildNodes();
			// Search criteria and category are plain model objects rather than tree nodes, so they
			// need no child initialization.
			Model.CompaniesMessageRecipientsSearchCriteria.Value = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModel();
			Model.CompanySearchCategory.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel();
			Model.CompaniesExternalProposal.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode>();
			Model.CompaniesExternalProposal.Value.InitializeChildNodes();
			Model.InboxItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode>();
			Model.InboxItems.Value.InitializeChildNodes();
			Model.ErrorsAndOmissions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
			Model.Clarifications.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
			Model.CurrentDetails.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.WallDetailsModel();
			Model.AdditionalLocationsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
			Model.AdditionalLocationsList.Value.InitializeChildNodes();
			Model.SuppliersInterestedInReplyingList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();
        }
        #endregion

        #region UPDATE VALUE NODES
        #endregion

        #region SAVE ACTION
        /// <summary>
        /// Action to execute when user saves data.
        /// </summary>
        public ActionResult Save(System.Web.Mvc.FormCollection frmData)
        {
            // When model storage is off and nothing was restored, a fresh model is built so the
            // form values below have somewhere to go; with storage on and a null model, no rebuild
            // happens here.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            
            // Posted values are applied before the credit check, so even a rejected Save
            // re-renders the view with what the user typed.
            UpdateValueNodes(frmData);
            
			MainFormUpdateReferenceDataVersionNorm();
            
            // Stays the returned value on the AJAX failure paths, where no view is rendered and
            // only the added message reports the problem.
            var result = new EmptyResult() as ActionResult;
            // The credit check uses the key without a screen prefix, while the usage recorded on
            // success uses ScreenCode plus this key.
            if (this.HasCreditsToPerformAction("PublishInterestedListSupport.Save"))
            {
                // A false result from the before hook cancels the action, so SaveInternal and the
                // after hook never run.
                if (ExecuteBeforeActionMetaAction("Save"))
                {
                    result = SaveInternal(frmData);
                    // Runs after SaveInternal whatever it returned; the credit is charged only if
                    // IsActionSuccesful then reports success.
                    ExecuteAfterActionMetaAction("Save");

                    if (IsActionSuccesful())
                    {
                        // The recorded action name is ScreenCode joined to the action key, e.g. a
                        // ScreenCode of ABC gives "ABC.PublishInterestedListSupport.Save",
                        // together with the controller name and the "BusinessLine" category.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PublishInterestedListSupport.Save", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is added first, so a re-rendered view and an AJAX caller
                    // both see the same message in the model state.
                    AddExecuteBeforeActionFailedMessage("Save");
                    
                    // AJAX callers keep the EmptyResult set above instead of a full page.
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are rebuilt before rendering because the view reads them to
                        // draw the screen.
                        InitializeElements();
                        
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Out of credits: nothing is executed and no hooks run, only a message is added.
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
        /// Internal implementation of Save operation
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {   
            // The default only rebuilds the screen elements and redisplays the current model, so
            // Save changes nothing unless a derived class overrides this method.
            InitializeElements();
            
            return View(ViewName, Model);
        }
		#endregion
        #region PUBLISH ACTION
        /// <summary>
        /// Action to execute when user publishes the interested list.
        /// </summary>
        public ActionResult Publish(System.Web.Mvc.FormCollection frmData)
        {
            // Same rebuild rule as Save: a fresh model is created only when storage is off and
            // none exists.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            
            // Form values reach the model before any check, as in Save.
            UpdateValueNodes(frmData);
            
			MainFormUpdateReferenceDataVersionNorm();
            
            var result = new EmptyResult() as ActionResult;
            // Publish is gated by its own credit key, so a user may be able to save but not
            // publish.
            if (this.HasCreditsToPerformAction("PublishInterestedListSupport.Publish"))
            {
                if (ExecuteBeforeActionMetaAction("Publish"))
                {
                    // All publishing work belongs in PublishInternal; this method only handles
                    // credits, hooks and the fallback view.
                    result = PublishInternal(frmData);
                    ExecuteAfterActionMetaAction("Publish");

                    // Credit usage is recorded only after the after hook has run and the action
                    // reports success.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PublishInterestedListSupport.Publish", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // Same failure handling as Save: a message, then a full view only for non-AJAX
                    // requests.
                    AddExecuteBeforeActionFailedMessage("Publish");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without credits the list is not published and the posted values remain only in
                // the model.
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
        /// Internal implementation of Publish operation
        /// </summary>
        protected virtual ActionResult PublishInternal(FormCollection frmData)
        {   
            // By default Publish just re-renders the screen, like SaveInternal.
            InitializeElements();
            
            return View(ViewName, Model);
        }
		#endregion
		#region HANDLERS FOR MAIN FORM
        #region FILLING MODEL
        /// <summary>
        /// Fill model with valuesfrom main form
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        #endregion
        private void MainFormUpdateReferenceDataVersionNorm()
        {
		}
		private void MainFormExtensibleAttributesUpdate()
        {

        }
        #region UPDATE ACTION
        /// <summary>
        /// Click event handler for Update action
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult Update()
        {
			// The perspective is switched to Update only when the model lives in storage and was
			// found; otherwise the model is left untouched.
			if (ModelStorageEnabled && Model != null)
			{
                Model.CurrentPerspective_PublishInterestedList = BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum.Update;
			}
			
			// With no model to show, the GET action closes the modal instead of rendering an empty
			// screen.
			if (Model == null)
            {
                return CloseModal();
            }
			
            // Update takes no form data, so the model is shown as it was restored.
            var result = new EmptyResult() as ActionResult;
            if (this.HasCreditsToPerformAction("PublishInterestedListSupport.Update"))
            {
                // The before hook can still veto opening the update perspective.
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    result = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");

                    if (IsActionSuccesful())
                    {
                        // Credit usage is recorded under the Update key only on success.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PublishInterestedListSupport.Update", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // When the before hook refuses, the message is added and the screen is redrawn
                    // without UpdateInternal.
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
                // Lack of credits leaves the perspective already set above in place but skips
                // UpdateInternal.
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
        /// Internal implementation of Update operation
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {   
            // Unlike Save and Publish, the default Update also calls InitializeViewActions, so the
            // action buttons match the chosen perspective.
            InitializeElements();
			
            InitializeViewActions();

            return View(ViewName, Model);
        }
        #endregion

        #region VIEW ACTION
        /// <summary>
        /// Click event handler for View action
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult View()
        {
            // Mirrors Update but selects the View perspective, again only for a stored, existing
            // model.
            if (ModelStorageEnabled && Model != null)
            {
                Model.CurrentPerspective_PublishInterestedList = BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum.View;
            }

            // Same null-model rule as Update: the modal is closed.
            if (Model == null)
            {
                return CloseModal();
            }

            var result = new EmptyResult() as ActionResult;
            if (this.HasCreditsToPerformAction("PublishInterestedListSupport.View"))
            {
                // ViewInternal builds the result only when the before hook allows it.
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    result = ViewInternal();
                    ExecuteAfterActionMetaAction("View");

                    if (IsActionSuccesful())
                    {
                        // Viewing is charged like the other actions, under its own key.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PublishInterestedListSupport.View", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // A refused View still renders the screen for non-AJAX requests, but without
                    // the view actions from ViewInternal.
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
                // The insufficient-credit path does not undo the perspective change made above.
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
        /// Internal implementation of View operation
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {   
            // Elements and then view actions are initialized before rendering, matching
            // UpdateInternal.
            InitializeElements();
			
            InitializeViewActions();

            return View(ViewName, Model);
        }
        #endregion

        #region CANCEL ACTION
        /// <summary>
        /// Click event handler for Cancel action
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // Cancel changes no perspective and reads no form data; it only needs an existing
            // model.
            if (Model == null)
            {
                return CloseModal();
            }
			
			
			
            var result = new EmptyResult() as ActionResult;
            // Even cancelling is gated by credits, so a user without credits for Cancel gets the
            // current view back instead of a close.
            if (this.HasCreditsToPerformAction("PublishInterestedListSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    // On the allowed path the result is whatever CancelInternal returns, which by
                    // default closes the screen.
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");

                    if (IsActionSuccesful())
                    {
                        // Credit usage for Cancel is recorded only after the close result has been
                        // produced and the action succeeded.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PublishInterestedListSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // A vetoed Cancel keeps the screen open and shows the failure message.
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without credits the screen stays open with a message.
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
        /// Internal implementation of Cancel operation
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {   
            
            // The default returns Close() instead of a view, so nothing on this screen is
            // re-rendered after cancelling.
            return Close();
        }
        #endregion
        #region HANDLERS FOR RADIO BUTTON GROUP From CurrentInterestedListToPublish.RealizedLottery 

        #region TriggerHandler

        /// <summary>
        /// GET handler fired when the realized-lottery radio group changes; a null value means no
        /// option came in the request.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult RealizedLotteryChanged(bool? value)
        {			
            // The value is kept on the instance before any check, so bound-argument processing and
            // overrides of the Internal method can read it.
            _realizedLotteryChangedValue = value;
            // Bound-argument processing and the context URL update happen only when the model is
            // kept in storage, so a non-stored model skips both.
            if (ModelStorageEnabled)
            {
                ProcessRealizedLotteryChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
			
			// The null-model check comes after the value is kept, so a closed modal still leaves
			// the value in the field.
			if (Model == null)
            {
                return CloseModal();
            }
			
            var result = new EmptyResult() as ActionResult;
            // The change event is charged like any other action, under its own key.
            if (this.HasCreditsToPerformAction("PublishInterestedListSupport.RealizedLotteryChanged"))
            {
                if (ExecuteBeforeActionMetaAction("RealizedLotteryChanged"))
                {
                    // The default Internal method re-renders the screen; derived classes react to
                    // the new value there.
                    result = RealizedLotteryChangedInternal();
                    ExecuteAfterActionMetaAction("RealizedLotteryChanged");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PublishInterestedListSupport.RealizedLotteryChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // A vetoed change adds the message; the kept value stays in the field.
                    AddExecuteBeforeActionFailedMessage("RealizedLotteryChanged");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without credits the change is not processed further, but the screen is still
                // redrawn for non-AJAX callers.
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
        /// Internal implementation trigger logic
        /// </summary>
		protected virtual ActionResult RealizedLotteryChangedInternal()
        {
            // Elements and view actions are rebuilt so the screen reflects the state after the
            // radio change.
            InitializeElements();
            InitializeViewActions();
			
            return View(ViewName, Model);
        }

        #endregion

        #region Processing pseudo-static arguments : RealizedLottery

        /// <summary>
        /// Set arguments based on pseudo-static are process bounds
        /// </summary>
        protected virtual void ProcessRealizedLotteryChangedBoundArguments()
        {

        }
        #endregion

        #endregion
        #region HANDLERS FOR RADIO BUTTON GROUP From CurrentRequest.ExcludedByBuyer 

        #region TriggerHandler

        /// <summary>
        /// GET handler for the excluded-by-buyer radio group, which sends the chosen value together
        /// with an id for the affected item.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult ExcludedByBuyerChanged(bool? value, long? id)
        {			
            // Value and id are both kept before any check, in the same order of steps as
            // RealizedLotteryChanged.
            _excludedByBuyerChangedValue = value;
            _excludedByBuyerChangedId = id;
            // Only a stored model gets bound-argument processing and a refreshed context URL.
            if (ModelStorageEnabled)
            {
                ProcessExcludedByBuyerChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
			
			// With no model the modal closes, leaving the kept value and id unused.
			if (Model == null)
            {
                return CloseModal();
            }
			
            var result = new EmptyResult() as ActionResult;
            // The change is gated by its own credit key.
            if (this.HasCreditsToPerformAction("PublishInterestedListSupport.ExcludedByBuyerChanged"))
            {
                if (ExecuteBeforeActionMetaAction("ExcludedByBuyerChanged"))
                {
                    // Overrides of the Internal method apply the exclusion using the kept value
                    // and id.
                    result = ExcludedByBuyerChangedInternal();
                    ExecuteAfterActionMetaAction("ExcludedByBuyerChanged");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PublishInterestedListSupport.ExcludedByBuyerChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // A vetoed change only adds a message and, for non-AJAX callers, redraws the
                    // screen.
                    AddExecuteBeforeActionFailedMessage("ExcludedByBuyerChanged");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Lack of credits follows the same message-and-redraw path.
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
        /// Internal implementation trigger logic
        /// </summary>
		protected virtual ActionResult ExcludedByBuyerChangedInternal()
        {
            // The default redraws the screen with fresh elements and view actions.
            InitializeElements();
            InitializeViewActions();
			
            return View(ViewName, Model);
        }

        #endregion

        #region Processing pseudo-static arguments : ExcludedByBuyer

        /// <summary>
        /// Set arguments based on pseudo-static are process bounds
        /// </summary>
        protected virtual void ProcessExcludedByBuyerChangedBoundArguments()
        {

        }
        #endregion

        #endregion
        #endregion
        
        #region Method declarations for Grids on the screen

        #region INTERESTED LIST
        #region PAGING

        /// <summary>
        /// Handles "go-to-page" event of datagrid - user click on pagination bars
        /// </summary>
        /// <param name="startIdx"> Start index of first record on new page </param>
        /// <param name="endIdx"> End index of last record on new page </param>
        /// <param name="pageNumber"> New page number </param>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult InterestedListGoToPage(int startIdx, int endIdx, int pageNumber, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaInitActionEnum? currentInitAction)
        {
            // The grid can page without a stored model: a new model is built with
            // AvoidCallingInitTransaction set first, a flag the Save and Publish rebuilds do not
            // set.
            if (!ModelStorageEnabled && Model == null)
            {
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }


            // Paging needs only the index range and page number, e.g. records 11 to 20 on page 2
            // with a page size of 10.
            return InterestedListGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        #endregion

        #region ORDER BY

        /// <summary>
        /// Handles "order-by" event of datagrid - user click on column headers
        /// </summary>
        /// <param name="columnId"> Column id / name on which the order is defined </param>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult InterestedListOrderBy(string columnId, string sort)
        {
            // Sorting hands the column id and sort text straight to the internal method, with no
            // model check or credit check here.
            return InterestedListOrderByInternal(columnId, sort);
        }
        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Always true, which marks this controller as a support controller.
        /// </summary>
        public override bool IsSupportController
        {
            get { return true; }
        }
        
        /// <summary>
        /// Gets the value node for a specified model attribute and path
        /// </summary>
        /// <param name="modelAttributePath">Full path to the attribute</param>
        /// <param name="searchInsideIncludes">If set to <c>true</c> [search inside includes].</param>
        /// <returns>
        /// Value node if found
        /// </returns>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
			// Stays null for any path not listed below, so callers must handle a null result.
			Fenlalio.CommonLibrary.MvcLib.TreeModel.INode valueNode = null;
			
			 
			// Paths are matched exactly, case included, against the underscore-joined form of the
			// model attribute path.
			switch (modelAttributePath)
            {
             
                        case "Model_CurrentInterestedListToPublish_RealizedLottery":
                        // RealizedLottery is returned only when the current interested list has a
                        // value; otherwise the result stays null.
                        if (Model.CurrentInterestedListToPublish.HasValue)
                        {
                             valueNode = Model.CurrentInterestedListToPublish.Value.RealizedLottery;
                        }
                        break;
                        
                        case "Model_CurrentInterestedListToPublishItems":
                        
                        // The items node is returned directly, with no value check, so an empty
                        // list still yields its node.
                        valueNode = Model.CurrentInterestedListToPublishItems;
                        break;
        		}
		
            return valueNode;
        }
    }
}
