using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.RefenceModels;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>Generated creator class for MVCViewInclude ComparativeAnalysisTreeViewModel Uses ApprovalWorkflowInstanceTreeViewController and ApprovalWorkflowInstanceTreeViewModel</summary>
	public class ComparativeAnalysisEditComparativeAnalysisTreeViewModelCreatorGenerated: IMVCIncludeModelCreator<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, ComparativeAnalysisEditModel>
	{
		/// <summary>
		/// The parent page model that supplies the workflow inputs and attributes and that receives
		/// the included model as a child.
		/// </summary>
		public ComparativeAnalysisEditModel ParentModel { get; set; }

		/// <summary>
		/// The parent model is held for the whole load, since LoadModel reads its inputs from it
		/// and writes the model key back into it.
		/// </summary>
		public ComparativeAnalysisEditComparativeAnalysisTreeViewModelCreatorGenerated(ComparativeAnalysisEditModel parentModel)
		{
			this.ParentModel = parentModel;
		}

		///<summary>This method loads the model from DB or creates a new model. This method is called in the first phase of element initialization lifeycle</summary>
		///<param name="includeElement">The MVCViewInclude element (the current object) </param>
		public virtual void LoadModel(MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, ComparativeAnalysisEditModel> includeElement)
		{
			//Creating the included controller
			includeElement.IncludedController = new ApprovalWorkflowInstanceTreeViewController();
			// Marks the controller as embedded so it shares the parent's request context instead
			// of handling a request of its own.
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			// The parent controller reference lets the embedded tree reach the page that hosts it.
			includeElement.IncludedController.ParentController = includeElement.Controller;
			 //Applying ParameterModelKeyNodeName pattern. If the property value is not null like when loading from search result the model key is set
			if (ParentModel.ComparativeAnalysisTreeViewModelKey.HasValue)
			{
				// A stored key points the included controller at its existing model, which is
				// expected to leave Model non-null so the Display block below is skipped.
				includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.ComparativeAnalysisTreeViewModelKey.Value);
			}
			 //Limit loading if model was inserted or already exist in the page element
			if (includeElement.IncludedController.Model == null)
			{
				// Leaving AvoidCallingInitTransaction false lets Display run its own transaction
				// setup. AvoidInitializingElements is true because elements are initialized once,
				// further down, after the parent's attributes are copied in.
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
				includeElement.IncludedController.AvoidInitializingElements = true;
				(includeElement.IncludedController as  ApprovalWorkflowInstanceTreeViewController).Display(ParentModel.ApprovalWorkflowUniqueIdentifier.Value, ParentModel.PPIId.Value.Value, ParentModel.ProcedureHookName.Value, ParentModel.DocumentType.Value);
				// This hook runs after Display and before the model is attached or prefixed, so an
				// override works on a model that is loaded but not yet linked.
				InitIncludeModel(includeElement);
				//Adds the included model to the parent model node (of the controller)
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				//Setting the unique prefix
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// The new model key goes back into the parent, so a later load sets ModelKey from
				// it and takes the branch above instead of calling Display again.
				ParentModel.ComparativeAnalysisTreeViewModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
      }

			//Model Attribute PropagationInAll binding
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;

			//Model Attribute PropagationInHierarchy
			includeElement.IncludedController.Model.Team.SetAttributeValue(ParentModel.Team.Value, true, false);
			//Model Attribute PropagationInHierarchy
			includeElement.IncludedController.Model.TaskOwnersValidation.SetAttributeValue(ParentModel.TaskOwnersValidation.Value, true, false);
			//Model Attribute PropagationInHierarchy
			includeElement.IncludedController.Model.SaveTeam.SetAttributeValue(new BooleanValueWrapper(false).Value, true, false);
			//Next method is responsible for pushing the model into the view bag to make it available in the view and partial views
			((ApprovalWorkflowInstanceTreeViewController)includeElement.IncludedController).OnAfterModelBinds();
			//Leave this methods in the exact order they are written
			includeElement.IncludedController.OnBeforeInitializeElements();
			((ApprovalWorkflowInstanceTreeViewController)includeElement.IncludedController).InitializeWorkflowInstanceElement();
			
			// This runs last, once the workflow instance element exists, so handlers see fully
			// built elements.
			includeElement.IncludedController.OnAfterInitializeElements();
		}

		///<summary>Hook method for adding some logic based on page element</summary>
		///<param name="includeElement">The MVCViewInclude element </param>
		protected virtual void InitIncludeModel(MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, ComparativeAnalysisEditModel> includeElement)
		{
		}
	}
}
