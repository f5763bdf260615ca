namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Text;
	using System.Web;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using System.Web.Mvc;
	using System.Web.Mvc.Ajax;
	using System.Web.Mvc.Html;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib.Controls;
	using Fenlalio.CommonLibrary.MvcLib.Components;
	using System.IO;
	using Fenlalio.ReferenceData.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.BI.MvcLib;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	
	public abstract partial class BuyerDossierEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel>
	{
		#region Controller Actions
		/// <summary>
		/// Internal method for the validatable action RelatedToAnotherDossierChanged 
		/// </summary>
		/// <returns>Action result for the current command</returns>
		protected virtual ActionResult RelatedToAnotherDossierChangedInternal(FormCollection frmData)
		{			
			InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Action BudgetChoiceRangeChanged 
		/// </summary>
		/// <returns>Action result for the current command</returns>
		public ActionResult BudgetChoiceRangeChanged(FormCollection frmData)
		{
			// Without model storage, no model survives between requests, so one is built before
			// the posted values are applied. With storage enabled, the existing model is reused as
			// is.
			if((!ModelStorageEnabled) && (Model == null))
			{
				InitializeModel();
			}			

			// Posted values are applied before the credit check and the before step. A refused
			// action therefore still leaves the model holding the user's input, and the
			// re-rendered view shows it.
			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();
			ActionResult retVal = new EmptyResult();
			
			// Credits are checked against "BuyerDossierEdit.<action>", while the charge below uses
			// ScreenCode followed by the same text, so the two keys differ by the ScreenCode
			// prefix.
			if(HasCreditsToPerformAction(@"BuyerDossierEdit.BudgetChoiceRangeChanged"))
			{
				if(ExecuteBeforeActionMetaAction(@"BudgetChoiceRangeChanged"))
				{
					// The configured before step must succeed before the Internal method runs. If
					// it fails, nothing here is executed and no credits are charged.
					retVal = BudgetChoiceRangeChangedInternal(frmData);
					// The after step runs whenever the Internal method returned. Credits are
					// charged only if the action is still marked successful after that step, so an
					// after step that fails the action also avoids the charge.
					ExecuteAfterActionMetaAction(@"BudgetChoiceRangeChanged");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+@".BuyerDossierEdit.BudgetChoiceRangeChanged", "BuyerDossierEdit", "BusinessLine");
					}
				}
				else
				{
					// The failure message is recorded on the controller. Only a full-page request
					// re-renders the view to show it.
					AddExecuteBeforeActionFailedMessage(@"BudgetChoiceRangeChanged");
					
					// For an AJAX request the result stays an EmptyResult, so the client receives
					// no markup.
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(ViewName, Model);
					}
				}
			}
			else
			{
				// When credits are insufficient, neither the before step nor the Internal method
				// runs.
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
			
			return retVal;
		}

		/// <summary>
		/// Internal method for the validatable action BudgetChoiceRangeChanged 
		/// </summary>
		/// <returns>Action result for the current command</returns>
		protected virtual ActionResult BudgetChoiceRangeChangedInternal(FormCollection frmData)
		{			
			// The default handler just rebuilds the elements and re-renders. Derived controllers
			// override it to react to the change.
			InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Action BudgetChoiceExactChanged 
		/// </summary>
		/// <returns>Action result for the current command</returns>
		public ActionResult BudgetChoiceExactChanged(FormCollection frmData)
		{
			if((!ModelStorageEnabled) && (Model == null))
			{
				InitializeModel();
			}			

			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();
			ActionResult retVal = new EmptyResult();
			
			if(HasCreditsToPerformAction(@"BuyerDossierEdit.BudgetChoiceExactChanged"))
			{
				if(ExecuteBeforeActionMetaAction(@"BudgetChoiceExactChanged"))
				{
					retVal = BudgetChoiceExactChangedInternal(frmData);
					ExecuteAfterActionMetaAction(@"BudgetChoiceExactChanged");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+@".BuyerDossierEdit.BudgetChoiceExactChanged", "BuyerDossierEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"BudgetChoiceExactChanged");
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
			
			return retVal;
		}

		/// <summary>
		/// Internal method for the validatable action BudgetChoiceExactChanged 
		/// </summary>
		/// <returns>Action result for the current command</returns>
		protected virtual ActionResult BudgetChoiceExactChangedInternal(FormCollection frmData)
		{			
			InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Action SameAddressOfOperationChanged 
		/// </summary>
		/// <returns>Action result for the current command</returns>
		public ActionResult SameAddressOfOperationChanged(FormCollection frmData)
		{
			if((!ModelStorageEnabled) && (Model == null))
			{
				InitializeModel();
			}			

			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();
			ActionResult retVal = new EmptyResult();
			
			if(HasCreditsToPerformAction(@"BuyerDossierEdit.SameAddressOfOperationChanged"))
			{
				if(ExecuteBeforeActionMetaAction(@"SameAddressOfOperationChanged"))
				{
					retVal = SameAddressOfOperationChangedInternal(frmData);
					ExecuteAfterActionMetaAction(@"SameAddressOfOperationChanged");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+@".BuyerDossierEdit.SameAddressOfOperationChanged", "BuyerDossierEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"SameAddressOfOperationChanged");
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
			
			return retVal;
		}

		/// <summary>
		/// Internal method for the validatable action SameAddressOfOperationChanged 
		/// </summary>
		/// <returns>Action result for the current command</returns>
		protected virtual ActionResult SameAddressOfOperationChangedInternal(FormCollection frmData)
		{			
			InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Action AddLanguage 
		/// </summary>
		/// <returns>Action result for the current command</returns>
		public ActionResult AddLanguage(FormCollection frmData)
		{
			if((!ModelStorageEnabled) && (Model == null))
			{
				InitializeModel();
			}			

			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();
			ActionResult retVal = new EmptyResult();
			
			if(HasCreditsToPerformAction(@"BuyerDossierEdit.AddLanguage"))
			{
				if(ExecuteBeforeActionMetaAction(@"AddLanguage"))
				{
					retVal = AddLanguageInternal(frmData);
					ExecuteAfterActionMetaAction(@"AddLanguage");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+@".BuyerDossierEdit.AddLanguage", "BuyerDossierEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"AddLanguage");
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
			
			return retVal;
		}

		/// <summary>
		/// Internal method for the validatable action AddLanguage 
		/// </summary>
		/// <returns>Action result for the current command</returns>
		protected virtual ActionResult AddLanguageInternal(FormCollection frmData)
		{			
			InitializeElements();
			return View(ViewName, Model);
		}
		#endregion
		#region Additional Controller Actions
		/// <summary>
		/// This method holds all the invokations to actions called by javascript on Main forms of the view. <br />
		/// Action <b>FillModelWithMainFormFormData</b> <br /> Method <b>FillModelWithMainFormFormData</b> <br /> Method called on submit of the edit view with Submit Data button <br /><br />
		/// Action <b>MainFormUpdateReferenceDataVersionNorm</b> <br /> Method <b>MainFormUpdateReferenceDataVersionNorm</b> <br /> Method called on change of the value of a refdata opentype property <br /><br />
		/// Action <b>MainFormExtensibleAttributesUpdate</b> <br /> Method <b>MainFormExtensibleAttributesUpdate</b> <br /> Method for updating other property values when a value is updated from javascript <br /><br />
		/// </summary>
		/// <param name="frmData">Collection of all the fields, the customer has entered.</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{

		}
		
		/// <summary>
		/// Creates the model based on the attributes that were passed and
		/// the type of operation that we need to do. Normally this will
		/// create a new Model and pass the provided attributes to that method.
		/// </summary>
		protected override AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel CreateModel()
		{
			return new AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel(_currentInitAction, _currentPerspective); 
		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}
		[AcceptVerbs(HttpVerbs.Get)]
		
		public ActionResult Create(string pPI, string profileName, Nullable<int> profileVersion, string docUniqueName, string migrationPreviousModelKey)
		{
			// The query arguments are kept in fields before the model is built, so
			// ProcessCreateBoundArguments and later steps in this request can read them.
			_createPPI = pPI;
			_createProfileName = profileName;
			_createProfileVersion = profileVersion;
			_createDocUniqueName = docUniqueName;
			_createMigrationPreviousModelKey = migrationPreviousModelKey;
			// The model is built and defaulted here only when model storage is enabled. The order
			// is fixed: the instance must exist before attributes, bound arguments and defaults
			// are applied, and the context URL is updated last so it reflects the final state.
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// If no perspective was requested, a Create starts in the CreateDossier
				// perspective.
				Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditInitActionEnum.Create, _currentPerspective ?? AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditPerspectiveEnum.CreateDossier);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessCreateBoundArguments();
				SetModelDefaultValues();				
				UpdateCurrentContextUrl();
			}
			
			ActionResult retVal = new EmptyResult();
			
			if(HasCreditsToPerformAction(@"BuyerDossierEdit.Create"))
			{
				if(ExecuteBeforeActionMetaAction(@"Create"))
				{
					retVal = CreateInternal();
					ExecuteAfterActionMetaAction(@"Create");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+@".BuyerDossierEdit.Create", "BuyerDossierEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"Create");
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
			
			return retVal;
		}
		
		protected virtual ActionResult CreateInternal()
		{
			InitModel();
			// If InitModel started a redirect, rendering stops and an empty result is returned so
			// the redirect response is not replaced by the view.
			if(this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			
			// AvoidInitializingElements lets a derived controller skip building the screen
			// elements and view actions, for example when it renders something else.
			if(!AvoidInitializingElements)
			{
				this.InitializeElements();
				InitializeViewActions();
			}
			
			// When AvoidRender is set, the action still loads the model and charges credits but
			// returns no view.
			if(!AvoidRender)
			{
				return View(ViewName, Model);
			}
			else
			{
				return new EmptyResult();
			}
		}
		
		/// <summary>
		/// A method called from the generated controller used for processing
		/// the bound method argument into class wide fields
		/// </summary>		
		protected virtual void ProcessCreateBoundArguments()
		{
		}

		/// <summary>
		/// A method called from the generated controller used for creating
		/// the Hyperlink and adding the mandatory arguments to the link.
		/// </summary>
		/// <returns>The complete Hyperlink to access this screen</returns>
		protected virtual string GetCreateHyperLink()
		{
			StringBuilder retVal = new StringBuilder();
			retVal.Append("Tendering/BuyerDossierEdit/Create");
			// The link carries only the perspective. Model must be non-null here, which
			// GetHyperLink checks before calling this method.
			retVal.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return retVal.ToString();
		}[AcceptVerbs(HttpVerbs.Get)]
		
		public ActionResult Update(string docUniqueIdentifier, Nullable<long> id, string docUniqueName)
		{
			// The query arguments are stored first so that ProcessUpdateBoundArguments and later
			// steps can read them.
			_updateDocUniqueIdentifier = docUniqueIdentifier;
			_updateId = id;
			_updateDocUniqueName = docUniqueName;
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// If no perspective was requested, an Update starts in the UpdateDossier
				// perspective.
				Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditInitActionEnum.Update, _currentPerspective ?? AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditPerspectiveEnum.UpdateDossier);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessUpdateBoundArguments();
				SetModelDefaultValues();				
				UpdateCurrentContextUrl();
			}
			
			ActionResult retVal = new EmptyResult();
			
			if(HasCreditsToPerformAction(@"BuyerDossierEdit.Update"))
			{
				if(ExecuteBeforeActionMetaAction(@"Update"))
				{
					retVal = UpdateInternal();
					ExecuteAfterActionMetaAction(@"Update");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+@".BuyerDossierEdit.Update", "BuyerDossierEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"Update");
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
			
			return retVal;
		}
		
		protected virtual ActionResult UpdateInternal()
		{
			InitModel();
			if(this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			
			if(!AvoidInitializingElements)
			{
				this.InitializeElements();
				InitializeViewActions();
			}
			
			if(!AvoidRender)
			{
				return View(ViewName, Model);
			}
			else
			{
				return new EmptyResult();
			}
		}
		
		/// <summary>
		/// A method called from the generated controller used for processing
		/// the bound method argument into class wide fields
		/// </summary>		
		protected virtual void ProcessUpdateBoundArguments()
		{
		}

		/// <summary>
		/// A method called from the generated controller used for creating
		/// the Hyperlink and adding the mandatory arguments to the link.
		/// </summary>
		/// <returns>The complete Hyperlink to access this screen</returns>
		protected virtual string GetUpdateHyperLink()
		{
			StringBuilder retVal = new StringBuilder();
			retVal.Append("Tendering/BuyerDossierEdit/Update");
			retVal.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return retVal.ToString();
		}[AcceptVerbs(HttpVerbs.Get)]
		
		public ActionResult View(string docUniqueIdentifier)
		{
			_viewDocUniqueIdentifier = docUniqueIdentifier;
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// If no perspective was requested, a View starts in the ViewDossier perspective.
				Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditInitActionEnum.View, _currentPerspective ?? AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditPerspectiveEnum.ViewDossier);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessViewBoundArguments();
				SetModelDefaultValues();				
				UpdateCurrentContextUrl();
			}
			
			ActionResult retVal = new EmptyResult();
			
			if(HasCreditsToPerformAction(@"BuyerDossierEdit.View"))
			{
				if(ExecuteBeforeActionMetaAction(@"View"))
				{
					retVal = ViewInternal();
					ExecuteAfterActionMetaAction(@"View");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+@".BuyerDossierEdit.View", "BuyerDossierEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"View");
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
			
			return retVal;
		}
		
		protected virtual ActionResult ViewInternal()
		{
			InitModel();
			if(this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			
			if(!AvoidInitializingElements)
			{
				this.InitializeElements();
				InitializeViewActions();
			}
			
			if(!AvoidRender)
			{
				return View(ViewName, Model);
			}
			else
			{
				return new EmptyResult();
			}
		}
		
		/// <summary>
		/// A method called from the generated controller used for processing
		/// the bound method argument into class wide fields
		/// </summary>		
		protected virtual void ProcessViewBoundArguments()
		{
		}

		/// <summary>
		/// A method called from the generated controller used for creating
		/// the Hyperlink and adding the mandatory arguments to the link.
		/// </summary>
		/// <returns>The complete Hyperlink to access this screen</returns>
		protected virtual string GetViewHyperLink()
		{
			StringBuilder retVal = new StringBuilder();
			retVal.Append("Tendering/BuyerDossierEdit/View");
			retVal.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return retVal.ToString();
		}
		/// <summary>
		/// Method responsible for initializing the fields holding the action
		/// type and Hyperlink for certain action on this controller. If the
		/// Action is assignable to multiple types, then each type and its
		/// hyperlink need to be tested.
		/// </summary>
		/// <returns>The hyperlink related to the started action</returns>
		protected override string GetHyperLink()
		{
			string hyperlink = null;
			if( Model != null)
			{
				if(Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditInitActionEnum.Create)
				{
					hyperlink = this.GetCreateHyperLink();
				}
				else if(Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditInitActionEnum.Update)
				{
					hyperlink = this.GetUpdateHyperLink();
				}
				else if(Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditInitActionEnum.View)
				{
					hyperlink = this.GetViewHyperLink();
				}
			}
			// The result is null when there is no model or when InitAction is not Create, Update
			// or View.
			return hyperlink;
		}
		
		/// <summary>
		/// This method retrieves the id stored in the screen specification for the currently executing action
		/// </summary>
		/// <returns>Screen specification id of the current action or empty string</returns>
		protected override string GetPageId()
		{
			string screenId = null;
			if( Model != null)
			{
				if(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditPerspectiveEnum.GeneralPerspective)
				{
					screenId = "10005855";
				}
				else if(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditPerspectiveEnum.CreateDossier)
				{
					screenId = "10005864";
				}
				else if(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditPerspectiveEnum.UpdateDossier)
				{
					screenId = "10005873";
				}
				else if(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditPerspectiveEnum.ViewDossier)
				{
					screenId = "10005882";
				}
			}
			else
			{
				// With no model, the page id falls back to the GeneralPerspective value.
				// GetPackageId returns null in the same case, so callers of the two methods must
				// not expect matching null handling.
				screenId ="10005855";
			}
			// A model whose perspective is none of the four listed leaves the result null rather
			// than an empty string.
			return screenId;
		}
		/// <summary>
		/// This method retrieves the id stored in the screen specification for the currently executing action
		/// </summary>
		/// <returns>Screen specification id of the current action or empty string</returns>
		protected override string GetPackageId()
		{
			string packageId = null;
			if( Model != null)
			{
				if(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditPerspectiveEnum.GeneralPerspective)
				{
					packageId = "tendering.10005855";
				}
				else if(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditPerspectiveEnum.CreateDossier)
				{
					packageId = "tendering.10005864";
				}
				else if(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditPerspectiveEnum.UpdateDossier)
				{
					packageId = "tendering.10005873";
				}
				else if(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditPerspectiveEnum.ViewDossier)
				{
					packageId = "tendering.10005882";
				}
			}
			// Each package id is "tendering." followed by the page id of the same perspective. For
			// example, CreateDossier gives page "10005864" and package "tendering.10005864". The
			// two methods must be kept in step when a perspective is added. The result is null
			// when there is no model or the perspective is not listed.
			return packageId;
		}		/// <summary>
		/// Action RefreshApproveButton 
		/// </summary>
		/// <returns>Action result for the current command</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RefreshApproveButton()
		{
			// This action neither rebuilds the model nor applies form data; it renders from the
			// model already held.
			ActionResult retVal = new EmptyResult();
			
			if(HasCreditsToPerformAction(@"BuyerDossierEdit.RefreshApproveButton"))
			{
				if(ExecuteBeforeActionMetaAction(@"RefreshApproveButton"))
				{
					retVal = RefreshApproveButtonInternal();
					ExecuteAfterActionMetaAction(@"RefreshApproveButton");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+@".BuyerDossierEdit.RefreshApproveButton", "BuyerDossierEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"RefreshApproveButton");
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
			
			return retVal;
		}
		
		
		/// <summary>
		/// Internal method for the action RefreshApproveButton 
		/// </summary>
		/// <returns>Action result for the current command</returns>
		protected virtual ActionResult RefreshApproveButtonInternal()
		{
			// Unlike the change-event handlers, this also rebuilds the view actions so button
			// state reflects the current model.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Action OnOperationSelected 
		/// </summary>
		/// <returns>Action result for the current command</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnOperationSelected()
		{
			ActionResult retVal = new EmptyResult();
			
			if(HasCreditsToPerformAction(@"BuyerDossierEdit.OnOperationSelected"))
			{
				if(ExecuteBeforeActionMetaAction(@"OnOperationSelected"))
				{
					retVal = OnOperationSelectedInternal();
					ExecuteAfterActionMetaAction(@"OnOperationSelected");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+@".BuyerDossierEdit.OnOperationSelected", "BuyerDossierEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"OnOperationSelected");
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
			
			return retVal;
		}
		
		
		/// <summary>
		/// Internal method for the action OnOperationSelected 
		/// </summary>
		/// <returns>Action result for the current command</returns>
		protected virtual ActionResult OnOperationSelectedInternal()
		{
			// The view actions are rebuilt so that the buttons follow the selected operation.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Action OnMigrationOptionSelected 
		/// </summary>
		/// <param name="value">Bound argument</param>
		/// <returns>Action result for the current command</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		
		public ActionResult OnMigrationOptionSelected(string value)
		{
			// The value is stored even when model storage is off. Bound-argument processing and
			// the context URL update happen only when storage is on.
			_onMigrationOptionSelectedValue = value;
			if(this.ModelStorageEnabled)
			{
				ProcessOnMigrationOptionSelectedBoundArguments();				
				UpdateCurrentContextUrl();
			}
			
			ActionResult retVal = new EmptyResult();
			
			if(HasCreditsToPerformAction(@"BuyerDossierEdit.OnMigrationOptionSelected"))
			{
				if(ExecuteBeforeActionMetaAction(@"OnMigrationOptionSelected"))
				{
					retVal = OnMigrationOptionSelectedInternal();
					ExecuteAfterActionMetaAction(@"OnMigrationOptionSelected");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+@".BuyerDossierEdit.OnMigrationOptionSelected", "BuyerDossierEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"OnMigrationOptionSelected");
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Internal method for the action OnMigrationOptionSelected 
		/// </summary>
		/// <returns>Action result for the current command</returns>
		protected virtual ActionResult OnMigrationOptionSelectedInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// A method called from the generated controller used for processing
		/// the bound method argument into class wide fields
		/// </summary>		
		protected virtual void ProcessOnMigrationOptionSelectedBoundArguments()
		{
		}
		#endregion
		#region Overrides
		/// <summary>
		/// Loads the screen data from the tendering service. Every Create, Update and View request
		/// reaches this through InitModel in its Internal method.
		/// </summary>
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, no service call is made and the model keeps
			// whatever state it already holds.
			if(!AvoidCallingInitTransaction)
			{
				AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierEditModelResponseMessage initResponseMessage;
				using(AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierEditModelRequestMessage initRequestMessage = new  AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierEditModelRequestMessage(CurrentUserContext);
					// The request message is built from CurrentUserContext and then completed by
					// FillInitModelRequestMessage, so that hook must run before the service call.
					FillInitModelRequestMessage(initRequestMessage);
					initResponseMessage = serviceClient.InitBuyerDossierEditModel(initRequestMessage);
				}
				// FillModel runs after the using block has disposed the client, so it works only
				// on the response that was already received. It needs no open connection.
				FillModel(initResponseMessage);
				// The page name is set after FillModel so the fill cannot overwrite it. "Buyer
				// Dossier" is the value passed with ScreenCode to the label lookup.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Dossier"));
			}
		}
		#endregion
	}
}
