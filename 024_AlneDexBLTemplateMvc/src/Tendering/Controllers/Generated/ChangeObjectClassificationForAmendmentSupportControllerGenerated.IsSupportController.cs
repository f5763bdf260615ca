namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Linq;
	using Fenlalio.CommonLibrary.MvcBase.Attributes;
	using System.Web.Script.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Constraints;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Wrappers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Community.SupportData.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
	using Fenlalio.CommonLibrary.MvcLib.Localization;
	using System.Web;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcBase.Security;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;

	public abstract partial class ChangeObjectClassificationForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{

        #region Public overrides

        /// <summary>
        /// Contains a flag that indicates whether the action is within a supporting user control.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
				return true;
			}
		}

	    /// <summary>
		/// Gets the underlying model attribute from the specified model path.
		/// </summary>
		/// <param name="modelAttributePath">Represents the path to the attribute in the model tree.</param>
		/// <param name="searchInsideIncludes">A flag indicating whether the search will include inside nodes or not.</param>
		/// <returns>Returns the model attribute or <b>null</b>, if such does not exists.</returns>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			// Paths for the current amendment resolve only when an amendment exists; any unknown
			// path or missing amendment yields null.
			object modelAttribute = null;
			switch (modelAttributePath)
			{
				case "Model_CurrentAmendment_TypeOfContractCode":
					if (Model.CurrentAmendment.HasValue)
					{
						modelAttribute = Model.CurrentAmendment.Value.TypeOfContractCode;
					}
					break;
				case "Model_CurrentAmendment_JustificationTypeOfContractCode":
					if (Model.CurrentAmendment.HasValue)
					{
						modelAttribute = Model.CurrentAmendment.Value.JustificationTypeOfContractCode;
					}
					break;
				case "Model_CurrentAmendment_JustificationTypeOfContractFreeText":
					if (Model.CurrentAmendment.HasValue)
					{
						modelAttribute = Model.CurrentAmendment.Value.JustificationTypeOfContractFreeText;
					}
					break;
				case "Model_CurrentAmendment_Duration":
					if (Model.CurrentAmendment.HasValue)
					{
						modelAttribute = Model.CurrentAmendment.Value.Duration;
					}
					break;
				case "Model_CurrentAmendment_DurationType":
					if (Model.CurrentAmendment.HasValue)
					{
						modelAttribute = Model.CurrentAmendment.Value.DurationType;
					}
					break;
				case "Model_CurrentAmendment_ContractEndDate":
					if (Model.CurrentAmendment.HasValue)
					{
						modelAttribute = Model.CurrentAmendment.Value.ContractEndDate;
					}
					break;
			}

			// A value that is not an INode also becomes null because of the safe cast.
			return modelAttribute as INode;
		}

		#endregion
		#region System views actions implementation

		/// <summary>
		/// An MVC action that will be called when the Confirm action occurs.
		/// </summary>
		/// <param name="frmData">The current form data.</param>
		/// <returns>An MVC result object.</returns>
		public ActionResult Confirm(FormCollection frmData)
		{
		 // Builds a fresh model only when storage is off and none exists yet; with storage on, the
		 // model is expected to be carried between requests, so it is never re-created here.
		 if(!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			// Form values must be applied before validation, otherwise the checks below would run
			// against the values from the previous request.
			UpdateValueNodes(frmData);		
			MainFormUpdateReferenceDataVersionNorm();
			// Validation runs only while the model is still marked valid, so errors already
			// recorded by an earlier step are never masked by a later pass.
			if (Model.IsValid)
			{
                // Nodes for the type of contract, its justification and the duration fields are
                // registered here; the justification free text is not among them, so it is checked
                // only if the model or an override adds it.
                using (NodeValidationContext context = new NodeValidationContext())
                {
					context.AddNode(Model.CurrentAmendment.Value.TypeOfContractCode) ;
					context.AddNode(Model.CurrentAmendment.Value.JustificationTypeOfContractCode) ;
					context.AddNode(Model.CurrentAmendment.Value.Duration) ;
					context.AddNode(Model.CurrentAmendment.Value.DurationType) ;
					context.AddNode(Model.CurrentAmendment.Value.ContractEndDate) ;
					// Derived controllers can register extra nodes here; they must be added before
					// the loop below, because the loop only walks nodes already in the context.
					AddValidationNodesForConfirm();
					
					// The whole model is validated first; the listed nodes are checked one by one
					// only when that passes, so their messages are added only on top of a valid
					// model.
					bool foundInvalidAttribute = !Model.Validate();
					if (!foundInvalidAttribute)
					{
						foreach (INode node in context.Nodes)
						{
							// Every node is validated even after one fails, so the user sees all
							// messages at once rather than one per submit.
							bool nodeIsValid = node.Validate();
							// A node that fails but has no messages is not counted as invalid, so
							// a failure with a null message list does not block the action.
							if (!nodeIsValid && node.ValidationMessages != null)
							{
								foundInvalidAttribute = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						// Assigned only inside the model-valid branch, so a model that already
						// failed its own validation keeps the flag it set and this line never
						// turns it back to valid.
						Model.IsValid = !foundInvalidAttribute;
					}
				}
			}
			
			if (Model.IsValid)
			{
				ActionResult toReturn = new EmptyResult();

				//Check if the user has the credits to perform the action and call the protected implementation.
				if (HasCreditsToPerformAction("ChangeObjectClassificationForAmendmentSupport.Confirm"))
				{
					//Check if the pre-conditions from other UIs or event handlers are satisfied.
					if (ExecuteBeforeActionMetaAction("Confirm"))
					{
						//Persist the current state.
						toReturn = ConfirmInternal(frmData);

						//Execute all possible after-action event handlers.
						ExecuteAfterActionMetaAction("Confirm");
						//Credit the current action if it was successful.
						if (IsActionSuccesful())
						{
							// Credit is recorded only after the after-action handlers have run and
							// the action reports success, so a failing handler or action consumes
							// no credit.
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeObjectClassificationForAmendmentSupport.Confirm", "ChangeObjectClassificationForAmendmentSupport", "BusinessLine");
						}
					}
					else
					{
						//Notify the user of a failure in some of the event handlers.
						AddExecuteBeforeActionFailedMessage("Confirm");
						// For AJAX requests no view is rendered and an empty result is returned;
						// the client is expected to read the added messages instead.
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							toReturn = View(ViewName, Model);
						}
					}

				}
				else
				{
					AddCreditsInsufficientMessage();
					//Call the current UI again and stay in it.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						toReturn = View (ViewName, Model);
					}
				}
				return toReturn;
			}
			else
			{
				//If the request is AJAX notify the AJAX plugin and do not return a view.
				if (Request.IsAjaxRequest())
				{
					// Validation failures on an AJAX request return nothing, leaving the messages
					// in the model for the AJAX plugin to show.
					return new EmptyResult();
				}

				InitializeElements();
				return View(ViewName, Model);
			}
		}

		/// <summary>
		/// Called when the Confirm view action occurs.
		/// </summary>
		/// <returns>The action result.</returns>
		protected virtual ActionResult ConfirmInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Called to add some additional validation nodes when the system is validating some nodes that are processed on Confirm action execution.
		/// </summary>
		protected virtual void AddValidationNodesForConfirm()
		{
		}
		
		/// <summary>
		/// An MVC action that will be called when the Cancel action occurs.
		/// </summary>
		/// <param name="frmData">The current form data.</param>
		/// <returns>An MVC result object.</returns>
		public ActionResult Cancel(FormCollection frmData)
		{
		 if(!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);		
			MainFormUpdateReferenceDataVersionNorm();
			// Cancel skips validation entirely, so the user can leave the screen even when the
			// entered values are invalid.
			ActionResult toReturn = new EmptyResult();

			//Check if the user has the credits to perform the action and call the protected implementation.
			if (HasCreditsToPerformAction("ChangeObjectClassificationForAmendmentSupport.Cancel"))
			{
				//Check if the pre-conditions from other UIs or event handlers are satisfied.
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					//Persist the current state.
					toReturn = CancelInternal(frmData);

					//Execute all possible after-action event handlers.
					ExecuteAfterActionMetaAction("Cancel");
					//Credit the current action if it was successful.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeObjectClassificationForAmendmentSupport.Cancel", "ChangeObjectClassificationForAmendmentSupport", "BusinessLine");
					}
				}
				else
				{
					//Notify the user of a failure in some of the event handlers.
					AddExecuteBeforeActionFailedMessage("Cancel");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						toReturn = View(ViewName, Model);
					}
				}

			}
			else
			{
				AddCreditsInsufficientMessage();
				//Call the current UI again and stay in it.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					toReturn = View (ViewName, Model);
				}
			}
			return toReturn;
		}

		/// <summary>
		/// Called when the Cancel view action occurs.
		/// </summary>
		/// <returns>The action result.</returns>
		protected virtual ActionResult CancelInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
	
		#region Main form operations
		
		/// <summary>
		/// Called to perform additional actions on the specified model.
		/// </summary>
		/// <param name="frmData">The current form data.</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		/// <summary>
		/// Called to update the main form reference data version norm based on the current model state.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		/// <summary>
		/// Called to update the main form extensible attributes.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}

		#endregion

		#endregion

		#region Custom actions implementation

		/// <summary>
		/// An MVC action that will be called when the Update action occurs.
		/// </summary>
		/// <returns>An MVC result object.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update()
		{
			// Without a model there is nothing to show, so the modal is closed rather than
			// rendering an empty screen.
			if (Model == null)
			{
				return CloseModal();
			}

			ActionResult toReturn = new EmptyResult();

			//Check if the user has the credits to perform the action and call the protected implementation.
			if (HasCreditsToPerformAction("ChangeObjectClassificationForAmendmentSupport.Update"))
			{
				//Check if the pre-conditions from other UIs or event handlers are satisfied.
				if (ExecuteBeforeActionMetaAction("Update"))
				{
					//Persist the current state.
					toReturn = UpdateInternal();

					//Execute all possible after-action event handlers.
					ExecuteAfterActionMetaAction("Update");
					//Credit the current action if it was successful.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeObjectClassificationForAmendmentSupport.Update", "ChangeObjectClassificationForAmendmentSupport", "BusinessLine");
					}
				}
				else
				{
					//Notify the user of a failure in some of the event handlers.
					AddExecuteBeforeActionFailedMessage("Update");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						toReturn = View(ViewName, Model);
					}
				}

			}
			else
			{
				AddCreditsInsufficientMessage();
				//Call the current UI again and stay in it.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					toReturn = View (ViewName, Model);
				}
			}
			return toReturn;
		}

		/// <summary>
		/// Called when the Update view action occurs.
		/// </summary>
		/// <returns>The action result.</returns>
		protected virtual ActionResult UpdateInternal()
		{
		    InitializeElements();
		    // View actions are built on Update and ChangeTypeOfContract but not on Confirm or
		    // Cancel, which only initialize elements.
		    InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// An MVC action that will be called when the ChangeTypeOfContract action occurs.
		/// </summary>
		/// <param name="typeOfContractSelected">Represents the value of the 'typeOfContractSelected' action parameter.</param>
		/// <returns>An MVC result object.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ChangeTypeOfContract(string typeOfContractSelected)
		{
			// The argument is stored in a field before binding, because the binding hook below
			// reads it from there rather than from a parameter.
			_changeTypeOfContractTypeOfContractSelected = typeOfContractSelected;
			// Binding and the context URL update happen only with model storage on; with it off,
			// the stored argument is left for the Internal override to use.
			if (ModelStorageEnabled)
			{
				//Binding should take place if model storage is enabled!
				ProcessChangeTypeOfContractBoundArguments();
                UpdateCurrentContextUrl();
			}
			
			// This check comes after binding, so a model restored by the binding step is seen here
			// before the modal is closed.
			if (Model == null)
			{
				return CloseModal();
			}

			ActionResult toReturn = new EmptyResult();

			//Check if the user has the credits to perform the action and call the protected implementation.
			if (HasCreditsToPerformAction("ChangeObjectClassificationForAmendmentSupport.ChangeTypeOfContract"))
			{
				//Check if the pre-conditions from other UIs or event handlers are satisfied.
				if (ExecuteBeforeActionMetaAction("ChangeTypeOfContract"))
				{
					//Persist the current state.
					toReturn = ChangeTypeOfContractInternal();

					//Execute all possible after-action event handlers.
					ExecuteAfterActionMetaAction("ChangeTypeOfContract");
					//Credit the current action if it was successful.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeObjectClassificationForAmendmentSupport.ChangeTypeOfContract", "ChangeObjectClassificationForAmendmentSupport", "BusinessLine");
					}
				}
				else
				{
					//Notify the user of a failure in some of the event handlers.
					AddExecuteBeforeActionFailedMessage("ChangeTypeOfContract");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						toReturn = View(ViewName, Model);
					}
				}

			}
			else
			{
				AddCreditsInsufficientMessage();
				//Call the current UI again and stay in it.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					toReturn = View (ViewName, Model);
				}
			}
			return toReturn;
		}

		/// <summary>
		/// Called when the ChangeTypeOfContract view action occurs.
		/// </summary>
		/// <returns>The action result.</returns>
		protected virtual ActionResult ChangeTypeOfContractInternal()
		{
		    InitializeElements();
		    InitializeViewActions();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Processes the method arguments bound to the action and sets their corresponding fields.
		/// </summary>
		protected virtual void ProcessChangeTypeOfContractBoundArguments()
		{
		}


		#endregion

		#region Property accessors

		private INode GetTypeOfContractCodeNode()
		{
			// Assumes the current amendment exists; calling this without one fails on Value.
			return Model.CurrentAmendment.Value.TypeOfContractCode;
		}

		private MVCViewOption CreateTypeOfContractOption(TypeOfContractItemModelValueNode item)
		{
			return new MVCViewOption
			{
				Text = item.Value.Description,
				Value = item.Value.UniqueIdentifier,
				Selected = Model.CurrentAmendment.Value.TypeOfContractCode.HasValue && Model.CurrentAmendment.Value.TypeOfContractCode.Value.Equals(item.Value.UniqueIdentifier.Value)
			};
		}

		private MVCViewElement GetTypeOfContractSelectElement()
		{
			return _selTypeOfContractSelect;
		}

		private INode GetJustificationTypeOfContractCodeNode()
		{
			return Model.CurrentAmendment.Value.JustificationTypeOfContractCode;
		}

		private MVCViewOption CreateJustificationTypeOfContractOption(JustificationTypeOfContractItemModelValueNode item)
		{
			return new MVCViewOption
			{
				Text = item.Value.Description,
				Value = item.Value.UniqueIdentifier,
				Selected = Model.CurrentAmendment.Value.JustificationTypeOfContractCode.HasValue && Model.CurrentAmendment.Value.JustificationTypeOfContractCode.Value.Equals(item.Value.UniqueIdentifier.Value)
			};
		}

		private MVCViewElement GetJustificationTypeOfContractSelectElement()
		{
			return _selJustificationTypeOfContractSelected;
		}
		#endregion

    }
	
}
