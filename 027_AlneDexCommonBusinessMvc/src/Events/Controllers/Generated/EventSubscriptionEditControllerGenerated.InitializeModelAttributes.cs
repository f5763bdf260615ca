using System;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel;
using static Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Properties;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.ExceptionHandling.Exceptions;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.HeartBeatMonitoring.Helpers;
using Fenlalio.CommonLibrary.Common.ExceptionHandling.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewSubElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceDataObjects;
using Fenlalio.ReferenceData.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Theming;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Theming.Handlers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Handlers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements; 
using Fenlalio.ReferenceData.Services.Contracts.ReferenceDataObjects.Extensibility;
using Fenlalio.ReferenceData.CommonRequirements.Services.Contracts.ReferenceDataObjects.Extensibility;
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Controllers.Models;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.CommonData.Services;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.VersionNorm;
using AlneDex.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc.CommonRequirements.Helpers;
using AlneDex.CommonBusiness.Services.Contracts.CommonData;
using AlneDex.CommonBusiness.Mvc.Organization.Models;
using AlneDex.Services.Configuration.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceDataObjects.Kinds;


using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	/// <summary>
	///  Controller do ecrà de EventSubscriptionEdit do caso de uso de Event
	/// </summary>
	public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
	{
		#region Initialize Model Attributes

		/// <summary>
		/// Creates the empty sub-models and lists the form binds to. It must run before bound
		/// arguments and default values are applied.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		Model.CurrentEventSub.Value = new EventSubscriptionModel();


		Model.CurrentEventSub.Value.TaskTemplate.Value = new UserTaskEventTemplateModel();



		Model.CurrentEventSub.Value.Recipients.Value = new NodeBase<RecipientOwnerModelValueNode>();



		Model.CurrentEventSub.Value.Markets.Value = new NodeBase<EventSubscriptionMarketItemModelValueNode>();





		Model.Conditions.Value = new NodeBase<EventSubscriptionParameterModelValueNode>();
		// List nodes get their child collections created up front, so bindings and validation can
		// enumerate them while empty.
		Model.Conditions.Value.InitializeChildNodes();



		Model.FoundEventCatalog.Value = new NodeBase<EventCatalogModelValueNode>();
		Model.FoundEventCatalog.Value.InitializeChildNodes();

		Model.SelectedEventCatalog.Value = new EventCatalogModel();


		Model.EventCatalogSearchCriteria.Value = new GetEventCatalogByTextQueryParametersModel();



		Model.AllowedFunctions.Value = new NodeBase<EventSubscriptionParameterModelValueNode>();
		Model.AllowedFunctions.Value.InitializeChildNodes();





		Model.DateEventConfigurationIdsListToDelete.Value = new NodeBase<Int64ValueNode>();
		Model.DateEventConfigurationIdsListToDelete.Value.InitializeChildNodes();



		Model.SelectedConfigurations.Value = new NodeBase<Int64ValueNode>();
		Model.SelectedConfigurations.Value.InitializeChildNodes();



		if(Model.InitAction == EventSubscriptionEditInitActionEnum.Create && Model.CurrentEventSub.Value == null)
		{
			Model.CurrentEventSub.Value = new EventSubscriptionModel();
		}

		// The selected label language is reset to the current UI culture on every initialization,
		// overwriting any earlier choice.
		Model.MultiLanguageSelected.Value = CurrentLanguage.Name;

		// The language list is built only once. If the model already carries it, it is kept as is.
		if(!Model.MultiLanguages.HasValue)
		{
			Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
			
			// One entry per allowed language code, in the order the helper returns them.
			foreach(string lang_code in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
			{
				
				Model.MultiLanguages.Value.AddChildNode(new StringValueNode(lang_code));
			}
		
		
		}

		}
		
		#endregion

		#region Save

		/// <summary>
		/// Binds the posted form, validates the subscription's name, description, event catalog and
		/// job type plus any nodes added by AddValidationNodesForSave, then checks credits.
		/// SaveInternal is called only if all of these pass.
		/// </summary>
		public ActionResult Save(FormCollection frmData)
		{
			#region Populate the model if not already populated

			// With model storage enabled, the model is expected to be restored from storage. It is
			// rebuilt here only when storage is off and nothing is loaded yet.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}

			#endregion

			// Ensure that model represents the latest change in it's state
			this.UpdateValueNodes(frmData);

			// Update the label's language to match the new selection already
			// this is so even if the validation fails and the action is not triggered
			// the message will be translated to the newly selected language
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);



			// This is the code that updates the materialized view if the ones provided by the
			// generated code isn't sufficient
			MainFormUpdateReferenceDataVersionNorm();

			#region Validate the current state of the model by triggering a Validate call

			// Only triggers validation when lower ensemble validation succeeds
			if (Model.IsValid)
			{

				using (NodeValidationContext validationContext = new NodeValidationContext())
				{
					validationContext.AddNode(this.Model.CurrentEventSub.Value.Name);
					validationContext.AddNode(this.Model.CurrentEventSub.Value.Description);
					validationContext.AddNode(this.Model.CurrentEventSub.Value.EventCatalog);
					validationContext.AddNode(this.Model.CurrentEventSub.Value.JobType);

					

					AddValidationNodesForSave();

					// Model-level validation runs first. The per-node checks below run only when
					// it passes, so a model-level failure shows its own messages without the field
					// messages.
					bool HasAnyValidatationError = !Model.Validate();


					if(!HasAnyValidatationError)
					{
						// Test individual properties for validation errors
						foreach (INode node in validationContext.Nodes)
						{
							bool isValid = node.Validate();

							// A node that fails but has no ValidationMessages does not mark the
							// form invalid. Only failures that carry messages count.
							if (!isValid && node.ValidationMessages != null)
							{
								HasAnyValidatationError = true;

								Model.AddValidationMessages(node.ValidationMessages);
							}
						}

                        // IsValid is only assigned here when the model-level validation passed.
                        // Otherwise it keeps whatever Model.Validate left.
                        Model.IsValid = !HasAnyValidatationError;
					}
				}
			} 

            #endregion

			if (Model.IsValid)
			{
				// For AJAX requests every refusal path (no credits, or a failed before-action)
				// keeps this empty result. Only full-page requests get the view re-rendered with
				// the message.
				ActionResult result = new EmptyResult();

				if (HasCreditsToPerformAction("EventSubscriptionEdit.Save"))
				{
				
					if (ExecuteBeforeActionMetaAction("Save"))
					{
						result = SaveInternal(frmData);

						ExecuteAfterActionMetaAction("Save");

						// Credits are charged only after the after-action meta action has run and
						// the action reports success. A failed action still passes the credit
						// check but is never charged.
						if (IsActionSuccesful())
						{
							// The charge key is prefixed with ScreenCode, but the credit check
							// above uses the key without that prefix.
							CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionEdit.Save", "EventSubscriptionEdit", "CommonBusiness");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("Save");
					
						if(!Request.IsAjaxRequest())
						{
							InitializeElements();
		
							result = View(ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
				
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
		
						result = View(ViewName, Model);
					}
				}

				return result;
			}
			else
			{
				if(Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				else
				{
					// Ensure that the page has bound arguments before rendering it
					InitializeElements();

					return View(ViewName, Model);
				}
			}
		}

		/// <summary>
		/// The default only re-renders the screen with the current model; an override supplies the
		/// actual persistence.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			// Ensure that the page has bound arguments before rendering it
			InitializeElements();

			return View(ViewName, Model);
		}

		/// <summary>
		/// Override to add nodes that must also be validated on Save.
		/// </summary>
		protected virtual void AddValidationNodesForSave()
		{
		}

		#endregion

		#region SaveAndReturn

		/// <summary>
		/// Same pipeline as Save, with its own credit code and validation hook.
		/// </summary>
		public ActionResult SaveAndReturn(FormCollection frmData)
		{
			#region Populate the model if not already populated

			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}

			#endregion

			// Ensure that model represents the latest change in it's state
			this.UpdateValueNodes(frmData);

			// Update the label's language to match the new selection already
			// this is so even if the validation fails and the action is not triggered
			// the message will be translated to the newly selected language
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);



			// This is the code that updates the materialized view if the ones provided by the
			// generated code isn't sufficient
			MainFormUpdateReferenceDataVersionNorm();

			#region Validate the current state of the model by triggering a Validate call

			// Only triggers validation when lower ensemble validation succeeds
			if (Model.IsValid)
			{

				using (NodeValidationContext validationContext = new NodeValidationContext())
				{
					validationContext.AddNode(this.Model.CurrentEventSub.Value.Name);
					validationContext.AddNode(this.Model.CurrentEventSub.Value.Description);
					validationContext.AddNode(this.Model.CurrentEventSub.Value.EventCatalog);
					validationContext.AddNode(this.Model.CurrentEventSub.Value.JobType);

					

					AddValidationNodesForSaveAndReturn();

					bool HasAnyValidatationError = !Model.Validate();


					if(!HasAnyValidatationError)
					{
						// Test individual properties for validation errors
						foreach (INode node in validationContext.Nodes)
						{
							bool isValid = node.Validate();

							if (!isValid && node.ValidationMessages != null)
							{
								HasAnyValidatationError = true;

								Model.AddValidationMessages(node.ValidationMessages);
							}
						}

                        Model.IsValid = !HasAnyValidatationError;
					}
				}
			} 

            #endregion

			if (Model.IsValid)
			{
				ActionResult result = new EmptyResult();

				if (HasCreditsToPerformAction("EventSubscriptionEdit.SaveAndReturn"))
				{
				
					if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
					{
						result = SaveAndReturnInternal(frmData);

						ExecuteAfterActionMetaAction("SaveAndReturn");

						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionEdit.SaveAndReturn", "EventSubscriptionEdit", "CommonBusiness");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("SaveAndReturn");
					
						if(!Request.IsAjaxRequest())
						{
							InitializeElements();
		
							result = View(ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
				
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
		
						result = View(ViewName, Model);
					}
				}

				return result;
			}
			else
			{
				if(Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				else
				{
					// Ensure that the page has bound arguments before rendering it
					InitializeElements();

					return View(ViewName, Model);
				}
			}
		}

		protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
		{
			// This runs the whole public Save pipeline again: form binding, validation, the
			// "EventSubscriptionEdit.Save" credit check, and the Save credit charge on success.
			// That happens on top of the SaveAndReturn check and charge in the caller. The view
			// Save returns is discarded.
			Save(frmData);
			// The caller treats this empty result as the response, so any navigation back has to
			// come from an override or the meta actions.
			return new EmptyResult();					
		}

		/// <summary>
		/// Override to add nodes that must also be validated on SaveAndReturn.
		/// </summary>
		protected virtual void AddValidationNodesForSaveAndReturn()
		{
		}

		#endregion

		#region MultiLanguageChange

		/// <summary>
		/// Binds the form and switches the label language without any validation. It is still
		/// subject to the credit check and charge.
		/// </summary>
		public ActionResult MultiLanguageChange(FormCollection frmData)
		{
			#region Populate the model if not already populated

			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}

			#endregion


			// Ensure that model represents the latest change in it's state
			this.UpdateValueNodes(frmData);

			// Update the label's language to match the new selection already
			// this is so even if the validation fails and the action is not triggered
			// the message will be translated to the newly selected language
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);



			// This is the code that updates the materialized view if the ones provided by the
			// generated code isn't sufficient
			MainFormUpdateReferenceDataVersionNorm();


			#region Execute the generated code

			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("EventSubscriptionEdit.MultiLanguageChange"))
			{
			
				if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
				{
					result = MultiLanguageChangeInternal(frmData);

					ExecuteAfterActionMetaAction("MultiLanguageChange");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionEdit.MultiLanguageChange", "EventSubscriptionEdit", "CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
				
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
	
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
			
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
	
					result = View(ViewName, Model);
				}
			}

			#endregion

			return result;
		}

		protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
		{
			// The culture is set again, so the lookup rendered below uses the selected language
			// even when this is invoked on its own.
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);



			// Populate the EventSelection element
			InitializeEventSelectionElement();



			// Obtain HTML for the updateable elements

			using(System.Web.UI.HtmlTextWriter dataWriter = CreateHtmlTextWriter())
			{
			
			
			// Only the event selection lookup is re-rendered into the writer. The action returns
			// an empty result, so the refreshed HTML reaches the client through the writer alone.
			_lkpEventSelection.Render(dataWriter);
			
					
			}

			return new EmptyResult();
		}



		#endregion


		#region MainFrom functions

		/// <summary>
		/// This method is used to fill the model with Main Form information
		/// </summary>
		/// <param name="frmData">Form Collection containing the main form information</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}


		#region MainFormUpdateReferenceDataVersionNorm

		private void MainFormUpdateReferenceDataVersionNorm()
		{
			// Do nothing
		}

		#endregion


		#region MainFormExtensibleAttributesUpdate

		private void MainFormExtensibleAttributesUpdate()
		{

        }

        #endregion

        #endregion


		#region Methods

		/// <summary>
		/// Uses the init action and perspective recorded for the current request.
		/// </summary>
		protected override EventSubscriptionEditModel CreateModel()
		{
			return new EventSubscriptionEditModel(this._currentInitAction, this._currentPerspective);
		}


		#region Public action handlers


		/// <summary>
		///  Handler da acção Create
		/// </summary>
		/// <param name="administrativeModeSelectedCompanyCode">"Administrative Mode Selected Company" passada por parámetro</param>
		/// <param name="administrativeModeSelectedUserCode">"Administrative Mode Selected User" passada por parámetro</param>
		/// <returns> Um ActionResult do .Net MVC
		///  </returns>
		[HttpGet]
		public ActionResult Create(
						  String administrativeModeSelectedCompanyCode
						, String administrativeModeSelectedUserCode
 )
		{

			// These values are kept in fields so ProcessCreateBoundArguments can apply them to the
			// model after it is built.
			_createAdministrativeModeSelectedCompanyCode = administrativeModeSelectedCompanyCode;
			_createAdministrativeModeSelectedUserCode = administrativeModeSelectedUserCode;

			// Without model storage, no model is built here. The credit check and CreateInternal
			// then run with whatever model the base class supplies.
			if (this.ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// Construct the model for the view
				Model = new EventSubscriptionEditModel(EventSubscriptionEditInitActionEnum.Create, this._currentPerspective.HasValue ? this._currentPerspective : EventSubscriptionEditPerspectiveEnum.Create);
				AfterModelInstanciation();


				// Initialize model attributes
				InitializeModelAttributes();


				// Set the params
				ProcessCreateBoundArguments();

				// Set the default values
				SetModelDefaultValues();


				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			
			if (HasCreditsToPerformAction("EventSubscriptionEdit.Create"))
			{
			
				if (ExecuteBeforeActionMetaAction("Create"))
				{
					result = CreateInternal();

					ExecuteAfterActionMetaAction("Create");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionEdit.Create", "EventSubscriptionEdit", "CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Create");
				
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
	
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
			
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
	
					result = View(ViewName, Model);
				}
			}


			return result;
		}



		#endregion


		#endregion

	}




}
