/*
 * Controller logic for the supplier evaluation edit screen, with Update and UpdatePopupView GET
 * actions that open the screen and Save and SaveAndReturn actions that take posted form data.
 * Posted data is copied into the model's value nodes and validated, first the model and then each
 * node in a NodeValidationContext, before any save work runs. Every action then goes through the
 * same gate: a credit check, a before-action meta action, the overridable "Internal" method, an
 * after-action meta action, and a credit charge only when the action succeeded. The perspective
 * stored on the model picks the title and button captions, and CleanElements drops the cached
 * element tree.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Url;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.EntryPoints;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Services.Marketplace.Contracts.Models;
using Fenlalio.Translator.Services.Contracts.Entities;
using Fenlalio.BI.MvcLib.Helpers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationEditControllerGenerated : BusinessLineControllerBase<SupplierEvaluationEditModel>
    {
        /// <summary>
        /// Picks caption text by the model's current perspective and by key. A key the perspective
        /// does not list, or a perspective with no case, leaves the result null, so callers must
        /// allow for a missing caption.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Stays null unless a perspective case and a key both match below.
            IValueWrapper<string> result = null;
           
            // Only the three perspectives below have cases. The view perspective defines just
            // "Title", so its "SaveButton" and "SaveAndReturnButton" lookups return null.
            switch (this.Model.CurrentPerspective)
            {
            
                case SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationUpdate:
                    // Each key returns its default English text. When an element is given, it also
                    // gets a sentence code made from the screen path, the perspective name and the
                    // key, for example "...SupplierEvaluationUpdate_Title".
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Supplier Evaluation ");
                        // The element is optional. With null, only the text is returned and no
                        // sentence code is set.
                        if (element != null)
                            element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationEdit.SupplierEvaluationUpdate_Title");
                    }
                    else 
                    if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("Save");
                        if (element != null)
                            element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationEdit.SupplierEvaluationUpdate_SaveButton");
                    }
                    else 
                    if (key == "SaveAndReturnButton")
                    {
                        // In the full-page perspective the second button reads "Save & Back". The
                        // popup perspective uses "Save & Close" for the same key.
                        result = new StringValueWrapper("Save & Back");
                        if (element != null)
                            element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationEdit.SupplierEvaluationUpdate_SaveAndReturnButton");
                    }
                    break;
                case SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationUpdatePopupView:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Supplier Evaluation ");
                        if (element != null)
                            element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationEdit.SupplierEvaluationUpdatePopupView_Title");
                    }
                    else 
                    if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("Save");
                        if (element != null)
                            element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationEdit.SupplierEvaluationUpdatePopupView_SaveButton");
                    }
                    else 
                    if (key == "SaveAndReturnButton")
                    {
                        // Same key as the page perspective but different text, because in the
                        // popup this button closes the popup rather than going back.
                        result = new StringValueWrapper("Save & Close");
                        if (element != null)
                            element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationEdit.SupplierEvaluationUpdatePopupView_SaveAndReturnButton");
                    }
                    break;
                case SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationView:
                    if (key == "Title")
                    {
                        // The read-only view uses its own title text and has no button captions.
                        result = new StringValueWrapper("Supplier Evaluation Detail ");
                        if (element != null)
                            element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationEdit.SupplierEvaluationView_Title");
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Built the same way as the caption lookup but takes no element. Every key a perspective
        /// knows gets a wrapper around an empty string; unknown keys and perspectives get null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
            
                case SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationUpdate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    else 
                    if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");
                    }
                    else 
                    if (key == "SaveAndReturnButton")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationUpdatePopupView:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    else 
                    if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");
                    }
                    else 
                    if (key == "SaveAndReturnButton")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationView:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Mirrors the help-text lookup key for key: known keys get an empty-string wrapper and
        /// anything else gets null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
            
                case SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationUpdate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    else 
                    if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");
                    }
                    else 
                    if (key == "SaveAndReturnButton")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationUpdatePopupView:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    else 
                    if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");
                    }
                    else 
                    if (key == "SaveAndReturnButton")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationView:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Sets every cached element field of the screen layout to null, from the main form and its
        /// toolbars down to the label, text, notes and button fields of each fieldset row. Any
        /// field added to the layout must also be cleared here, or its old reference survives the
        /// cleanup.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormTblMainTable = null;
            this._frmMainFormTblMainTableTrRow1 = null;
            this._frmMainFormTblMainTableTrRow1TdCell1 = null;
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
            this._btnSave = null;
            this._btnSaveAndReturn = null;
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
            this._frmMainFormTblMainTableTrRow2 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = null;
            this._tdMainContentContainer = null;
            this._fdsSupplierEvaluationInfoP2Gen = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1 = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell1 = null;
            this._lblEvaluationUniqueIdentifierGen = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2 = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2SpnSupplierEvaluationUniqueIdentifier = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell3 = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2 = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell1 = null;
            this._lblEvaluationReferenceGen = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell2 = null;
            this._txtReferenceGen = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell3 = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3 = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell1 = null;
            this._lblEvaluatedCompanyGen = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2 = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2SpnEvaluatedCompany = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell3 = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4 = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell1 = null;
            this._lblRequestTitleGen = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell2 = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell2SpnRequestTitle = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell3 = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5 = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell1 = null;
            this._lblEvaluationLocationGen = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2 = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2SpnEvaluationLocation = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell3 = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6 = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell1 = null;
            this._lblDocumentUniqueIdentifierGen = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2 = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2SpnDocumentUniqueIdentifier = null;
            this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell3 = null;
            this._fdsQuestionnaireP2Gen = null;
            this._fdsSupplierEvaluationNotesP2Gen = null;
            this._fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTable = null;
            this._fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTableTrRow1 = null;
            this._fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTableTrRow1TdCell1 = null;
            this._txaNotesGen = null;
            this._frmMainFormTblMainTableTrRow3 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder = null;
            this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave = null;
            this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn = null;
            this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = null;
            this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack = null;
        }

        /// <summary>
        /// Empty here. Update and UpdatePopupView call it after the bound arguments are processed,
        /// so an override can set defaults without being overwritten by them.
        /// </summary>
        protected override void SetModelDefaultValues() 
        {
            
        }

    	/// <summary>
    	/// Replaces the current evaluation with a new empty SupplierEvaluationModel. Save and
    	/// SaveAndReturn read CurrentSupplierEvaluation.Value.Reference, so the value must not be
    	/// null by then.
    	/// </summary>
    	protected override void InitializeModelAttributes()
    	{
            this.Model.CurrentSupplierEvaluation.Value = new SupplierEvaluationModel();
		}

    	
        /// <summary>
        /// Handles the posted form: loads the form values into the model, validates, and only on a
        /// valid model runs the credit and meta-action gate around SaveInternal. When validation
        /// fails, an Ajax request gets an empty result and a normal request gets the view again
        /// with the model and its messages.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            // Without model storage there may be no model for this request yet, so one is built
            // before the form values are applied.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            // Copies the posted values into the model's value nodes before anything is validated.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

        	// Node validation runs only for a model that is still valid after the form values were
        	// applied. A model that is already invalid goes straight to the failure branch below.
        	if (Model.IsValid)
        	{
        		// The context collects the nodes to check: here the evaluation's Reference node,
        		// plus whatever the hook below contributes.
        		using (NodeValidationContext vc = new NodeValidationContext())
				{
					vc.AddNode(this.Model.CurrentSupplierEvaluation.Value.Reference);
								
	        		AddValidationNodesForSave();
	        		
					// The flag is true when a check failed. It starts as the inverse of the
					// model's own check, and the node loop runs only when the model passed.
					bool validationResult = !Model.Validate();
					if (!validationResult)
					{
					    // A node that fails is counted as a failure only when it also carries
					    // messages. Those messages are copied to the model so the view can show
					    // them.
					    foreach (INode node in vc.Nodes)
					    {
					        bool nodeValid = node.Validate();
						    
						    if (!nodeValid && node.ValidationMessages != null) 
						    {
						        validationResult = true;
						        Model.AddValidationMessages(node.ValidationMessages);
						    }
					    }
					    // Turns the collected failure flag back into the model's IsValid, which
					    // the branch below reads.
					    Model.IsValid = !validationResult;
					}					
				}
			}
            
            if (Model.IsValid)
            {
                // Stays empty for the Ajax paths that fail the gate, so an Ajax caller gets no
                // markup.
                ActionResult result = new EmptyResult();

                // The credit key is the screen name plus the action, here
                // "SupplierEvaluationEdit.Save".
                if (HasCreditsToPerformAction("SupplierEvaluationEdit.Save"))
                {
                    // A false result from the before-action hook cancels the save, and a message
                    // is added instead.
                    if (ExecuteBeforeActionMetaAction("Save"))
                    {
                        result = SaveInternal(frmData);
                        // The after-action hook runs once SaveInternal returns, whether or not the
                        // save worked. Only the success check below decides the credit charge.
                        ExecuteAfterActionMetaAction("Save");
                        
                        if (IsActionSuccesful())
                        {
                            // The charged key is the screen code followed by
                            // ".SupplierEvaluationEdit.Save", together with the screen and
                            // business-line names.
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationEdit.Save", "SupplierEvaluationEdit", "BusinessLine");
                        }
                    }
                    else 
                    {
                        // For a normal request the view is rebuilt so the failure message shows;
                        // an Ajax request keeps the empty result.
                        AddExecuteBeforeActionFailedMessage("Save");
                        
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    // Same reply as a refused before-action: a message is added, and the view is
                    // shown again only for a non-Ajax request.
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

                return result;
            }
            else if (Request.IsAjaxRequest())
            {
                // An invalid model on an Ajax post returns nothing to render.
                return new EmptyResult();
            }
            
            // An invalid model on a normal post rebuilds the elements and shows the view, so the
            // validation messages appear next to the fields.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Default save work only rebuilds the elements and shows the view again. An override holds
        /// the actual persistence and must return the result the caller should get.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty here; Save calls it while the validation context is open, after the Reference node
        /// has been added.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
            
        }
        
        /// <summary>
        /// Same pipeline as Save, with its own credit key, meta-action name, validation hook and
        /// SaveAndReturnInternal.
        /// </summary>
        public ActionResult SaveAndReturn(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
                        
            // Form values must be applied before validation, in the same order as Save.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
        	
            if (Model.IsValid)
        	{
        		using (NodeValidationContext vc = new NodeValidationContext())
				{
					// The same Reference node is always checked; further nodes come from the
					// SaveAndReturn hook and not the Save hook.
					vc.AddNode(this.Model.CurrentSupplierEvaluation.Value.Reference);
		        		
		        	AddValidationNodesForSaveAndReturn();
		        	
					bool validationResult = !Model.Validate();
					if (!validationResult)
					{
					    foreach (INode node in vc.Nodes)
					    {
					        bool nodeValid = node.Validate();
						    
						    if (!nodeValid && node.ValidationMessages != null) 
						    {
						        validationResult = true;
						        Model.AddValidationMessages(node.ValidationMessages);
						    }
					    }
					    Model.IsValid = !validationResult;
					}
				}
			}
            
            // The gate is the same as in Save. Only a valid model reaches the credit check, and
            // credits are charged only when IsActionSuccesful reports success.
            if (Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                
                if (HasCreditsToPerformAction("SupplierEvaluationEdit.SaveAndReturn"))
                {
                    if(ExecuteBeforeActionMetaAction("SaveAndReturn"))
                    {
                       // Runs only after both the credit check and the before-action hook have
                       // passed.
                       result = SaveAndReturnInternal(frmData);
                       ExecuteAfterActionMetaAction("SaveAndReturn");
                       
                       if (IsActionSuccesful())
                        {
                            // Charged under the screen code followed by
                            // ".SupplierEvaluationEdit.SaveAndReturn".
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationEdit.SaveAndReturn", "SupplierEvaluationEdit", "BusinessLine");
                        }
                    }
                    else 
                    {
                        AddExecuteBeforeActionFailedMessage("SaveAndReturn");
                        
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }    
                    }
                }
                else
                {
                    // Missing credits add a message; only a non-Ajax request gets the view back.
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

                return result;
            }
            else if (Request.IsAjaxRequest())
            {
                // Invalid Ajax posts get an empty reply here too.
                return new EmptyResult();
            }
            
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// By default this only shows the view again, like SaveInternal. Any return or close
        /// behaviour has to come from an override.
        /// </summary>
        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty here; it is called inside the SaveAndReturn validation context, in the same place
        /// as the Save hook.
        /// </summary>
        protected virtual void AddValidationNodesForSaveAndReturn()
        {
            
        }
        
        /// <summary>
        /// Empty here and not called by the actions shown; an override can fill the model from the
        /// raw form collection.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {

        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {

        }

        private void MainFormExtensibleAttributesUpdate()
        {

        }    

        /// <summary>
        /// Builds the model from the init action and perspective stored on the controller, so those
        /// fields must be set before the base class asks for a model.
        /// </summary>
        protected override SupplierEvaluationEditModel CreateModel()
        {
            return new SupplierEvaluationEditModel(_currentInitAction, _currentPerspective);
        }
		/// <summary>
		/// Opens the screen for editing an evaluation by its document identifier. With model
		/// storage on, the model is rebuilt here before the usual credit and meta-action gate runs
		/// around UpdateInternal.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(string docUniqueIdentifier)
        {
            // Kept in a field because the value is not passed on to the later steps as an
            // argument.
            _updateDocUniqueIdentifier = docUniqueIdentifier;
            // Without model storage, no model is built here; the gate below then uses whatever
            // model the controller already has.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A perspective already set on the controller wins; otherwise the full-page update
                // perspective is used, which selects the "Save & Back" caption set.
                Model = new SupplierEvaluationEditModel(SupplierEvaluationEditInitActionEnum.Update, _currentPerspective ?? SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationUpdate);
                this.AfterModelInstanciation();
                // The order matters. The new empty evaluation must exist before the bound
                // arguments are processed, and defaults come after them, so each step sees the
                // previous one's state.
                InitializeModelAttributes();
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // Stays empty for Ajax requests that fail the gate.
            ActionResult result = new EmptyResult();
            
            // Opening the screen goes through its own credit key, "SupplierEvaluationEdit.Update",
            // separate from the save keys.
            if (HasCreditsToPerformAction("SupplierEvaluationEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    result = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                        
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationEdit.Update", "SupplierEvaluationEdit", "BusinessLine");
                    }
                }
                else 
                {
                    // The view is shown again with the message only for non-Ajax requests.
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
                    
            // Holds the UpdateInternal result, the view shown after a failed gate, or an empty
            // result for a failed Ajax request.
            return result;
        }

		/// <summary>
		/// Loads the model, then renders. When a redirect has already been issued, it returns an
		/// empty result so no view is written over the redirect.
		/// </summary>
		protected virtual ActionResult UpdateInternal()
        {
            this.InitModel();

            if (IsRequestBeingRedirected)
                return new EmptyResult();

            // Elements and view actions are built together and can both be skipped through
            // AvoidInitializingElements; the view is returned either way.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty here; Update calls it between creating the evaluation and setting defaults.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }

        /// <summary>
        /// Builds a relative link back to this action. Only the perspective is put in the query,
        /// for example
        /// "Tendering/SupplierEvaluationEdit/Update?Perspective=SupplierEvaluationUpdate", using
        /// the enum member's name.
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("Tendering/SupplierEvaluationEdit/Update");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }
		/// <summary>
		/// The popup version of Update. It stores its own document identifier field and uses the
		/// UpdatePopupView init action, credit key and meta-action name.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult UpdatePopupView(string docUniqueIdentifier)
        {
            // Stored in a separate field from the Update identifier, so the two entry points do
            // not share state.
            _updatePopupViewDocUniqueIdentifier = docUniqueIdentifier;
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // With no perspective set on the controller, the popup perspective is used, which
                // gives the "Save & Close" caption and its own sentence codes.
                Model = new SupplierEvaluationEditModel(SupplierEvaluationEditInitActionEnum.UpdatePopupView, _currentPerspective ?? SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationUpdatePopupView);
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessUpdatePopupViewBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            
            if (HasCreditsToPerformAction("SupplierEvaluationEdit.UpdatePopupView"))
            {
                if (ExecuteBeforeActionMetaAction("UpdatePopupView"))
                {
                    // Runs only after the "SupplierEvaluationEdit.UpdatePopupView" credit check
                    // and the before-action hook pass. The credit charge below again depends on
                    // IsActionSuccesful.
                    result = UpdatePopupViewInternal();
                    ExecuteAfterActionMetaAction("UpdatePopupView");
                        
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationEdit.UpdatePopupView", "SupplierEvaluationEdit", "BusinessLine");
                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage("UpdatePopupView");
                    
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
		/// Same steps as UpdateInternal: load the model, stop on a pending redirect, optionally
		/// build the elements and view actions, then render.
		/// </summary>
		protected virtual ActionResult UpdatePopupViewInternal()
        {
            this.InitModel();

            if (IsRequestBeingRedirected)
                return new EmptyResult();

            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty here; UpdatePopupView calls it after InitializeModelAttributes and before
        /// SetModelDefaultValues.
        /// </summary>
        protected virtual void ProcessUpdatePopupViewBoundArguments()
        {
        }

        /// <summary>
        /// Gives the popup action's relative path with the current perspective as the only query
        /// value, for example "...UpdatePopupView?Perspective=SupplierEvaluationUpdatePopupView".
        /// </summary>
        protected virtual string GetUpdatePopupViewHyperLink()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("Tendering/SupplierEvaluationEdit/UpdatePopupView");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }
	}
}
