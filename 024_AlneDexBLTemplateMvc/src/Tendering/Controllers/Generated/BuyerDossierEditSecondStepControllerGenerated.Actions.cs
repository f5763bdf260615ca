/*
 * Provides the MVC actions for the second step of the buyer dossier screen, in create, update and
 * view perspectives, on an abstract partial controller whose model type is
 * BuyerDossierEditSecondStepModel. Every public action runs the same gate: check credits for
 * "BuyerDossierEditSecondStep.<Action>", run the before meta action, call a virtual
 * <Action>Internal method, run the after meta action, and charge credits only if the action
 * succeeded. When the credit check or the before meta action fails, a message is queued; normal
 * requests re-render the current view, and Ajax requests get an EmptyResult. Edit and View build a
 * fresh model when model storage is on. The selection and popup actions copy their arguments into
 * the model or into fields before the gate runs. The hyperlink, page id and package id methods all
 * derive their values from the model's init action and perspective.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using System.Text;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    public abstract partial class BuyerDossierEditSecondStepControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<BuyerDossierEditSecondStepModel>
    {
        #region - Actions -

        #region .               UpdateViewStatus                   .
        /// <summary>
        /// Applies posted form values to the model and re-renders it. The form values and the
        /// language reference data are applied before the credit check, so they stay in the model
        /// even when the action is refused.
        /// </summary>
        public ActionResult UpdateViewStatus(FormCollection frmData)
        {
            // Without model storage there is no stored model to reuse, so an empty one is built
            // first. UpdateValueNodes and the reference-data step both dereference Model.
            if (!ModelStorageEnabled && Model == null)
                InitializeModel(false,null,null,null);

            UpdateValueNodes(frmData);
            // Runs after UpdateValueNodes so that a language code just posted by the form gets its
            // matching version and norm.
            this.BuyerDossierSecondStepUpdateReferenceDataVersionNorm();
			
            // The default result when nothing else is produced. An Ajax request that fails the
            // credit or before-action check gets this empty response instead of a view.
            ActionResult returnActionResult = new EmptyResult();


            // The credit key is the bare "BuyerDossierEditSecondStep.UpdateViewStatus". The charge
            // below uses the same name prefixed by ScreenCode, so the check and the charge need
            // not use the same key.
            if (HasCreditsToPerformAction("BuyerDossierEditSecondStep.UpdateViewStatus"))
            {
				if (this.ExecuteBeforeActionMetaAction("UpdateViewStatus"))
				{
                    returnActionResult = this.UpdateViewStatusInternal(frmData);
					
					this.ExecuteAfterActionMetaAction("UpdateViewStatus");
					
					// Credits are charged only after the after meta action has run and the action
					// is reported as successful. A failed Internal call therefore costs nothing.
					if(this.IsActionSuccesful()) 
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditSecondStep.UpdateViewStatus", "BuyerDossierEditSecondStep", "BusinessLine");
					}
				}
				else
				{
					
					this.AddExecuteBeforeActionFailedMessage("UpdateViewStatus");
					
					// For non-Ajax requests, the elements are initialised again before the current
					// view is rendered with the queued error message.
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						
						returnActionResult = View(this.ViewName, this.Model);
					}
				}
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    returnActionResult = View(this.ViewName, this.Model);
                }
            }

            return returnActionResult;
        }

		/// <summary>
		/// The base behaviour is to rebuild the elements and render the current view. Derived
		/// classes override this method to do the real work.
		/// </summary>
		protected virtual ActionResult UpdateViewStatusInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// An overridable hook for copying form data into the model. Nothing in these actions calls
        /// it.
        /// </summary>
        public virtual void FillModelWithBuyerDossierSecondStepFormData(FormCollection frmData)
        {
        }        
        #endregion

        #region .               BuyerDossierSecondStepUpdateReferenceDataVersionNorm                   .        
        /// <summary>
        /// Copies the Version and Norm of the selected language from LanguageRefDataCache into the
        /// model. Example: with code 5 selected, both values are read from the cache entry for 5.
        /// When Code has no value, Version and Norm keep whatever they held before.
        /// </summary>
        private void BuyerDossierSecondStepUpdateReferenceDataVersionNorm()
        {
            if (Model.SelectedLanguageRefData.Value.Code.HasValue)
            {
                // The cache is queried once for Version here and again for Norm on the next line.
                // Both reads must resolve the same code.
                Model.SelectedLanguageRefData.Value.Version.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LanguageRefDataCache.Instance.Get(Model.SelectedLanguageRefData.Value.Code.Value).Version.Value;
                Model.SelectedLanguageRefData.Value.Norm.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LanguageRefDataCache.Instance.Get(Model.SelectedLanguageRefData.Value.Code.Value).Norm.Value;
            }
        }
        #endregion 
        
        #region .               BuyerDossierSecondStepExtensibleAttributesUpdate                   .        
        private void BuyerDossierSecondStepExtensibleAttributesUpdate()
        {
        }
        #endregion        
                
        #region .               Edit                   .
		/// <summary>
		/// Builds a model from the current init action and perspective fields. The Edit and View
		/// actions below build their models directly instead.
		/// </summary>
		protected override AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel CreateModel()
		{
		    return new AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel(_currentInitAction, _currentPerspective);
		}
	
        /// <summary>
        /// The entry point for the update perspective. The model is rebuilt only when model storage
        /// is on. Otherwise the model already in place is used as is.
        /// </summary>
        [HttpGet]
        public ActionResult Edit()
        {
            if (ModelStorageEnabled)
            {
		            // The order matters: the Before hook, then construction, then the After hook,
		            // and only then attributes and defaults, which need the new model to exist.
		            BeforeModelInstanciation();
		            
                    // When no perspective was requested, this falls back to UpdateDossier. The
                    // cast unwraps the nullable _currentPerspective.
                    Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel(BuyerDossierEditSecondStepInitActionEnum.Edit,(BuyerDossierEditSecondStepPerspectiveEnum)((_currentPerspective == null) ? BuyerDossierEditSecondStepPerspectiveEnum.UpdateDossier : _currentPerspective));
                    
                    AfterModelInstanciation();
                    
                    this.InitializeModelAttributes();
                    this.SetModelDefaultValues();
            }
            
            ActionResult returnActionResult = new EmptyResult();


            if (HasCreditsToPerformAction("BuyerDossierEditSecondStep.Edit"))
            {
				if (this.ExecuteBeforeActionMetaAction("Edit"))
				{
                    returnActionResult = this.EditInternal();
					
					this.ExecuteAfterActionMetaAction("Edit");
					
					if(this.IsActionSuccesful()) 
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditSecondStep.Edit", "BuyerDossierEditSecondStep", "BusinessLine");
					}
				}
				else
				{
					
					this.AddExecuteBeforeActionFailedMessage("Edit");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						
						returnActionResult = View(this.ViewName, this.Model);
					}
				}
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    returnActionResult = View(this.ViewName, this.Model);
                }
            }

            return returnActionResult;
        }

		/// <summary>
		/// InitModel may start a redirect. In that case an empty result is returned and no view is
		/// rendered.
		/// </summary>
		protected virtual ActionResult EditInternal()
        {
            this.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // AvoidInitializingElements lets callers skip building the elements and view actions.
            // The view is rendered either way.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();

                this.InitializeViewActions();
            }

			return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Builds a relative link from the model's perspective. Example: the UpdateDossier
        /// perspective gives "Tendering/BuyerDossierEditSecondStep/Edit?Perspective=UpdateDossier".
        /// Model must not be null.
        /// </summary>
        protected virtual string GetEditHyperLink()
        {
            StringBuilder sBuilder = new StringBuilder();

            sBuilder.Append(@"Tendering/BuyerDossierEditSecondStep/Edit");
            sBuilder.AppendFormat(@"?{0}={1}", "Perspective", Model.CurrentPerspective);			

            return sBuilder.ToString();
        }
        #endregion
                
        #region .               View                   .
        /// <summary>
        /// The read-only entry point. It mirrors Edit, but the init action is View and the default
        /// perspective is ViewDossier.
        /// </summary>
        [HttpGet]
        public ActionResult View()
        {
            if (ModelStorageEnabled)
            {
		            BeforeModelInstanciation();
		            
                    // When no perspective was requested, this falls back to ViewDossier. A
                    // perspective passed in is kept, even an editing one.
                    Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel(BuyerDossierEditSecondStepInitActionEnum.View,(BuyerDossierEditSecondStepPerspectiveEnum)((_currentPerspective == null) ? BuyerDossierEditSecondStepPerspectiveEnum.ViewDossier : _currentPerspective));
                    
                    AfterModelInstanciation();
                    
                    this.InitializeModelAttributes();
                    this.SetModelDefaultValues();
            }
            
            ActionResult returnActionResult = new EmptyResult();


            if (HasCreditsToPerformAction("BuyerDossierEditSecondStep.View"))
            {
				if (this.ExecuteBeforeActionMetaAction("View"))
				{
                    returnActionResult = this.ViewInternal();
					
					this.ExecuteAfterActionMetaAction("View");
					
					if(this.IsActionSuccesful()) 
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditSecondStep.View", "BuyerDossierEditSecondStep", "BusinessLine");
					}
				}
				else
				{
					
					this.AddExecuteBeforeActionFailedMessage("View");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						
						returnActionResult = View(this.ViewName, this.Model);
					}
				}
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    returnActionResult = View(this.ViewName, this.Model);
                }
            }

            return returnActionResult;
        }

		/// <summary>
		/// Identical to EditInternal. The difference between View and Edit lies only in the model's
		/// init action and perspective.
		/// </summary>
		protected virtual ActionResult ViewInternal()
        {
            this.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();

                this.InitializeViewActions();
            }

			return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Example: the ViewDossier perspective gives
        /// "Tendering/BuyerDossierEditSecondStep/View?Perspective=ViewDossier".
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            StringBuilder sBuilder = new StringBuilder();

            sBuilder.Append(@"Tendering/BuyerDossierEditSecondStep/View");
            sBuilder.AppendFormat(@"?{0}={1}", "Perspective", Model.CurrentPerspective);			

            return sBuilder.ToString();
        }
        #endregion

	    /// <summary>
	    /// Chooses a link by init action: Edit gives the edit link and View gives the view link. A
	    /// null model, or any other init action, gives null.
	    /// </summary>
	    protected override string GetHyperLink()
	    {
		    string hLink = null;
		    
		    if (Model != null)
            {
                if (Model.InitAction == BuyerDossierEditSecondStepInitActionEnum.Edit)
                {
                    hLink = GetEditHyperLink();
                }
                else if (Model.InitAction == BuyerDossierEditSecondStepInitActionEnum.View)
                {
                    hLink = GetViewHyperLink();
                }
            }

		    return hLink;
        }
        
        /// <summary>
        /// Maps the perspective to a page id. A null model counts as the create page. A perspective
        /// that matches none of the three branches returns null.
        /// </summary>
        protected override string GetPageId()
	    {
            string pageId = null;

            //Create
            if (Model == null || this.Model.CurrentPerspective == BuyerDossierEditSecondStepPerspectiveEnum.CreateDossier)
            {
                pageId = "10006863";
            }
            //Edit
            else if (this.Model.CurrentPerspective == BuyerDossierEditSecondStepPerspectiveEnum.UpdateDossier)
            {
                pageId = "10006872";
            }
            //View
            else if (this.Model.CurrentPerspective == BuyerDossierEditSecondStepPerspectiveEnum.ViewDossier)
            {
                pageId = "10006881";
            }

            return pageId;
        }

        /// <summary>
        /// Returns "tendering." plus the matching page id. Unlike GetPageId, a null model gives
        /// null here rather than the create package.
        /// </summary>
        protected override string GetPackageId()
	    {
            string packageId = null;

            if (Model != null)
            {
                //Create
                if (this.Model.CurrentPerspective == BuyerDossierEditSecondStepPerspectiveEnum.CreateDossier)
                {
                    packageId = "tendering.10006863";
                }
                //Edit
                else if (this.Model.CurrentPerspective == BuyerDossierEditSecondStepPerspectiveEnum.UpdateDossier)
                {
                    packageId = "tendering.10006872";
                }
                //View
                else if (this.Model.CurrentPerspective == BuyerDossierEditSecondStepPerspectiveEnum.ViewDossier)
                {
                    packageId = "tendering.10006881";
                }
            }

            return packageId;
        }
	    
	    #region - Auto-Generated Service Act -     
		/// <summary>
		/// Re-renders the screen through the same credit gate. It takes no arguments and does not
		/// touch the stored model or the context URL.
		/// </summary>
		[HttpGet]
		public ActionResult RefreshContracts()
		{
		    ActionResult returnActionResult = new EmptyResult(); 
		    
		
            if(HasCreditsToPerformAction("BuyerDossierEditSecondStep.RefreshContracts"))
		    {
				if(this.ExecuteBeforeActionMetaAction("RefreshContracts"))
				{
				    returnActionResult = this.RefreshContractsInternal();
					
					this.ExecuteAfterActionMetaAction("RefreshContracts");
					
					if(this.IsActionSuccesful()) 
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditSecondStep.RefreshContracts", "BuyerDossierEditSecondStep", "BusinessLine");
					}
				}
				else
				{
					
					this.AddExecuteBeforeActionFailedMessage("RefreshContracts");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						
						returnActionResult = View(this.ViewName, this.Model);
					}
				}
		    }
		    else
		    {
		        this.AddCreditsInsufficientMessage();
		        
		        if (!this.Request.IsAjaxRequest())
		        {
		            this.InitializeElements();
		        
	                returnActionResult = View(this.ViewName, this.Model);
		        }
		    }
		    
		    return returnActionResult; 
		}


		protected virtual ActionResult RefreshContractsInternal()
		{
			this.InitializeElements();

			this.InitializeViewActions();

			return View(this.ViewName, this.Model);
		}

		/// <summary>
		/// The chosen language code is kept in a field for the bound-argument hook and
		/// AddLanguageInternal. The field is set before anything else, even when model storage is
		/// off.
		/// </summary>
		[HttpGet]
		public ActionResult AddLanguage(int? languageCode)
		{
			_addLanguageLanguageCode = languageCode;

		    // Only with model storage on are the bound arguments processed and the current context
		    // URL updated. Without storage, the code exists only in the field.
		    if (ModelStorageEnabled)
		    {
		        ProcessAddLanguageBoundArguments();

		        UpdateCurrentContextUrl();
	        }
		
		    ActionResult returnActionResult = new EmptyResult(); 
		    
		
            if(HasCreditsToPerformAction("BuyerDossierEditSecondStep.AddLanguage"))
		    {
				if(this.ExecuteBeforeActionMetaAction("AddLanguage"))
				{
				    returnActionResult = this.AddLanguageInternal();
					
					this.ExecuteAfterActionMetaAction("AddLanguage");
					
					if(this.IsActionSuccesful()) 
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditSecondStep.AddLanguage", "BuyerDossierEditSecondStep", "BusinessLine");
					}
				}
				else
				{
					
					this.AddExecuteBeforeActionFailedMessage("AddLanguage");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						
						returnActionResult = View(this.ViewName, this.Model);
					}
				}
		    }
		    else
		    {
		        this.AddCreditsInsufficientMessage();
		        
		        if (!this.Request.IsAjaxRequest())
		        {
		            this.InitializeElements();
		        
	                returnActionResult = View(this.ViewName, this.Model);
		        }
		    }
		    
		    return returnActionResult; 
		}


		protected virtual ActionResult AddLanguageInternal()
		{
			this.InitializeElements();

			this.InitializeViewActions();

			return View(this.ViewName, this.Model);
		}

		/// <summary>
		/// An override point that runs before the credit check. The base does nothing with
		/// _addLanguageLanguageCode.
		/// </summary>
		protected virtual void ProcessAddLanguageBoundArguments()
		{
		}

		#region -        Process RemoveAllSelectedLanguages Selection        -         
		/// <summary>
		/// Receives the grid's serialized selection of chosen languages and stores it in the model
		/// before the credit gate. The selection is applied only when model storage is on.
		/// </summary>
		[HttpPost]
        public ActionResult RemoveAllSelectedLanguages(string grdChosenLanguagesSelection)
        {
		    if (ModelStorageEnabled)
		    {
		        ProcessRemoveAllSelectedLanguagesSelectionArguments(grdChosenLanguagesSelection);

		        UpdateCurrentContextUrl();
	        }
		
		    ActionResult returnActionResult = new EmptyResult(); 


            if(HasCreditsToPerformAction("BuyerDossierEditSecondStep.RemoveAllSelectedLanguages"))
		    {
				if(this.ExecuteBeforeActionMetaAction("RemoveAllSelectedLanguages"))
				{
				    returnActionResult = this.RemoveAllSelectedLanguagesInternal();
					
					this.ExecuteAfterActionMetaAction("RemoveAllSelectedLanguages");
					
					if(this.IsActionSuccesful()) 
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditSecondStep.RemoveAllSelectedLanguages", "BuyerDossierEditSecondStep", "BusinessLine");
					}
				}
				else
				{
					
					this.AddExecuteBeforeActionFailedMessage("RemoveAllSelectedLanguages");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						
						returnActionResult = View(this.ViewName, this.Model);
					}
				}
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    returnActionResult = View(this.ViewName, this.Model);
                }
            }

            return returnActionResult; 
        }        
        
		protected virtual ActionResult RemoveAllSelectedLanguagesInternal()
		{
			this.InitializeElements();

			this.InitializeViewActions();

			return View(this.ViewName, this.Model);
		}

        /// <summary>
        /// ParseGridSelection turns the posted grid selection string into a list. That list
        /// replaces the LanguageOptionsSelected value.
        /// </summary>
        protected virtual void ProcessRemoveAllSelectedLanguagesSelectionArguments(string grdChosenLanguagesSelection)
        {
		    Model.LanguageOptionsSelected.SetValueFromSelectionList(ParseGridSelection(grdChosenLanguagesSelection)); 
        }
		#endregion

		#region -        Process RemoveDocuments Selection        -         
		/// <summary>
		/// Same pattern as RemoveAllSelectedLanguages, applied to the document list grid.
		/// </summary>
		[HttpPost]
        public ActionResult RemoveDocuments(string grdGridDocumentListSelection)
        {
		    if (ModelStorageEnabled)
		    {
		        ProcessRemoveDocumentsSelectionArguments(grdGridDocumentListSelection);

		        UpdateCurrentContextUrl();
	        }
		
		    ActionResult returnActionResult = new EmptyResult(); 


            if(HasCreditsToPerformAction("BuyerDossierEditSecondStep.RemoveDocuments"))
		    {
				if(this.ExecuteBeforeActionMetaAction("RemoveDocuments"))
				{
				    returnActionResult = this.RemoveDocumentsInternal();
					
					this.ExecuteAfterActionMetaAction("RemoveDocuments");
					
					if(this.IsActionSuccesful()) 
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditSecondStep.RemoveDocuments", "BuyerDossierEditSecondStep", "BusinessLine");
					}
				}
				else
				{
					
					this.AddExecuteBeforeActionFailedMessage("RemoveDocuments");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						
						returnActionResult = View(this.ViewName, this.Model);
					}
				}
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    returnActionResult = View(this.ViewName, this.Model);
                }
            }

            return returnActionResult; 
        }        
        
		protected virtual ActionResult RemoveDocumentsInternal()
		{
			this.InitializeElements();

			this.InitializeViewActions();

			return View(this.ViewName, this.Model);
		}

        /// <summary>
        /// The parsed document-grid selection replaces SelectedDocs. RemoveDocumentsInternal and
        /// its overrides can then act on those documents.
        /// </summary>
        protected virtual void ProcessRemoveDocumentsSelectionArguments(string grdGridDocumentListSelection)
        {
		    Model.SelectedDocs.SetValueFromSelectionList(ParseGridSelection(grdGridDocumentListSelection)); 
        }
		#endregion

		#region -        Process OnCompanyDocsAdded Selection        -         
		/// <summary>
		/// Called when the company documents popup returns. The popup's model key is kept in a
		/// field so the hook and OnCompanyDocsAddedInternal can find the popup's data.
		/// </summary>
		[HttpGet]
		public ActionResult OnCompanyDocsAdded(string popupModelKey)
		{
			_onCompanyDocsAddedPopupModelKey = popupModelKey;

		    if (ModelStorageEnabled)
		    {
		        ProcessOnCompanyDocsAddedBoundArguments();

		        UpdateCurrentContextUrl();
	        }
		
		    ActionResult returnActionResult = new EmptyResult(); 


            if(HasCreditsToPerformAction("BuyerDossierEditSecondStep.OnCompanyDocsAdded"))
		    {
				if(this.ExecuteBeforeActionMetaAction("OnCompanyDocsAdded"))
				{
				    returnActionResult = this.OnCompanyDocsAddedInternal();
					
					this.ExecuteAfterActionMetaAction("OnCompanyDocsAdded");
					
					if(this.IsActionSuccesful()) 
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditSecondStep.OnCompanyDocsAdded", "BuyerDossierEditSecondStep", "BusinessLine");
					}
				}
				else
				{
					
					this.AddExecuteBeforeActionFailedMessage("OnCompanyDocsAdded");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						
						returnActionResult = View(this.ViewName, this.Model);
					}
				}
		    }
		    else
		    {
		        this.AddCreditsInsufficientMessage();
		        
		        if (!this.Request.IsAjaxRequest())
		        {
		            this.InitializeElements();
		        
	                returnActionResult = View(this.ViewName, this.Model);
		        }
		    }
		    
		    return returnActionResult; 
		}

		protected virtual ActionResult OnCompanyDocsAddedInternal()
		{
			this.InitializeElements();

			this.InitializeViewActions();

			return View(this.ViewName, this.Model);
		}

		/// <summary>
		/// An override point, run only with model storage on. The base ignores
		/// _onCompanyDocsAddedPopupModelKey.
		/// </summary>
		protected virtual void ProcessOnCompanyDocsAddedBoundArguments()
		{
		}
		#endregion

		#region -        Process OnDocumentsUploaded Selection        -         
		/// <summary>
		/// Called when the document upload popup returns. It stores the popup model key the same
		/// way OnCompanyDocsAdded does, but in its own field.
		/// </summary>
		[HttpGet]
		public ActionResult OnDocumentsUploaded(string popupModelKey)
		{
			_onDocumentsUploadedPopupModelKey = popupModelKey;

		    if (ModelStorageEnabled)
		    {
		        ProcessOnDocumentsUploadedBoundArguments();

		        UpdateCurrentContextUrl();
	        }
		
		    ActionResult returnActionResult = new EmptyResult(); 


            if(HasCreditsToPerformAction("BuyerDossierEditSecondStep.OnDocumentsUploaded"))
		    {
				if(this.ExecuteBeforeActionMetaAction("OnDocumentsUploaded"))
				{
				    returnActionResult = this.OnDocumentsUploadedInternal();
					
					this.ExecuteAfterActionMetaAction("OnDocumentsUploaded");
					
					if(this.IsActionSuccesful()) 
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditSecondStep.OnDocumentsUploaded", "BuyerDossierEditSecondStep", "BusinessLine");
					}
				}
				else
				{
					
					this.AddExecuteBeforeActionFailedMessage("OnDocumentsUploaded");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						
						returnActionResult = View(this.ViewName, this.Model);
					}
				}
		    }
		    else
		    {
		        this.AddCreditsInsufficientMessage();
		        
		        if (!this.Request.IsAjaxRequest())
		        {
		            this.InitializeElements();
		        
	                returnActionResult = View(this.ViewName, this.Model);
		        }
		    }
		    
		    return returnActionResult; 
		}

		protected virtual ActionResult OnDocumentsUploadedInternal()
		{
			this.InitializeElements();

			this.InitializeViewActions();

			return View(this.ViewName, this.Model);
		}

		/// <summary>
		/// An override point, run only with model storage on, before the credit gate. The base does
		/// nothing with the stored key.
		/// </summary>
		protected virtual void ProcessOnDocumentsUploadedBoundArguments()
		{
		}
	
	    #endregion
	
		
        #endregion        

        #endregion        
    }
}
