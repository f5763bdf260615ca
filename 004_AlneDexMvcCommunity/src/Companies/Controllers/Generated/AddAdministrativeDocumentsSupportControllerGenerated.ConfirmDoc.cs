using System;
using System.Data;
using System.Xml.XPath;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ContextMenu;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Security;
using Fenlalio.CommonLibrary.DocumentsManager.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Entities;
using Fenlalio.ReferenceData.Services.Contracts.Entities;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class AddAdministrativeDocumentsSupportControllerGenerated : AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
	{
#region <<< Action ConfirmDoc >>>

/// <summary>
/// <para>Original body for ConfirmDoc action method (will be called within ConfirmDocInternal once all pre/post methods are called)</para>
/// </summary>
public ActionResult ConfirmDoc(FormCollection frmData)
{
	// A new model is built only when storage is off and none exists. With storage on, the model is
	// expected to come from storage, and this step is skipped even if it is null.
	if (!ModelStorageEnabled && Model == null)   //Strict Model Validation     
	{         
		InitializeModel(false, null, null, null);          
	}
    
	// Posted values go into the model first, so the culture update and the validation below see
	// what the user just entered.
	this.UpdateValueNodes(frmData);
	// The culture follows the language posted with this form, so messages and labels built later
	// in the request use that language.
	this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
	// This is an empty hook, called at the same point in every form-posting action.
	FormSectionUpdateReferenceDataVersionNorm();
	ActionResult actionResult;
	// Node checks run only if the model is still valid after the posted values are applied. An
	// already invalid model goes straight to the error branch below.
	if (this.Model.IsValid)
	{
	    using (NodeValidationContext context = new NodeValidationContext())
	    {
		    // The custom document name is always checked on confirm, whichever document type is
		    // selected.
		    context.AddNode(this.Model.CustomDocInEdition.Value.CustomDocName);

            // Subclasses add further nodes to the same context here. These extra nodes are checked
            // together with the custom name.
            AddValidationNodesForConfirmDoc();
    	    
		    //also validate the whole model
		    bool result = !this.Model.Validate();
		        
    	    
		    // The individual nodes are checked only when the whole model passed.
		    if (result == false)
		    {
                foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode node in context.Nodes)
                {
			        // Every node in the context is validated, so messages are gathered from all
			        // failing nodes, not only the first one.
			        bool validNode = node.Validate();
            		
			        // A failing node with null messages does not mark the model invalid. Only
			        // nodes that report messages count.
			        if (validNode == false && node.ValidationMessages != null)
			        {
				        result = true;
                        Model.AddValidationMessages(node.ValidationMessages);
			        }
                }

    		    // The flag is turned back into IsValid, so any node with messages blocks the
    		    // confirm.
    		    this.Model.IsValid = !result;
		    }
	    }
    }

    // IsValid is read again because the validation block above may have changed it.
    if (this.Model.IsValid)
    {
		// This is the default when nothing else sets a result. Ajax callers then get an empty
		// response.
		actionResult = new EmptyResult();
    	// The credit check uses "CONTROLLER_NAME.ConfirmDoc", while the charge below adds
    	// ScreenCode in front. For example, with controller "X" and screen "S", "X.ConfirmDoc" is
    	// checked and "S.X.ConfirmDoc" is charged.
    	if (HasCreditsToPerformAction(string.Format("{0}.{1}", CONTROLLER_NAME, "ConfirmDoc")))
    	{
			if (this.ExecuteBeforeActionMetaAction("ConfirmDoc"))
			{
				// The after meta action runs whether or not the internal body succeeded. Credits
				// are charged only after both meta actions have run.
				actionResult = this.ConfirmDocInternal(frmData);
                
				this.ExecuteAfterActionMetaAction("ConfirmDoc");

				// action result is computed and validated
				if (this.IsActionSuccesful())
				{                
					// Credits are charged only when the action is reported successful. A failed
					// action costs nothing, even though credits were checked.
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".ConfirmDoc", "AddAdministrativeDocumentsSupport", "Community");                
				}
			}
			else
			{
				// The failure message is added before the view is built, so a full-page response
				// can show it.
				AddExecuteBeforeActionFailedMessage("ConfirmDoc");
				
				//when meta action fails and the request is not an ajax request we return the view so that the error can be displayed
				//otherwise the error would not be displayed due to the request being handled with ajax (the screen would stay the same and no error shown)
				if (!Request.IsAjaxRequest())
				{
					// Elements must be initialised before the view is returned, or the re-rendered
					// page would lack its controls.
					InitializeElements();
					actionResult = View(ViewName, this.Model);
				}
			}				
		}
		else
		{
			// No charge is made on this path. The message is shown only when a full view is
			// returned.
			AddCreditsInsufficientMessage();
			
			//when user doesn't have credits and the request is not an ajax request we return the view so that the error can be displayed
			//otherwise the error would not be displayed due to the request being handled with ajax (the screen would stay the same and no error shown)
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				actionResult = View(ViewName, this.Model);
			}
		}
    }
    else
    {
    	// When validation fails on an ajax call, the response is empty. The messages stay in the
    	// model and are not rendered by this action.
    	if (Request.IsAjaxRequest())
    	{
    		actionResult = new EmptyResult();
    	}
    	else
    	{
			InitializeElements();
			actionResult = View(ViewName, this.Model);
    	}
    }
	return actionResult;
}

/// <summary>
/// <para>Internal body for ConfirmDoc action method (to be implemented by inheritors); pre/post validation and meta actions are handled in action method ConfirmDoc</para>
/// </summary>
protected virtual ActionResult ConfirmDocInternal(FormCollection frmData)
{
	// This default body re-renders the whole view. Subclasses override it to perform the actual
	// confirm.
	InitializeElements();
    return View(ViewName, this.Model);
}

#endregion

	//Action: ConfirmDoc dependency task validation for form elements: txtCustomDocName, and for their inputs within `_formSection`
	protected virtual void AddValidationNodesForConfirmDoc() {}

#region <<< Action SelectedDocType2Add >>>

/// <summary>
/// <para>Original body for SelectedDocType2Add action method (will be called within SelectedDocType2AddInternal once all pre/post methods are called)</para>
/// </summary>
public ActionResult SelectedDocType2Add(FormCollection frmData)
{
	// This follows the same rule as the other form actions: a model is created only when storage
	// is off and none exists.
	if (!ModelStorageEnabled && Model == null)   //Strict Model Validation     
	{         
		InitializeModel(false, null, null, null);          
	}
    
	this.UpdateValueNodes(frmData);
	this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
	// This is an empty hook, kept in the same order as in the other form-posting actions.
	FormSectionUpdateReferenceDataVersionNorm();
	
	// An empty result is returned for ajax requests whenever the credit check or the before meta
	// action fails.
	ActionResult actionResult = new EmptyResult();
	if (HasCreditsToPerformAction(string.Format("{0}.{1}", CONTROLLER_NAME, "SelectedDocType2Add")))
	{
		if (this.ExecuteBeforeActionMetaAction("SelectedDocType2Add"))
		{
			// The radio button value posted in frmData has already been applied to
			// Model.SelectedDocType2Add by UpdateValueNodes.
			actionResult = this.SelectedDocType2AddInternal(frmData);
            
			this.ExecuteAfterActionMetaAction("SelectedDocType2Add");

			// action result is computed and validated
			if (this.IsActionSuccesful())
			{                
				// Credits are charged only on success and under the screen-prefixed key, as in the
				// other actions.
				Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".SelectedDocType2Add", "AddAdministrativeDocumentsSupport", "Community");                
			}
		}
		else
		{
			AddExecuteBeforeActionFailedMessage("SelectedDocType2Add");
			
			//when meta action fails and the request is not an ajax request we return the view so that the error can be displayed
			//otherwise the error would not be displayed due to the request being handled with ajax (the screen would stay the same and no error shown)
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				actionResult = View(ViewName, this.Model);
			}
		}
	}
	else
	{
		AddCreditsInsufficientMessage();
		
		//when user doesn't have credits and the request is not an ajax request we return the view so that the error can be displayed
		//otherwise the error would not be displayed due to the request being handled with ajax (the screen would stay the same and no error shown)
		if (!Request.IsAjaxRequest())
		{
			InitializeElements();
			actionResult = View(ViewName, this.Model);
		}
	}
	return actionResult;
}

/// <summary>
/// <para>Internal body for SelectedDocType2Add action method (to be implemented by inheritors); pre/post validation and meta actions are handled in action method SelectedDocType2Add</para>
/// </summary>
protected virtual ActionResult SelectedDocType2AddInternal(FormCollection frmData)
{
	// The full view is re-rendered so the visibility rules for the administrative and custom
	// sections are evaluated again.
	InitializeElements();
    return View(ViewName, this.Model);
}

#endregion

#region <<< Action MultiLanguageChange >>>

/// <summary>
/// <para>Original body for MultiLanguageChange action method (will be called within MultiLanguageChangeInternal once all pre/post methods are called)</para>
/// </summary>
public ActionResult MultiLanguageChange(FormCollection frmData)
{
	if (!ModelStorageEnabled && Model == null)   //Strict Model Validation     
	{         
		InitializeModel(false, null, null, null);          
	}
    
	// The new language selection reaches the model here, before the culture update reads it.
	this.UpdateValueNodes(frmData);
	this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
	FormSectionUpdateReferenceDataVersionNorm();
	
	ActionResult actionResult = new EmptyResult();
	// Even a language switch requires and consumes credits.
	if (HasCreditsToPerformAction(string.Format("{0}.{1}", CONTROLLER_NAME, "MultiLanguageChange")))
	{
		if (this.ExecuteBeforeActionMetaAction("MultiLanguageChange"))
		{
			// The Internal body renders its output itself and returns an empty result, so the
			// rendered field comes through the writer and not through a view.
			actionResult = this.MultiLanguageChangeInternal(frmData);
            
			this.ExecuteAfterActionMetaAction("MultiLanguageChange");

			// action result is computed and validated
			if (this.IsActionSuccesful())
			{                
				// Credits are charged only when the language switch succeeds.
				Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".MultiLanguageChange", "AddAdministrativeDocumentsSupport", "Community");                
			}
		}
		else
		{
			AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
			
			//when meta action fails and the request is not an ajax request we return the view so that the error can be displayed
			//otherwise the error would not be displayed due to the request being handled with ajax (the screen would stay the same and no error shown)
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				actionResult = View(ViewName, this.Model);
			}
		}
	}
	else
	{
		AddCreditsInsufficientMessage();
		
		//when user doesn't have credits and the request is not an ajax request we return the view so that the error can be displayed
		//otherwise the error would not be displayed due to the request being handled with ajax (the screen would stay the same and no error shown)
		if (!Request.IsAjaxRequest())
		{
			InitializeElements();
			actionResult = View(ViewName, this.Model);
		}
	}
	return actionResult;
}

/// <summary>
/// <para>Internal body for MultiLanguageChange action method (to be implemented by inheritors); pre/post validation and meta actions are handled in action method MultiLanguageChange</para>
/// </summary>
protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
{
	// The culture is set again so that overrides see the current language, even if they skip the
	// wrapper's update.
	this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
	// The custom document name element must be rebuilt in the new culture before it is rendered.
	InitializeCustomDocNameElement();
    // Only the custom document name field is rendered back, not the whole view.
    using (HtmlTextWriter sw = base.CreateHtmlTextWriter())
    {
    	_txtCustomDocName.Render(sw);
    }
    // The response body comes from the writer above. An empty result is returned so that no view
    // is rendered on top of it.
    return new EmptyResult();
}

#endregion

	/// <summary>
	/// This is an empty extension point. Overrides decide how form-section data fills the model.
	/// </summary>
	public virtual void FillModelWithFormSectionFormData(FormCollection frmData)
	{
	}

	/// <summary>
	/// This is private and empty, yet all three form-posting actions call it before checking
	/// credits.
	/// </summary>
	private void FormSectionUpdateReferenceDataVersionNorm()
	{
	}

	private void FormSectionExtensibleAttributesUpdate()
	{
	}

#region <<< Action Index >>>

/// <summary>
/// <para>Original body for Index action method (will be called within IndexInternal once all pre/post methods are called)</para>
/// </summary>
[AcceptVerbs(HttpVerbs.Get)]
public ActionResult Index()
{
	// A missing model closes the modal at once, with no credit check and no charge.
	if (this.Model == null)
	{
		return CloseModal();
	}
	ActionResult actionResult = new EmptyResult();
	if (HasCreditsToPerformAction(string.Format("{0}.{1}", CONTROLLER_NAME, "Index")))
	{
		if (this.ExecuteBeforeActionMetaAction("Index"))
		{
			// The Internal bodies of Index, Update, AddDocuments and the change actions also
			// initialise the view actions. The error paths do not.
			actionResult = this.IndexInternal();
            
			this.ExecuteAfterActionMetaAction("Index");

			// action result is computed and validated
			if (this.IsActionSuccesful())
			{                
				Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".Index", "AddAdministrativeDocumentsSupport", "Community");                
			}
		}
		else
		{
			AddExecuteBeforeActionFailedMessage("Index");
			
			//when meta action fails and the request is not an ajax request we return the view so that the error can be displayed
			//otherwise the error would not be displayed due to the request being handled with ajax (the screen would stay the same and no error shown)
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				actionResult = View(ViewName, this.Model);
			}
		}
	}
	else
	{
		AddCreditsInsufficientMessage();
		
		//when user doesn't have credits and the request is not an ajax request we return the view so that the error can be displayed
		//otherwise the error would not be displayed due to the request being handled with ajax (the screen would stay the same and no error shown)
		if (!Request.IsAjaxRequest())
		{
			InitializeElements();
			actionResult = View(ViewName, this.Model);
		}
	}
	return actionResult;
}

/// <summary>
/// <para>Internal body for Index action method (to be implemented by inheritors); pre/post validation and meta actions are handled in action method Index</para>
/// </summary>
protected virtual ActionResult IndexInternal()
{
	InitializeElements();
	InitializeViewActions();
	return View(ViewName, this.Model);
}

#endregion

#region <<< Action Update >>>

/// <summary>
/// <para>Original body for Update action method (will be called within UpdateInternal once all pre/post methods are called)</para>
/// </summary>
[AcceptVerbs(HttpVerbs.Get)]
public ActionResult Update(long? docId)
{	
	// The route argument is stored before the bound-arguments hook runs, so the hook can read it.
	_updateDocId = docId;
	// The hook and the context URL update run only when model storage is on, and they run before
	// the null-model check, so the hook can supply the model.
	if (ModelStorageEnabled) 
    { 
    	// This hook is empty by default. Overrides use the stored document id.
    	this.ProcessUpdateBoundArguments();  
    	this.UpdateCurrentContextUrl();	
	}
    
	// If no model exists after the hook, the modal is closed without charging.
	if (this.Model == null)
	{
		return CloseModal();
	}
	ActionResult actionResult = new EmptyResult();
	if (HasCreditsToPerformAction(string.Format("{0}.{1}", CONTROLLER_NAME, "Update")))
	{
		if (this.ExecuteBeforeActionMetaAction("Update"))
		{
			actionResult = this.UpdateInternal();
            
			this.ExecuteAfterActionMetaAction("Update");

			// action result is computed and validated
			if (this.IsActionSuccesful())
			{                
				// Credits are charged only when the update succeeds.
				Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".Update", "AddAdministrativeDocumentsSupport", "Community");                
			}
		}
		else
		{
			AddExecuteBeforeActionFailedMessage("Update");
			
			//when meta action fails and the request is not an ajax request we return the view so that the error can be displayed
			//otherwise the error would not be displayed due to the request being handled with ajax (the screen would stay the same and no error shown)
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				actionResult = View(ViewName, this.Model);
			}
		}
	}
	else
	{
		AddCreditsInsufficientMessage();
		
		//when user doesn't have credits and the request is not an ajax request we return the view so that the error can be displayed
		//otherwise the error would not be displayed due to the request being handled with ajax (the screen would stay the same and no error shown)
		if (!Request.IsAjaxRequest())
		{
			InitializeElements();
			actionResult = View(ViewName, this.Model);
		}
	}
	return actionResult;
}

/// <summary>
/// <para>Internal body for Update action method (to be implemented by inheritors); pre/post validation and meta actions are handled in action method Update</para>
/// </summary>
protected virtual ActionResult UpdateInternal()
{
	InitializeElements();
	InitializeViewActions();
	return View(ViewName, this.Model);
}
#endregion

	/// <summary>
	/// This is an empty hook, overridden to act on the stored document id.
	/// </summary>
	protected virtual void ProcessUpdateBoundArguments()
{
}

#region <<< Action AddDocuments >>>

/// <summary>
/// <para>Original body for AddDocuments action method (will be called within AddDocumentsInternal once all pre/post methods are called)</para>
/// </summary>
[AcceptVerbs(HttpVerbs.Get)]
public ActionResult AddDocuments()
{
	// A missing model closes the modal, with no credit check and no charge.
	if (this.Model == null)
	{
		return CloseModal();
	}
	ActionResult actionResult = new EmptyResult();
	if (HasCreditsToPerformAction(string.Format("{0}.{1}", CONTROLLER_NAME, "AddDocuments")))
	{
		if (this.ExecuteBeforeActionMetaAction("AddDocuments"))
		{
			actionResult = this.AddDocumentsInternal();
            
			this.ExecuteAfterActionMetaAction("AddDocuments");

			// action result is computed and validated
			if (this.IsActionSuccesful())
			{                
				Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".AddDocuments", "AddAdministrativeDocumentsSupport", "Community");                
			}
		}
		else
		{
			AddExecuteBeforeActionFailedMessage("AddDocuments");
			
			//when meta action fails and the request is not an ajax request we return the view so that the error can be displayed
			//otherwise the error would not be displayed due to the request being handled with ajax (the screen would stay the same and no error shown)
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				actionResult = View(ViewName, this.Model);
			}
		}
	}
	else
	{
		AddCreditsInsufficientMessage();
		
		//when user doesn't have credits and the request is not an ajax request we return the view so that the error can be displayed
		//otherwise the error would not be displayed due to the request being handled with ajax (the screen would stay the same and no error shown)
		if (!Request.IsAjaxRequest())
		{
			InitializeElements();
			actionResult = View(ViewName, this.Model);
		}
	}
	return actionResult;
}

/// <summary>
/// <para>Internal body for AddDocuments action method (to be implemented by inheritors); pre/post validation and meta actions are handled in action method AddDocuments</para>
/// </summary>
protected virtual ActionResult AddDocumentsInternal()
{
	InitializeElements();
	InitializeViewActions();
	return View(ViewName, this.Model);
}

#endregion

#region <<< Action OnSelectedDocumentChange >>>

/// <summary>
/// <para>Original body for OnSelectedDocumentChange action method (will be called within OnSelectedDocumentChangeInternal once all pre/post methods are called)</para>
/// </summary>
[AcceptVerbs(HttpVerbs.Get)]
public ActionResult OnSelectedDocumentChange(string documentCode, bool? value)
{	
	// Both arguments are stored before the hook so it can read them. A null value means the route
	// gave no flag.
	_onSelectedDocumentChangeDocumentCode = documentCode;
	_onSelectedDocumentChangeValue = value;
	// The same rule as in Update applies: the hook and URL update run only with storage on, and
	// before the null-model check.
	if (ModelStorageEnabled) 
    { 
    	this.ProcessOnSelectedDocumentChangeBoundArguments();  
    	this.UpdateCurrentContextUrl();	
	}
    
	if (this.Model == null)
	{
		return CloseModal();
	}
	ActionResult actionResult = new EmptyResult();
	if (HasCreditsToPerformAction(string.Format("{0}.{1}", CONTROLLER_NAME, "OnSelectedDocumentChange")))
	{
		if (this.ExecuteBeforeActionMetaAction("OnSelectedDocumentChange"))
		{
			actionResult = this.OnSelectedDocumentChangeInternal();
            
			this.ExecuteAfterActionMetaAction("OnSelectedDocumentChange");

			// action result is computed and validated
			if (this.IsActionSuccesful())
			{                
				// Credits are charged only when the selection change succeeds.
				Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".OnSelectedDocumentChange", "AddAdministrativeDocumentsSupport", "Community");                
			}
		}
		else
		{
			AddExecuteBeforeActionFailedMessage("OnSelectedDocumentChange");
			
			//when meta action fails and the request is not an ajax request we return the view so that the error can be displayed
			//otherwise the error would not be displayed due to the request being handled with ajax (the screen would stay the same and no error shown)
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				actionResult = View(ViewName, this.Model);
			}
		}
	}
	else
	{
		AddCreditsInsufficientMessage();
		
		//when user doesn't have credits and the request is not an ajax request we return the view so that the error can be displayed
		//otherwise the error would not be displayed due to the request being handled with ajax (the screen would stay the same and no error shown)
		if (!Request.IsAjaxRequest())
		{
			InitializeElements();
			actionResult = View(ViewName, this.Model);
		}
	}
	return actionResult;
}

/// <summary>
/// <para>Internal body for OnSelectedDocumentChange action method (to be implemented by inheritors); pre/post validation and meta actions are handled in action method OnSelectedDocumentChange</para>
/// </summary>
protected virtual ActionResult OnSelectedDocumentChangeInternal()
{
	InitializeElements();
	InitializeViewActions();
	return View(ViewName, this.Model);
}
#endregion

	protected virtual void ProcessOnSelectedDocumentChangeBoundArguments()
{
}

#region <<< Action OnFilterByCountryChanged >>>

/// <summary>
/// <para>Original body for OnFilterByCountryChanged action method (will be called within OnFilterByCountryChangedInternal once all pre/post methods are called)</para>
/// </summary>
[AcceptVerbs(HttpVerbs.Get)]
public ActionResult OnFilterByCountryChanged(string code)
{	
	// A null or empty code is stored as it is. Any filtering by it is left to overrides.
	_onFilterByCountryChangedCode = code;
	// The hook and URL update run only with storage on, and before the null-model check.
	if (ModelStorageEnabled) 
    { 
    	this.ProcessOnFilterByCountryChangedBoundArguments();  
    	this.UpdateCurrentContextUrl();	
	}
    
	if (this.Model == null)
	{
		return CloseModal();
	}
	ActionResult actionResult = new EmptyResult();
	if (HasCreditsToPerformAction(string.Format("{0}.{1}", CONTROLLER_NAME, "OnFilterByCountryChanged")))
	{
		if (this.ExecuteBeforeActionMetaAction("OnFilterByCountryChanged"))
		{
			actionResult = this.OnFilterByCountryChangedInternal();
            
			this.ExecuteAfterActionMetaAction("OnFilterByCountryChanged");

			// action result is computed and validated
			if (this.IsActionSuccesful())
			{                
				// Credits are charged only when the country filter change succeeds.
				Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".OnFilterByCountryChanged", "AddAdministrativeDocumentsSupport", "Community");                
			}
		}
		else
		{
			AddExecuteBeforeActionFailedMessage("OnFilterByCountryChanged");
			
			//when meta action fails and the request is not an ajax request we return the view so that the error can be displayed
			//otherwise the error would not be displayed due to the request being handled with ajax (the screen would stay the same and no error shown)
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				actionResult = View(ViewName, this.Model);
			}
		}
	}
	else
	{
		AddCreditsInsufficientMessage();
		
		//when user doesn't have credits and the request is not an ajax request we return the view so that the error can be displayed
		//otherwise the error would not be displayed due to the request being handled with ajax (the screen would stay the same and no error shown)
		if (!Request.IsAjaxRequest())
		{
			InitializeElements();
			actionResult = View(ViewName, this.Model);
		}
	}
	return actionResult;
}

/// <summary>
/// <para>Internal body for OnFilterByCountryChanged action method (to be implemented by inheritors); pre/post validation and meta actions are handled in action method OnFilterByCountryChanged</para>
/// </summary>
protected virtual ActionResult OnFilterByCountryChangedInternal()
{
	InitializeElements();
	InitializeViewActions();
	return View(ViewName, this.Model);
}
#endregion

	protected virtual void ProcessOnFilterByCountryChangedBoundArguments()
{
}

#region <<< Action AdministrativeDocumentTemplateOrderBy >>>

/// <summary>
/// <para>Original body for AdministrativeDocumentTemplateOrderBy action method (will be called within AdministrativeDocumentTemplateOrderByInternal once all pre/post methods are called)</para>
/// </summary>
[AcceptVerbs(HttpVerbs.Get)]
public ActionResult AdministrativeDocumentTemplateOrderBy(string columnId, string sort)
{
	// Ordering skips the credit check, the meta actions and the charge entirely.
	return this.AdministrativeDocumentTemplateOrderByInternal(columnId, sort);
}

/// <summary>
/// <para>Internal body for AdministrativeDocumentTemplateOrderBy action method (to be implemented by inheritors); pre/post validation and meta actions are handled in action method AdministrativeDocumentTemplateOrderBy</para>
/// </summary>
protected virtual ActionResult AdministrativeDocumentTemplateOrderByInternal(string columnId, string sort)
{
            //Empty result as column ordering should be ignored
            return new EmptyResult();
}
#endregion

		/// <summary>
		/// This is always true. The base class treats this screen as a support controller.
		/// </summary>
		public override bool IsSupportController
		{
			get
			{
				return true;
			}
		}

#region <<< Generated Override >>>
		/// <summary>
		/// The constructor is protected because the class is abstract and is built through its
		/// subclasses.
		/// </summary>
		protected AddAdministrativeDocumentsSupportControllerGenerated() : base()
		{
		}
#endregion

		//Rule: Visible if MODEL.SELECTED_DOCUMENT_2_ADD == ADMINISTRATIVE_DOCUMENT
		bool? PropertyRuleComputing_14618757()
		{
			// This never returns null, even though the return type allows it. The result is false
			// when nothing is selected.
			return Model.SelectedDocType2Add.HasValue && object.Equals(Model.SelectedDocType2Add.Value, "ADMINISTRATIVE_DOCUMENT");
		}

		//Rule: Visible if MODEL.SELECTED_DOCUMENT_2_ADD == CUSTOM
		bool? PropertyRuleComputing_14618768()
		{
			// This section is shown only when the selection is the "CUSTOM" key. This is the
			// section whose name field ConfirmDoc validates.
			return Model.SelectedDocType2Add.HasValue && object.Equals(Model.SelectedDocType2Add.Value, "CUSTOM");
		}

		INode SelectedDocType2Add_DataSourceGetter()
		{
			return Model.SelectedDocType2Add;
		}

		MVCViewRadioButton SelectedDocType2Add_ItemCreator(Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item)
		{
			// The item's value is shown as text and its key is posted, so the selection stores the
			// key.
			return new MVCViewRadioButton(null)
			{
				Text = item.Value.Value,
				Value = item.Value.Key,
				Checked = Model.SelectedDocType2Add.HasValue && Model.SelectedDocType2Add.Value.Equals(item.Value.Key.Value)
			};
		}

		INode MultiLanguageSelect_DataSourceGetter()
		{
			return Model.MultiLanguageSelected;
		}

		MVCViewOption MultiLanguageSelect_ItemCreator(StringValueNode itemMultiLanguageSelect)
		{
			// Text and value are the same string, so the posted value is exactly the displayed
			// language entry.
			return new MVCViewOption(null)
			{
				Text = itemMultiLanguageSelect,
				Value = itemMultiLanguageSelect,
				Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
			};
		}

		/// <summary>
		/// The country list is bound to the selected country code node in the model.
		/// </summary>
		INode ListFilterCountry_DataSourceGetter()
		{
			return Model.SelectedCountryCode;
		}
	}
}
