using System;
using System.Text;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Archive.Client;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{    
   
	#region CompanyRegistrationConfirmationEditControllerGenerated
	/// <summary>
    /// Controller for CompanyRegistrationConfirmationEdit
    /// </summary>	    
    /// <remarks>	    	    		
	///		<para>Controller <see cref="CompanyRegistrationConfirmationEditControllerGenerated" /> has the following actions defined:</para>
	///		<list type="table">				
	///		    <listheader>				
	///			    <term>Action Name</term>
	///			    <description>Action Description</description>
	///		    </listheader>		
    /// 		    <item><term><see cref="Create" /></term><description>Initialize controller model for Create perspective and render Create page.</description></item>        
    /// 		    <item><term><see cref="Update" /></term><description>Initialize controller model for Update perspective and render Edit page.</description></item>        
    /// 		    <item><term><see cref="View" /></term><description>Initialize controller model for View perspective and render View page.</description></item>        
	///		</list>
    /// </remarks>	
	public abstract partial class CompanyRegistrationConfirmationEditControllerGenerated : CommunityControllerBase<CompanyRegistrationConfirmationEditModel>
	{		
		// GENERATED - DO NOT MODIFY DIRECTLY: IF CHOSING TO OVERRIDE METHODS, PUT YOUR CHANGES IN CompanyRegistrationConfirmationEditController					
		
		#region External Actions

		#region MultiLanguageChange
		/// <summary>
        /// Multi language change action definition.
        /// </summary>
        /// <param name="frmData">A FormCollection object that has all the requests' string items.</param>
		/// <returns>An ActionResult that has updated data for all UI controls marked as needing refresh.</returns>		
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {				
		
            // Without model storage there may be no model yet on a postback, so a bare one is
            // built here. This gives UpdateValueNodes something to write into. Nothing is loaded
            // from the service with these null arguments.
            if(!ModelStorageEnabled && (Model == null))
            {
                InitializeModel(false, null, null, null);
            }
			
			// update view elements that are post-backed, so we can use updated ValueNode values
            UpdateValueNodes(frmData);
			
            // The culture is switched before the credit check, so the model's desired culture
            // changes even when the action is then refused or the before-action step fails.
            this.Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);	  
			            
            
            // This is kept in the pipeline so the reference data version refresh runs after the
            // posted values are applied and before the action body.
            MainFormUpdateReferenceDataVersionNorm();            
            			
			
			
			ActionResult result = new EmptyResult();								
			// The check uses the bare action key. The credit recorded below is prefixed with
			// ScreenCode, so the two keys differ whenever ScreenCode is not empty.
			if (HasCreditsToPerformAction("CompanyRegistrationConfirmationEdit.MultiLanguageChange"))
            {	
				if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
				{						
					result = MultiLanguageChangeInternal(frmData);						
					ExecuteAfterActionMetaAction("MultiLanguageChange");	
                    // Credits are recorded only after the after-action step has run and the action
                    // reports success. A failed or refused action costs nothing.
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationEdit.MultiLanguageChange", "CompanyRegistrationConfirmationEdit", "Community");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("MultiLanguageChange");			
					
					// An AJAX caller gets an EmptyResult here, so the failure message added above
					// is the only trace of it. Full page requests re-render the view with that
					// message.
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
				
				// The same split as above applies: AJAX requests get an empty result, and only
				// full page requests rebuild the elements and the page.
				if (!Request.IsAjaxRequest())
				{										
					InitializeElements();					
					result = View(ViewName, Model);
				}
            }
			
			return result;								
		}
		
		/// <summary>
        /// Method is called after data has been transfered from the UI and after ViewElement values has been updated. Use this method to update the model.
        /// </summary>
        /// <param name="frmData">A FormCollection object that has all the requests' string items.</param>				
		protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
		{
            // The culture is set again so that an override of this method starts from the selected
            // language even if it is called on its own.
            this.Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

            // Both HTML elements are rebuilt after the culture change, so their text is produced
            // in the new language before rendering.
            this.InitializeHTMLCodeElement();
			this.InitializetxtHTMLCodeElement();
			
			
			// Both controls are rendered into one writer, one after the other. The page receives
			// them in this order, and the method still returns an EmptyResult because the markup
			// goes out through the writer.
			using (var writer = CreateHtmlTextWriter())
            {
				
				this._rtxaHTMLCode.Render(writer);
				this._txatxtHTMLCode.Render(writer);
			}
			return new EmptyResult();
		}		
		#endregion MultiLanguageChange
		
		#region Authoring MetaModel Events
		/// <summary>
        /// Form::Create Form::Update Form::View Form::Create*Form::Update*Form::View.
        /// </summary>
		/// <param name="frmData">A FormCollection object that has all the requests' string items.</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{						
				
		}		
		#endregion Authoring MetaModel Events

		
		/// <summary>
        /// Method updates latest ReferenceDataVersionNorm ID
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            return;
        }		
		
		/// <summary>
        /// Updates Extensible Attributes
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {	            
            return;
        }
		#endregion External Actions
		
		#region Model Methods	
		/// <summary>
        /// Creates a model instance for the current Controller.
        /// </summary>        
        /// <returns>An instance of the CompanyRegistrationConfirmationEditModel.</returns>		
		protected override CompanyRegistrationConfirmationEditModel CreateModel()
		{			
			// The model is built from the current init action and perspective fields, so these
			// must be set before the base class asks for a model.
			return new CompanyRegistrationConfirmationEditModel(_currentInitAction, _currentPerspective);			
		}
		#endregion Model Methods	
				
		#region Perspective Actions
		#region Create

		/// <summary>
        /// Action Create used for rendering the model in the Create perspective. The perspective defaults the following parameters: InitAction=Create.	
        /// </summary>
        /// <returns>An ActionResult that has a serialized view of the controller model.</returns>		
		/// <remarks>
		///	By default this action creates a new model instance and assigns it automatically to the <see cref="CommunityControllerBase{T}.Model" />. 
		///	At this point, the method calls the <see cref="CreateInternal" /> which can be overriden. After method execution, the current model is serialized and		
		///	returned to the Result.
		///</remarks>
        [HttpGet]
        public ActionResult Create()
        {
            // With model storage on, a fresh model replaces any stored one on every Create
            // request. Without it, the base class is relied on to supply Model.
            if(ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A perspective already set on the controller wins over the default Create
                // perspective. The cast assumes it holds a value of this perspective enum.
                Model = new CompanyRegistrationConfirmationEditModel(CompanyRegistrationConfirmationEditInitActionEnum.Create,  _currentPerspective == null ? CompanyRegistrationConfirmationEditPerspectiveEnum.Create : (CompanyRegistrationConfirmationEditPerspectiveEnum)_currentPerspective);
                this.AfterModelInstanciation();            
                
                // Attributes must exist before default values are set on them, so these two calls
                // keep this order.
                this.InitializeModelAttributes();
                
                this.SetModelDefaultValues();
            }			
			ActionResult result = new EmptyResult();			
			if (HasCreditsToPerformAction("CompanyRegistrationConfirmationEdit.Create"))
            {									
				if (ExecuteBeforeActionMetaAction("Create"))
				{						
					result = CreateInternal();						
					ExecuteAfterActionMetaAction("Create");	
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationEdit.Create", "CompanyRegistrationConfirmationEdit", "Community");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Create");			
					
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
        /// Method is called from the <see cref="Create" /> action and is responsible for updating the model atributes, initializing extensible attributes (if existing) and initializing the model.
        /// </summary>
        /// <returns>An ActionResult that contains the serialized model.</returns>		
		protected virtual ActionResult CreateInternal()
		{
			// InitModel may start a redirect. In that case nothing is rendered and the elements
			// are not built.
			InitModel();
            if(IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }    
			// Initialize the elements
			if (AvoidInitializingElements == false)
            {
                InitializeElements();
                InitializeViewActions();
			}			
			return View(ViewName, Model);
		}
		
		/// <summary>
        /// Returns the hyperlink that is used by the controller actions for the Create perspective.
        /// </summary>
        /// <returns>A <see cref="System.String" /> instance that has the hyperlink associated with the controller and a particular perspective.</returns>		
		protected virtual string GetCreateHyperLink()
		{
			StringBuilder hyperlink = new StringBuilder();
			hyperlink.Append("Companies/CompanyRegistrationConfirmationEdit/Create");
			
			// The perspective always opens the query string. For example, the Create perspective
			// gives "Companies/CompanyRegistrationConfirmationEdit/Create?Perspective=Create".
			hyperlink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);						
					
			return hyperlink.ToString();
		}
		#endregion Create

		#region Update

		/// <summary>
        /// Action Update used for rendering the model in the Edit perspective. The perspective defaults the following parameters: InitAction=Update.	
        /// </summary>
        /// <param name="id">A <see cref="System.Nullable{T}" /> of type <see cref="System.Int64"/> that defines the value for the  bound value. </param>		
		/// <returns>An ActionResult that has a serialized view of the controller model.</returns>		
		/// <remarks>
		///	By default this action creates a new model instance and assigns it automatically to the <see cref="CommunityControllerBase{T}.Model" />. 
		///	At this point, archive controller methods, if any, are called; the method processes the request arguments that are part of the hyperlink for the current controller that is serving the request, 
		///	then calls the <see cref="UpdateInternal" /> which can be overriden. After method execution, the current model is serialized and
		///	returned to the Result.
		///</remarks>
        [HttpGet]
        public ActionResult Update(long? id)
        {
			// The id is stored first because ProcessUpdateBoundArguments reads it while the model
			// is being built. A missing id is copied as null.
			_updateId = id;									
            if(ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                Model = new CompanyRegistrationConfirmationEditModel(CompanyRegistrationConfirmationEditInitActionEnum.Update,  _currentPerspective == null ? CompanyRegistrationConfirmationEditPerspectiveEnum.Update : (CompanyRegistrationConfirmationEditPerspectiveEnum)_currentPerspective);
                this.AfterModelInstanciation();            
                
                this.InitializeModelAttributes();							
				// Bound arguments are applied after the attributes exist and before defaults are
				// set, so a default cannot be taken for the requested id.
				ProcessUpdateBoundArguments();
                
                this.SetModelDefaultValues();
                
                // The context URL is refreshed after the id is bound, so it carries the record
                // being edited.
                this.UpdateCurrentContextUrl();
            }			
			ActionResult result = new EmptyResult();			
			if (HasCreditsToPerformAction("CompanyRegistrationConfirmationEdit.Update"))
            {				
										
				if (ExecuteBeforeActionMetaAction("Update"))
				{						
					result = UpdateInternal();						
					ExecuteAfterActionMetaAction("Update");	
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationEdit.Update", "CompanyRegistrationConfirmationEdit", "Community");
                    }
				}
				else
				{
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
			
			
			return result;
        }	
		
		/// <summary>
        /// Method is called from the <see cref="Update" /> action and is responsible for updating the model atributes, initializing extensible attributes (if existing) and initializing the model. 
		/// It has the default perspective set to Update, so when the model is initialized with data, it expects a valid CompanyRegistrationConfirmationId value, otherwise the model will not be initialized.  
        /// </summary>
        /// <returns>An ActionResult that contains the serialized model.</returns>
        protected virtual ActionResult UpdateInternal()
		{
			InitModel();
            if(IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }    
			// Initialize the elements
			if (AvoidInitializingElements == false)
            {
                InitializeElements();
                InitializeViewActions();
			}			
			return View(ViewName, Model);
		}
		
		/// <summary>
        /// Copies the values of the arguments to the model attribute values.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {			
			// This assumes CompRegConf already holds a value once InitializeModelAttributes has
			// run.
			this.Model.CompRegConf.Value.Id.Value = _updateId;			
        }
		
		/// <summary>
        /// Returns the hyperlink that is used by the controller actions for the Update perspective.
        /// </summary>
        /// <returns>A <see cref="System.String" /> instance that has the hyperlink associated with the controller and a particular perspective.</returns>
        protected virtual string GetUpdateHyperLink()
		{
			StringBuilder hyperlink = new StringBuilder();
			hyperlink.Append("Companies/CompanyRegistrationConfirmationEdit/Update");
			
			// Because the perspective already opened the query string, the Id below is always
			// joined with '&'.
			hyperlink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);						
			
			bool firstArg = false;			
			// The Id is appended only when a record and its Id are present. For example, Id 42 in
			// the Update perspective gives
			// "Companies/CompanyRegistrationConfirmationEdit/Update?Perspective=Update&Id=42".
			if (this.Model.CompRegConf.HasValue && this.Model.CompRegConf.Value.Id.HasValue)
			{
				hyperlink.Append(firstArg ? '?' : '&');
				
				hyperlink.AppendFormat("Id={0}",this.Model.CompRegConf.Value.Id);
				firstArg = false;
			}
					
			return hyperlink.ToString();
		}		
		#endregion Update

		#region View

		/// <summary>
        /// Action View used for rendering the model in the View perspective. The perspective defaults the following parameters: InitAction=View.
        /// </summary>
        /// <returns>An ActionResult that contains the serialized model.</returns>
		/// <param name="id">A <see cref="System.Nullable{T}" /> of type <see cref="System.Int64"/> that defines the value for the  bound value. </param>	
		/// <remarks>
		///	By default this action creates a new model instance and assigns it automatically to the <see cref="CommunityControllerBase{T}.Model" />. 
		///	At this point, archive controller methods, if any, are called; the method processes the request arguments that are part of the hyperlink for the current controller that is serving the request, 
		///	then calls the <see cref="ViewInternal" /> which can be overriden. After method execution, the current model is serialized and
		///	returned to the Result.		
        /// </remarks>
        [HttpGet]
        public ActionResult View(long? id)
        {
			// As in Update, the id is stored before the model is built so that
			// ProcessViewBoundArguments can copy it. A null id stays null.
			_viewId = id;									
            if(ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                Model = new CompanyRegistrationConfirmationEditModel(CompanyRegistrationConfirmationEditInitActionEnum.View,  _currentPerspective == null ? CompanyRegistrationConfirmationEditPerspectiveEnum.View : (CompanyRegistrationConfirmationEditPerspectiveEnum)_currentPerspective);
                this.AfterModelInstanciation();            
                
                this.InitializeModelAttributes();							
				// The id is bound before defaults and before the context URL is refreshed, in the
				// same order as Update.
				ProcessViewBoundArguments();
                
                this.SetModelDefaultValues();
                
                this.UpdateCurrentContextUrl();
            }			
			ActionResult result = new EmptyResult();			
			if (HasCreditsToPerformAction("CompanyRegistrationConfirmationEdit.View"))
            {				
										
				if (ExecuteBeforeActionMetaAction("View"))
				{						
					result = ViewInternal();						
					ExecuteAfterActionMetaAction("View");	
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationEdit.View", "CompanyRegistrationConfirmationEdit", "Community");
                    }
				}
				else
				{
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
        /// Method is called from the <see cref="View" /> action and is responsible for updating the model atributes, initializing extensible attributes (if existing) and initializing the model. 
		/// It has the default perspective set to View, so when the model is initialized with data, it expects a valid CompanyRegistrationConfirmationId value, otherwise the model will not be initialized.  
        /// </summary>
        /// <returns>An ActionResult that contains the serialized model.</returns>
        protected virtual ActionResult ViewInternal()
		{
			InitModel();
            if(IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }    
			// Initialize the elements
			if (AvoidInitializingElements == false)
            {
                InitializeElements();
                InitializeViewActions();
			}			
			return View(ViewName, Model);
		}
		
		/// <summary>
        /// Copies the values of the arguments to the model attribute values.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {			
			// Like the Update binding, this assumes CompRegConf holds a value at this point.
			this.Model.CompRegConf.Value.Id.Value = _viewId;			
        }
		
		/// <summary>
        /// Returns the hyperlink that is used by the controller actions for the View perspective.
        /// </summary>
        /// <returns>A <see cref="System.String" /> instance that has the hyperlink associated with the controller and a particular perspective.</returns>
        protected virtual string GetViewHyperLink()
		{
			StringBuilder hyperlink = new StringBuilder();
			hyperlink.Append("Companies/CompanyRegistrationConfirmationEdit/View");
			
			hyperlink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);						
			
			bool firstArg = false;			
			// The Id is added only when present, so a View link without a record carries just the
			// perspective.
			if (this.Model.CompRegConf.HasValue && this.Model.CompRegConf.Value.Id.HasValue)
			{
				hyperlink.Append(firstArg ? '?' : '&');
				
				hyperlink.AppendFormat("Id={0}",this.Model.CompRegConf.Value.Id);
				firstArg = false;
			}
					
			return hyperlink.ToString();
		}
		
		#endregion View
		#endregion Perspective Actions	
		
		#region Helpers	
		#region GetHyperLink
		/// <summary>
		/// Gets the hyperlink of the current serving action and perspective.
		/// </summary>
		/// <returns>The controller link with all the parameters. </returns>
		protected override string GetHyperLink()
		{
			// This stays null when there is no model or when InitAction is none of Create, Update
			// or View.
			string result = null;
			if (Model != null)
			{				
				if (Model.InitAction == Models.CompanyRegistrationConfirmationEditInitActionEnum.Create)				
				{							
					result = GetCreateHyperLink();										
				}				
				else if (Model.InitAction == Models.CompanyRegistrationConfirmationEditInitActionEnum.Update)				
				{							
					result = GetUpdateHyperLink();										
				}				
				else if (Model.InitAction == Models.CompanyRegistrationConfirmationEditInitActionEnum.View)				
				{							
					result = GetViewHyperLink();										
				}				
			}
			return result;
		}
		#endregion GetHyperLink
		
        #region GetPageId
        /// <summary>
        /// Gets the page Id for the current perspective of the model.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that is the page ID of the current perspective.</returns>
        protected override string GetPageId()
        {
			// The page id follows the current perspective, not the init action, so an Update
			// request shown in another perspective reports that perspective's page.
			string result = null;
			if (Model != null)
            {				
				if (Model.CurrentPerspective == CompanyRegistrationConfirmationEditPerspectiveEnum.Default)				
				{
					result = @"12002481";
				}				
				else if (Model.CurrentPerspective == CompanyRegistrationConfirmationEditPerspectiveEnum.Create)				
				{
					result = @"12002490";
				}				
				else if (Model.CurrentPerspective == CompanyRegistrationConfirmationEditPerspectiveEnum.Update)				
				{
					result = @"12002506";
				}				
				else if (Model.CurrentPerspective == CompanyRegistrationConfirmationEditPerspectiveEnum.View)				
				{
					result = @"12002515";
				}				
			}
            else
			{
				// With no model the Default page id is used. A model whose perspective matches no
				// branch yields null.
				result = @"12002481";
            }
            return result;
        }
        #endregion GetPageId
		
		#region GetPackageId
		/// <summary>
		/// Gets the package Id for the current perspective of the model.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that is the package ID of the current perspective.</returns>
		protected override string GetPackageId()
		{
			// Unlike GetPageId, this has no fallback: with no model, or an unmatched perspective,
			// it returns null.
			string result = null;
			if (Model != null)
			{				
				if (Model.CurrentPerspective == CompanyRegistrationConfirmationEditPerspectiveEnum.Default)				
				{
					result = @"companies.12002481";
				}				
				else if (Model.CurrentPerspective == CompanyRegistrationConfirmationEditPerspectiveEnum.Create)				
				{
					result = @"companies.12002490";
				}				
				else if (Model.CurrentPerspective == CompanyRegistrationConfirmationEditPerspectiveEnum.Update)				
				{
					result = @"companies.12002506";
				}				
				else if (Model.CurrentPerspective == CompanyRegistrationConfirmationEditPerspectiveEnum.View)				
				{
					result = @"companies.12002515";
				}				
			}
			return result;
		}
		#endregion GetPackageId
		
		#region InitModelInternal
		/// <summary>
        /// Calls the CompaniesService_InitCompanyRegistrationConfirmationEditModel service method and builds the serialized model as a response of the service call.
        /// </summary>		
		protected override void InitModelInternal()
        {
            // When the init transaction is skipped, the model is neither filled from the service
            // nor given its page name here.
            if (!AvoidCallingInitTransaction)
            {
				InitCompanyRegistrationConfirmationEditModelResponseMessage response = null;
				
                // The proxy is disposed when this block ends. Only the response object is used
                // after that, in FillModel.
                using (var clientProxy = new CompaniesServiceClient())
                {
                    // The request carries the current user context so the service can apply that
                    // user's scope.
                    InitCompanyRegistrationConfirmationEditModelRequestMessage request = new InitCompanyRegistrationConfirmationEditModelRequestMessage(this.CurrentUserContext);
					
					// Overrides can add their own request fields here, before the call is sent.
					FillInitModelRequestMessage(request);
                    response = clientProxy.InitCompanyRegistrationConfirmationEditModel(request);
                }
				
                // FillModel receives whatever the service returned. Any fault from the call is
                // raised before this line is reached.
                FillModel(response);
                // The page name is looked up by ScreenCode. The English text is passed as the
                // default for when no label is found.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Company Registration Confirmation Edit"));
            }
        }
		#endregion InitModelInternal	
		#endregion Helpers	
	}	
	#endregion CompanyRegistrationConfirmationEditControllerGenerated
	
}
