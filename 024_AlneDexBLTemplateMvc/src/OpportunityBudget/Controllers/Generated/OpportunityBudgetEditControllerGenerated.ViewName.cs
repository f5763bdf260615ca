/*
 * This controller part supplies the view path and screen code for an opportunity budget edit
 * screen, fills unset paging values with defaults, creates empty model objects and node trees, and
 * handles three form posts. SaveAndReturn, Save and CreateReply share one pipeline: ensure a model
 * exists, copy the form into value nodes, update reference data, validate, check credits, then run
 * the before meta action, the overridable Internal method and the after meta action. Failing paths
 * re-render the view for normal requests and return an empty result for Ajax requests. Subclasses
 * hook in through the virtual Internal and AddValidationNodesFor methods.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using System;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using System.Configuration;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Rides.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    public abstract partial class OpportunityBudgetEditControllerGenerated: BusinessLineControllerBase<OpportunityBudgetEditModel>
	{
		/// <summary>
		/// Every View(ViewName, Model) call in this class renders this path.
		/// </summary>
		public override string ViewName
		{
			get
			{
				return "OpportunityBudget/OpportunityBudgetEdit";
			}
		}
		/// <summary>
		/// Prefixed to the key passed to CreditViewAction, giving for Save
		/// "BLTemplate.OpportunityBudget.OpportunityBudgetEdit.OpportunityBudgetEdit.Save".
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "BLTemplate.OpportunityBudget.OpportunityBudgetEdit";
			}
		}
		
		/// <summary>
		/// Only fields without a value are set, so values that were posted or stored are kept. Page
		/// and start numbers default to 0, start indexes to 1 and end indexes to the
		/// DefaultGridDatasourceSize app setting. With a setting of 20, each grid's default range
		/// runs from index 1 to 20.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if (!Model.BudgetComparativeAnalysisPageNumber.HasValue)
				Model.BudgetComparativeAnalysisPageNumber.Value = new Nullable<int>(0);
			
			if (!Model.MyRidesPageNumber.HasValue)
				Model.MyRidesPageNumber.Value = new Nullable<int>(0);
			
			if (!Model.BudgetGroupStartIndex.HasValue)
				Model.BudgetGroupStartIndex.Value = new Nullable<int>(1);
			
			if (!Model.BudgetGroupPageNumber.HasValue)
				Model.BudgetGroupPageNumber.Value = new Nullable<int>(0);
			
			// Int32.Parse throws if the DefaultGridDatasourceSize setting is absent or not an
			// integer, and the same applies to each end index below.
			if (!Model.BudgetGroupEndIndex.HasValue)
				Model.BudgetGroupEndIndex.Value = new Nullable<int>(Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]));
			
			if (!Model.AvailableRidesStartNumber.HasValue)
				Model.AvailableRidesStartNumber.Value = new Nullable<int>(0);
			
			if (!Model.MyRidesStartIndex.HasValue)
				Model.MyRidesStartIndex.Value = new Nullable<int>(1);
			
			if (!Model.BudgetComparativeAnalysisEndIndex.HasValue)
				Model.BudgetComparativeAnalysisEndIndex.Value = new Nullable<int>(Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]));
			
			if (!Model.AvailableRidesPageNumber.HasValue)
				Model.AvailableRidesPageNumber.Value = new Nullable<int>(0);
			
			if (!Model.BudgetComparativeAnalysisStartIndex.HasValue)
				Model.BudgetComparativeAnalysisStartIndex.Value = new Nullable<int>(1);
			
			if (!Model.BudgetGroupStartNumber.HasValue)
				Model.BudgetGroupStartNumber.Value = new Nullable<int>(0);
			
			if (!Model.MyRidesStartNumber.HasValue)
				Model.MyRidesStartNumber.Value = new Nullable<int>(0);
			
			if (!Model.AvailableRidesEndIndex.HasValue)
				Model.AvailableRidesEndIndex.Value = new Nullable<int>(Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]));
			
			if (!Model.AvailableRidesStartIndex.HasValue)
				Model.AvailableRidesStartIndex.Value = new Nullable<int>(1);
			
			if (!Model.BudgetComparativeAnalysisStartNumber.HasValue)
				Model.BudgetComparativeAnalysisStartNumber.Value = new Nullable<int>(0);
			
			if (!Model.MyRidesEndIndex.HasValue)
				Model.MyRidesEndIndex.Value = new Nullable<int>(Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]));
			
		}

		/// <summary>
		/// Unlike the defaults above, these assignments replace any existing value with a new empty
		/// object or tree.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.CurrentOpportunityDossier.Value = new OpportunityDossierModel();
            
			Model.CurrentBudgetDivision.Value = new BusinessItemOutlineContainerModel();
            
			Model.BudgetDivisions.Value = new NodeBase<KeyValuePairModelValueNode>();
            
			// Each tree gets InitializeChildNodes right after it is assigned and before the next
			// property is set.
			Model.BudgetDivisions.Value.InitializeChildNodes();
			Model.SelectedBudgetGroups.Value = new NodeBase<StringValueNode>();
            
			Model.SelectedBudgetGroups.Value.InitializeChildNodes();
			Model.CurrentBudgetGroup.Value = new BudgetGroupModel();
            
			Model.BudgetGroupsProcedureRequests.Value = new NodeBase<ProcedureRequestModelValueNode>();
            
			Model.BudgetGroupsProcedureRequests.Value.InitializeChildNodes();
			Model.SelectedBudgetGroupForComparativeAnalysis.Value = new NodeBase<StringValueNode>();
            
			Model.SelectedBudgetGroupForComparativeAnalysis.Value.InitializeChildNodes();
			Model.AvailableRides.Value = new NodeBase<GetRidesByPublicOperationCodeQueryResultSetModelValueNode>();
            
			Model.AvailableRides.Value.InitializeChildNodes();
			
		}
/*
		 * Save and Return
		 */
				
		public ActionResult SaveAndReturn(FormCollection frmData)
		{
			// A new model is built only when storage is disabled and no model exists. Otherwise
			// the current model is reused.
			if(!ModelStorageEnabled && Model == null)
				InitializeModel();
            
			// Posted values must reach the nodes before validation so that the checks see the
			// submitted data.
			UpdateValueNodes(frmData);
			
			MainFormUpdateReferenceDataVersionNorm();
			// If the model is already invalid at this point, the node checks are skipped and
			// control falls through to the invalid branch below.
			if(Model.IsValid)
			{
				using(NodeValidationContext validationContext = new NodeValidationContext())
				{
					// The budget Name node is always checked. The cast throws if
					// CurrentOpportunityBudget holds a value that is not a BudgetModelGenerated.
					validationContext.AddNode(
						((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetModelGenerated) Model.CurrentOpportunityBudget.Value).Name); 
					// Subclasses add their extra nodes to the same context here, before any
					// validation runs.
					AddValidationNodesForSaveAndReturn();
					
					// Node checks run only when Model.Validate returns true.
					bool hasFailedValidation = !Model.Validate();
					
					if(!hasFailedValidation)
					{
						foreach(INode node in validationContext.Nodes)
						{
							bool nodeValidationPassed = node.Validate();
							// A node that fails but has null ValidationMessages does not mark the
							// action as failed.
							if(!nodeValidationPassed && node.ValidationMessages != null)
							{
								hasFailedValidation = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						
						// Copies the combined node result back to the model, which the next check
						// reads.
						Model.IsValid = !(hasFailedValidation);
					}
				}
			}

			if (Model.IsValid)
			{
				// EmptyResult stays the answer for Ajax requests when the credit check or the
				// before action fails.
				ActionResult result = new EmptyResult();
				// The credit check uses the key without the ScreenCode prefix, while
				// CreditViewAction below uses the prefixed key.
				if (HasCreditsToPerformAction("OpportunityBudgetEdit.SaveAndReturn"))
				{
					// When the before meta action returns false, neither the Internal method nor
					// the after meta action runs.
					if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
					{
						result = SaveAndReturnInternal(frmData);
						ExecuteAfterActionMetaAction("SaveAndReturn");
					
						// CreditViewAction is called only when IsActionSuccesful reports success
						// after both the Internal method and the after meta action have run.
						if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunityBudgetEdit.SaveAndReturn", "OpportunityBudgetEdit", "BusinessLine");
					}
					else
						{
							AddExecuteBeforeActionFailedMessage("SaveAndReturn");
							if (!(Request.IsAjaxRequest()))
							{
								InitializeElements();
								result = View(ViewName, Model);
							}
						}
				}
				else
				{
					AddCreditsInsufficientMessage();
						if (!(Request.IsAjaxRequest()))
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
				}
				return result;
			}
			
			// Invalid input gives Ajax callers an empty result. Other callers get the edit view
			// again, carrying the validation messages.
			if (Request.IsAjaxRequest())
				return new EmptyResult();
			
			InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// By default this re-renders the edit view. Subclasses override it to do the actual work
		/// and choose the result.
		/// </summary>
		protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty by default. Overrides add nodes to the open validation context so that they are
		/// checked after the budget Name node.
		/// </summary>
		protected virtual void AddValidationNodesForSaveAndReturn ()
		{
		}

/*
		 * Save
		 */
				
		public ActionResult Save(FormCollection frmData)
		{
			// Save runs the same pipeline as SaveAndReturn, with "Save" as the meta action name
			// and as the end of the credit key.
			if(!ModelStorageEnabled && Model == null)
				InitializeModel();
            
			UpdateValueNodes(frmData);
			
			MainFormUpdateReferenceDataVersionNorm();
			if(Model.IsValid)
			{
				using(NodeValidationContext validationContext = new NodeValidationContext())
				{
					validationContext.AddNode(
						((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetModelGenerated) Model.CurrentOpportunityBudget.Value).Name); 
					// Extra nodes for Save come from this hook only, and are not shared with the
					// other actions' hooks.
					AddValidationNodesForSave();
					
					bool hasFailedValidation = !Model.Validate();
					
					if(!hasFailedValidation)
					{
						foreach(INode node in validationContext.Nodes)
						{
							bool nodeValidationPassed = node.Validate();
							if(!nodeValidationPassed && node.ValidationMessages != null)
							{
								hasFailedValidation = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						
						Model.IsValid = !(hasFailedValidation);
					}
				}
			}

			if (Model.IsValid)
			{
				ActionResult result = new EmptyResult();
				// This credit key is also unprefixed, unlike the key passed to CreditViewAction
				// below.
				if (HasCreditsToPerformAction("OpportunityBudgetEdit.Save"))
				{
					if (ExecuteBeforeActionMetaAction("Save"))
					{
						// This result is returned as is, even when the after meta action runs
						// next.
						result = SaveInternal(frmData);
						ExecuteAfterActionMetaAction("Save");
					
						if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunityBudgetEdit.Save", "OpportunityBudgetEdit", "BusinessLine");
					}
					else
						{
							AddExecuteBeforeActionFailedMessage("Save");
							if (!(Request.IsAjaxRequest()))
							{
								InitializeElements();
								result = View(ViewName, Model);
							}
						}
				}
				else
				{
					AddCreditsInsufficientMessage();
						if (!(Request.IsAjaxRequest()))
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
				}
				return result;
			}
			
			if (Request.IsAjaxRequest())
				return new EmptyResult();
			
			InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// By default this re-renders the edit view, the same as SaveAndReturnInternal.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty by default. Nodes added here are validated only for Save.
		/// </summary>
		protected virtual void AddValidationNodesForSave ()
		{
		}

/*
		 * Create Reply
		 */
				
		public ActionResult CreateReply(FormCollection frmData)
		{
			// CreateReply repeats the same pipeline, with "CreateReply" as the meta action name
			// and as the end of the credit key.
			if(!ModelStorageEnabled && Model == null)
				InitializeModel();
            
			UpdateValueNodes(frmData);
			
			MainFormUpdateReferenceDataVersionNorm();
			if(Model.IsValid)
			{
				using(NodeValidationContext validationContext = new NodeValidationContext())
				{
					validationContext.AddNode(
						((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetModelGenerated) Model.CurrentOpportunityBudget.Value).Name); 
					// The CreateReply hook adds nodes only to this action's validation context.
					AddValidationNodesForCreateReply();
					
					bool hasFailedValidation = !Model.Validate();
					
					if(!hasFailedValidation)
					{
						foreach(INode node in validationContext.Nodes)
						{
							bool nodeValidationPassed = node.Validate();
							if(!nodeValidationPassed && node.ValidationMessages != null)
							{
								hasFailedValidation = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						
						Model.IsValid = !(hasFailedValidation);
					}
				}
			}

			if (Model.IsValid)
			{
				ActionResult result = new EmptyResult();
				// Insufficient credits add a message. The view is rendered only for non-Ajax
				// requests.
				if (HasCreditsToPerformAction("OpportunityBudgetEdit.CreateReply"))
				{
					if (ExecuteBeforeActionMetaAction("CreateReply"))
					{
						// Overrides decide what the reply does. The default only re-renders the
						// edit view.
						result = CreateReplyInternal(frmData);
						ExecuteAfterActionMetaAction("CreateReply");
					
						if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunityBudgetEdit.CreateReply", "OpportunityBudgetEdit", "BusinessLine");
					}
					else
						{
							AddExecuteBeforeActionFailedMessage("CreateReply");
							if (!(Request.IsAjaxRequest()))
							{
								InitializeElements();
								result = View(ViewName, Model);
							}
						}
				}
				else
				{
					AddCreditsInsufficientMessage();
						if (!(Request.IsAjaxRequest()))
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
				}
				return result;
			}
			
			if (Request.IsAjaxRequest())
				return new EmptyResult();
			
			InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// With no override, CreateReply behaves like a validated refresh of the edit view.
		/// </summary>
		protected virtual ActionResult CreateReplyInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty by default. Nodes added here are validated only for CreateReply.
		/// </summary>
		protected virtual void AddValidationNodesForCreateReply ()
		{
		}

        
	}
}
