/*
 * Provides the buyer dossier edit screen's per-perspective label, help-text and tooltip defaults,
 * clears its cached view-element fields, prepares model defaults and containers, and handles the
 * SaveAndReturn form post. The three placeholder methods switch on Model.CurrentPerspective and
 * return a string wrapper for a fixed set of keys, or null for any other key or perspective.
 * SaveAndReturn creates the model if needed, binds the posted form, and then validates the model
 * and several dossier nodes. It then checks credits and a before-action hook, delegates to the
 * overridable SaveAndReturnInternal, and runs the after-action hook. Charging credits only follows
 * a successful action, and any failure path re-renders the view unless the request is Ajax.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Declarations
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Implementation;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.Operations.Models;
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Mvc.Marketplace.Operations;
    using AlneDex.Mvc.Marketplace;
    using Fenlalio.CommonLibrary.Common.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Mvc.Community.Common;
    using AlneDex.Mvc.Community.Companies;
    using AlneDex.Mvc.Community.Companies.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.MvcBase.Localisation;
    using System.Xml.Linq;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Security;
    using Fenlalio.CommonLibrary.MvcLib.Request;
    using Fenlalio.CommonLibrary.MvcBase;

    #endregion
    
    /// <summary>
    /// BuyerDossierEditControllerGenerated
    /// </summary>
    public abstract partial class BuyerDossierEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel>
    {


        #region MVC Action Elements Cleaning

        /// <summary>
        /// Returns the default label text for a placeholder key under the current perspective, and
        /// when an element is passed also stamps it with the matching sentence code. For example,
        /// with perspective ViewDossier and key "SaveButton" it returns "Update" and sets the code
        /// ending in ViewDossier_SaveButton. With ViewDossier and key "ApproveButton" it returns
        /// null, because that case checks only Title and SaveButton.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Stays null when no case and key below match, and that null is what callers receive.
            IValueWrapper<string> placeHolderValue = null;

            // Reads the model's perspective, so Model must already exist; a perspective value not
            // named by any case also falls through and returns null.
            switch (this.Model.CurrentPerspective)
            {
                case BuyerDossierEditPerspectiveEnum.CreateDossier:
                    {
                        // Keys are compared with the string == operator, which is ordinal and
                        // case-sensitive, so "title" would not match; the key checks are separate
                        // ifs, but as the keys differ only one can assign.
                        if (key == "Title")
                        {
                             placeHolderValue = new StringValueWrapper(@"Create Dossier");
							 // The element is optional; with null only the text is produced and no
							 // sentence code is set.
							 if (element != null)
							 {
								element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierEdit.CreateDossier_Title");
							 }
                        }
                        if (key == "SaveButton")
                        {
                             placeHolderValue = new StringValueWrapper(@"Create");
							 if (element != null)
							 {
								element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierEdit.CreateDossier_SaveButton");
							 }
                        }
                        if (key == "ApproveButton")
                        {
                             placeHolderValue = new StringValueWrapper(@"Approve");
							 if (element != null)
							 {
								element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierEdit.CreateDossier_ApproveButton");
							 }
                        }
                        if (key == "CreateDossierRedirectToCreateRequestButton")
                        {
                             placeHolderValue = new StringValueWrapper(@"Finish Dossier And Start Request");
							 if (element != null)
							 {
								element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierEdit.CreateDossier_CreateDossierRedirectToCreateRequestButton");
							 }
                        }
                        break;
                    }
                // Uses the same four keys as CreateDossier with different Title and SaveButton
                // texts, while the ApproveButton and redirect-button texts repeat but carry their
                // own UpdateDossier sentence codes.
                case BuyerDossierEditPerspectiveEnum.UpdateDossier:
                    {
                        if (key == "Title")
                        {
                             placeHolderValue = new StringValueWrapper(@"Update Dossier");
							 if (element != null)
							 {
								element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierEdit.UpdateDossier_Title");
							 }
                        }
                        if (key == "SaveButton")
                        {
                             placeHolderValue = new StringValueWrapper(@"Update");
							 if (element != null)
							 {
								element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierEdit.UpdateDossier_SaveButton");
							 }
                        }
                        if (key == "ApproveButton")
                        {
                             placeHolderValue = new StringValueWrapper(@"Approve");
							 if (element != null)
							 {
								element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierEdit.UpdateDossier_ApproveButton");
							 }
                        }
                        if (key == "CreateDossierRedirectToCreateRequestButton")
                        {
                             placeHolderValue = new StringValueWrapper(@"Finish Dossier And Start Request");
							 if (element != null)
							 {
								element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierEdit.UpdateDossier_CreateDossierRedirectToCreateRequestButton");
							 }
                        }
                        break;
                    }
                // Only Title and SaveButton are answered in this perspective; the other two keys
                // return null here.
                case BuyerDossierEditPerspectiveEnum.ViewDossier:
                    {
                        if (key == "Title")
                        {
                             placeHolderValue = new StringValueWrapper(@"View Dossier");
							 if (element != null)
							 {
								element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierEdit.ViewDossier_Title");
							 }
                        }
                        if (key == "SaveButton")
                        {
                             placeHolderValue = new StringValueWrapper(@"Update");
							 if (element != null)
							 {
								element.SetSentenceCode("BusinessLine.Tendering.BuyerDossierEdit.ViewDossier_SaveButton");
							 }
                        }
                        break;
                    }
                    // The Default perspective answers no key, so every lookup returns null.
                    case BuyerDossierEditPerspectiveEnum.Default:
                    {
                        break;
                    }
            }
            return placeHolderValue;
        }
        
        
        /// <summary>
        /// Mirrors InitializePerspectivePlaceholderValue without an element or sentence code: it
        /// returns a wrapper for exactly the same perspective and key pairs and null otherwise, so
        /// a key added to one of the three methods needs the same case in the other two to stay
        /// aligned.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> helpText = null;
            
            switch (this.Model.CurrentPerspective)
            {
                // Each key listed here gets a wrapper object rather than null, matching the keys
                // the label method answers for CreateDossier.
                case BuyerDossierEditPerspectiveEnum.CreateDossier:
                    {
                        if (key == "Title")
                        {
                             helpText = new StringValueWrapper(@"");
                        }
                        if (key == "SaveButton")
                        {
                             helpText = new StringValueWrapper(@"");
                        }
                        if (key == "ApproveButton")
                        {
                             helpText = new StringValueWrapper(@"");
                        }
                        if (key == "CreateDossierRedirectToCreateRequestButton")
                        {
                             helpText = new StringValueWrapper(@"");
                        }
                        break;
                    }
                case BuyerDossierEditPerspectiveEnum.UpdateDossier:
                    {
                        if (key == "Title")
                        {
                             helpText = new StringValueWrapper(@"");
                        }
                        if (key == "SaveButton")
                        {
                             helpText = new StringValueWrapper(@"");
                        }
                        if (key == "ApproveButton")
                        {
                             helpText = new StringValueWrapper(@"");
                        }
                        if (key == "CreateDossierRedirectToCreateRequestButton")
                        {
                             helpText = new StringValueWrapper(@"");
                        }
                        break;
                    }
                // As in the label method, ViewDossier answers only Title and SaveButton.
                case BuyerDossierEditPerspectiveEnum.ViewDossier:
                    {
                        if (key == "Title")
                        {
                             helpText = new StringValueWrapper(@"");
                        }
                        if (key == "SaveButton")
                        {
                             helpText = new StringValueWrapper(@"");
                        }
                        break;
                    }
                    case BuyerDossierEditPerspectiveEnum.Default:
                    {
                        break;
                    }
            }
            return helpText;
        }
        
        /// <summary>
        /// Same perspective and key table as the help-text method, producing tooltip wrappers; keys
        /// outside the table and the Default perspective yield null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> toolTip = null;

            switch (this.Model.CurrentPerspective)
            {
                case BuyerDossierEditPerspectiveEnum.CreateDossier:
                    {
                        if (key == "Title")
                        {
                             toolTip = new StringValueWrapper(@"");
                        }
                        if (key == "SaveButton")
                        {
                             toolTip = new StringValueWrapper(@"");
                        }
                        if (key == "ApproveButton")
                        {
                             toolTip = new StringValueWrapper(@"");
                        }
                        if (key == "CreateDossierRedirectToCreateRequestButton")
                        {
                             toolTip = new StringValueWrapper(@"");
                        }
                        break;
                    }
                case BuyerDossierEditPerspectiveEnum.UpdateDossier:
                    {
                        if (key == "Title")
                        {
                             toolTip = new StringValueWrapper(@"");
                        }
                        if (key == "SaveButton")
                        {
                             toolTip = new StringValueWrapper(@"");
                        }
                        if (key == "ApproveButton")
                        {
                             toolTip = new StringValueWrapper(@"");
                        }
                        if (key == "CreateDossierRedirectToCreateRequestButton")
                        {
                             toolTip = new StringValueWrapper(@"");
                        }
                        break;
                    }
                case BuyerDossierEditPerspectiveEnum.ViewDossier:
                    {
                        if (key == "Title")
                        {
                             toolTip = new StringValueWrapper(@"");
                        }
                        if (key == "SaveButton")
                        {
                             toolTip = new StringValueWrapper(@"");
                        }
                        break;
                    }
                    case BuyerDossierEditPerspectiveEnum.Default:
                    {
                        break;
                    }
            }
            return toolTip;
        }
        
        
        
        /// <summary>
        /// Sets each cached element field of the form tree to null, covering the form, its table
        /// rows and cells, the toolbar and its buttons, the helper span, the toolbar placeholder
        /// and the approval area, so later reads see null until the fields are assigned again.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRow1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
            _btnSaveCurrentDossierTop = null;
            _btnApproveDossier = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
            _frmMainFormTblMainTableTrRowHelper = null;
            _frmMainFormTblMainTableTrRowHelperTdCell1 = null;
            _frmMainFormTblMainTableTrRowHelperTdCell1TblContent = null;
            _frmMainFormTblMainTableTrRowHelperTdCell1TblContentTrMain1 = null;
            _frmMainFormTblMainTableTrRowHelperTdCell1TblContentTrMain1TdCell1 = null;
            _spnBuyerDossierHelper = null;
            _frmMainFormTblMainTableTrRow2 = null;
            _frmMainFormTblMainTableTrRow2TdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain1TdCell1 = null;
            _frmMainFormTblMainTableTrRow3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1 = null;
            _frmMainFormTblMainTableTrRow3TdCell1TblContent = null;
            _frmMainFormTblMainTableTrRow3TdCell1TblContentTrMain2 = null;
            _frmMainFormTblMainTableTrRow3TdCell1TblContentTrMain2TdCell1 = null;
            _frmMainFormTblMainTableTrRow4 = null;
            _frmMainFormTblMainTableTrRow4TdCell1 = null;
            _tbToolBarPlaceHolder = null;
            _tbToolBarPlaceHolderBtnSaveCurrentDossierTop = null;
            _tbToolBarPlaceHolderBtnApproveDossier = null;
            _tbToolBarPlaceHolderBtnClosePopUp = null;
            _tbToolBarPlaceHolderLnkBack = null;
            _divApprovalArea = null;
        }
        #endregion

        #region Model Values Initialization
        /// <summary>
        /// Fills three model values only when they have no value yet, so anything already bound
        /// from the form or restored keeps its value.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Example: a request that never set HasAccessToManageTeam ends with false, while one
            // that set true keeps true.
            if (!Model.HasAccessToManageTeam.HasValue)
            {
                Model.HasAccessToManageTeam.Value = false;
            }
            // Dereferences CurrentDossier.Value, so the dossier must already be created, as
            // InitializeModelAttributes does, before this runs.
            if (!Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.HasValue)
            {
                // Unlike the other two flags, this one defaults to true.
                Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value = true;
            }
            if (!Model.TaskOwnersValidation.HasValue)
            {
                Model.TaskOwnersValidation.Value = false;
            }
        }

        /// <summary>
        /// Assigns fresh, empty objects to the model's dossier, search criteria, result sets,
        /// document list and language values, replacing whatever they held before.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Replaces the current dossier outright, so calling this after form data has been
            // bound would discard that data.
            Model.CurrentDossier.Value = new BuyerDossierModel();
            // FoundBusinessOperations and FoundDossiers are created without InitializeChildNodes,
            // unlike the other node collections below, so their child nodes are left as the
            // NodeBase constructor sets them.
            Model.FoundBusinessOperations.Value = new NodeBase<OperationModelValueNode>();
            Model.FoundDossiers.Value = new NodeBase<BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
            Model.FoundLocations.Value = new NodeBase<LocationModelValueNode>();
            Model.FoundLocations.Value.InitializeChildNodes();
            Model.OperationSearchCriteria.Value = new OperationSupportSearchQueryParametersModel();
            Model.DossierSearchCriteria.Value = new BuyerRelatedDossierSearchQueryParametersModel();
            Model.CompaniesSearchResults.Value = new NodeBase<GetAllGroupCompaniesQueryResultSetModelValueNode>();
            Model.CompaniesSearchResults.Value.InitializeChildNodes();
            Model.DocumentsList.Value = new NodeBase<DocumentModelValueNode>();
            Model.DocumentsList.Value.InitializeChildNodes();
            Model.DisplayLanguageRefData.Value = new LanguageRefDataModel();
            Model.SelectedLanguageRefData.Value = new LanguageRefDataModel();
            Model.LanguageOptionsSelected.Value = new NodeBase<StringValueNode>();
            Model.LanguageOptionsSelected.Value.InitializeChildNodes();
            Model.AdditionalLocationsList.Value = new NodeBase<LocationModelValueNode>();
            Model.AdditionalLocationsList.Value.InitializeChildNodes();
        }        
        #endregion

		#region Action Methods
		/// <summary>
		/// Handles the SaveAndReturn post. It runs the attribute's check first, then binding,
		/// validation, the credit check and the before hook in that order, and re-renders the
		/// current view whenever a step fails on a non-Ajax request.
		/// </summary>
		[BuyerDossierEditSaveAndReturnAuthorizationAttribute()]
        public ActionResult SaveAndReturn(FormCollection frmData)
		{
			// The model is built here only when model storage is off and no model exists yet, so
			// the binding below always has a model in those cases.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false);
			}
            
			// Posted values are written into the model's value nodes before any validation, so the
			// checks below see the submitted data.
			UpdateValueNodes(frmData);    
            
            // Runs after binding and before validation, so it works on the posted values.
            MainFormUpdateReferenceDataVersionNorm();
            

			// The extra node checks run only if the model is still valid after binding.
			if (Model.IsValid)
			{
                // The validation context lives only for this block and is disposed when it ends,
                // after the node loop has run.
                using(NodeValidationContext nvc = new NodeValidationContext())
				{
					nvc.AddNode(Model.CurrentDossier.Value.Name);
					nvc.AddNode(Model.CurrentDossier.Value.Reference);
					nvc.AddNode(Model.CurrentDossier.Value.Team);
					nvc.AddNode(Model.CurrentDossier.Value.CommercialAgreements);
					// The operation id is the only node registered with a second argument.
					nvc.AddNode(Model.CurrentDossier.Value.OperationId, "requiredOperationId");
					// The empty default hook runs while the context is still open, giving
					// overriders a place for additional validation steps.
					AddValidationNodesForSaveAndReturn();

					// The whole-model check runs first, and the registered nodes are checked only
					// when it passes.
					bool isValid = Model.Validate();
					if (isValid)
					{
						foreach (INode childNode in nvc.Nodes)
						{
							// A node counts as failed only when Validate returns false and it has
							// a non-null message collection; a node that returns false with null
							// messages leaves isValid true.
							bool result = childNode.Validate();
							if (!result && childNode.ValidationMessages != null)
							{
								isValid = false;
							    // The failed node's messages are copied to the model, and every
							    // remaining node is still checked, so one post can report several
							    // failures.
							    Model.AddValidationMessages(childNode.ValidationMessages);
							}
						}

					    Model.IsValid = isValid;
					}
				}
			}

			// IsValid is read again because the node validation above may have changed it.
			if (Model.IsValid)
			{
				// EmptyResult is what is returned when the before hook fails or credits are short
				// on an Ajax request, since those paths only replace it for non-Ajax requests.
				ActionResult retVal = new EmptyResult();
				// Credit availability is checked under the fixed key
				// "BuyerDossierEdit.SaveAndReturn", before any hook or save work runs.
				if (HasCreditsToPerformAction("BuyerDossierEdit.SaveAndReturn"))
				{
					if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
					{
						// The internal action runs only after the before hook succeeds, and the
						// after hook runs next whatever the internal action returned.
						retVal = SaveAndReturnInternal(frmData);
	
						ExecuteAfterActionMetaAction("SaveAndReturn");
	
						// Credits are charged only when the action reports success, under a key
						// built from ScreenCode plus the screen and action names.
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEdit.SaveAndReturn", "BuyerDossierEdit", "BusinessLine");
						}
					}
					else
					{
						// A failure message is added to the model, and on a full page request the
						// elements are rebuilt so the view can render it.
						AddExecuteBeforeActionFailedMessage("SaveAndReturn");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							retVal = View(ViewName, Model);
						}
					}
				}
				else
				{
					// Same recovery as a failed before hook, but with the insufficient-credits
					// message.
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(ViewName, Model);
					}
				}
				return retVal;
			}
			else
			{
				// An invalid Ajax post gets an empty result, so its validation messages appear
				// only when a full view is rendered.
				if (Request.IsAjaxRequest())
					return new EmptyResult();
				
				// Elements are initialized before View is called because the rendered view uses
				// them, and a failed validation re-shows the same view with the model's messages.
				InitializeElements();
				return View(ViewName, Model);
			}
		}

        /// <summary>
        /// The default implementation rebuilds the elements and renders the current view with the
        /// model; overriders can return a different result, which SaveAndReturn passes back
        /// unchanged.
        /// </summary>
        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            //Refresh the view
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; it runs inside SaveAndReturn after the five dossier nodes are
        /// registered and before Model.Validate is called.
        /// </summary>
        protected virtual void AddValidationNodesForSaveAndReturn()
		{
		
		}


        #endregion
    }
}
