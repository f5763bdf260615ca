/*
 * Copies the data from an init response message into the controller's edit model, one field at a
 * time, and then calls a post-fill hook. Each field is written only when the response actually
 * carries it: reference values must be non-null, nullable values must have a value, and
 * collections must be non-null with at least one item. Composite values go through the Transform
 * methods of the procedure-profile, tendering, tendering-support and procedure-team adapters,
 * which receive both the model's current value and the response value. Simple values are assigned
 * directly. Every written field then has its OriginalValue set from its new Value.
 * OnAfterFillModel runs last, after the whole model is filled.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Messages;
	using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
	using AlneDex.BLTemplate.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Community.ReferenceData.Models;
	using AlneDex.DataSheetManager;
	using AlneDex.DataSheetManager.Contracts;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	
	///<summary>
	///	Generated base class for ComparativeEvaluationEditControllerBase
	///</summary>
	public abstract partial class ComparativeEvaluationEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeEvaluationEditModel >
	{
		
		/// <summary>
		/// Updates the targets from the specified source (Init).
		/// </summary>
		/// <param name="resp">The response.</param>
		protected virtual void FillModel(InitComparativeEvaluationEditModelResponseMessage resp)
		{
			// current step
			if (resp.CurrentStep != null) 
			{ 
				// The adapter gets the model's existing value as well as the response data, and
				// its result becomes the new Value. OriginalValue is then read back from Value, so
				// the pair starts out equal for this field; the same two-step pattern repeats for
				// every field below.
				Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, resp.CurrentStep) ;
				Model.CurrentStep.OriginalValue = Model.CurrentStep.Value ;
			}

			// current evaluation
			if (resp.CurrentEvaluation != null) 
			{ 
				Model.CurrentEvaluation.Value = TenderingModelsAdapter.Transform(Model.CurrentEvaluation.Value, resp.CurrentEvaluation) ;
				Model.CurrentEvaluation.OriginalValue = Model.CurrentEvaluation.Value ;
			}

			// option suppliers
			if (resp.SuppliersOptions != null && resp.SuppliersOptions.Count > 0)
			{ 
				// Collections also need Count > 0. For example, if the response has
				// SuppliersOptions with zero items, the model's supplier options keep whatever
				// they held before rather than being emptied.
				Model.SuppliersOptions.Value = TenderingModelsAdapter.Transform(Model.SuppliersOptions.Value, resp.SuppliersOptions);
				Model.SuppliersOptions.OriginalValue = Model.SuppliersOptions.Value;
			}

			// filtered supplier list
			if (resp.SuppliersOptionsFiltered != null && resp.SuppliersOptionsFiltered.Count > 0)
			{ 
				Model.SuppliersOptionsFiltered.Value = TenderingModelsAdapter.Transform(Model.SuppliersOptionsFiltered.Value, resp.SuppliersOptionsFiltered);
				Model.SuppliersOptionsFiltered.OriginalValue = Model.SuppliersOptionsFiltered.Value;
			}

			// all procedure lots
			if (resp.Lots != null && resp.Lots.Count > 0)
			{ 
				Model.Lots.Value = TenderingModelsAdapter.Transform(Model.Lots.Value, resp.Lots);
				Model.Lots.OriginalValue = Model.Lots.Value;
			}

			// supplier business card name
			if (resp.SupplierBusinessCardName != null)
			{ 
				// Plain strings and identifiers are assigned as-is, without an adapter; a null in
				// the response leaves the model's current value untouched.
				Model.SupplierBusinessCardName.Value = resp.SupplierBusinessCardName ;
				Model.SupplierBusinessCardName.OriginalValue = Model.SupplierBusinessCardName.Value ;
			}

			// flag for showing supplier options
			if (resp.ShowSupplierOptions.HasValue)
			{ 
				// The response value is nullable and is checked with HasValue. When it is null,
				// the flag in the model keeps its earlier value, so a missing flag never resets it
				// to false.
				Model.ShowSupplierOptions.Value = resp.ShowSupplierOptions ;
				Model.ShowSupplierOptions.OriginalValue = Model.ShowSupplierOptions.Value ;
			}

			// evaluation configuration id
			if (resp.EvaluationConfigId.HasValue)
			{ 
				Model.EvaluationConfigId.Value = resp.EvaluationConfigId ;
				Model.EvaluationConfigId.OriginalValue = Model.EvaluationConfigId.Value ;
			}

			// current evaluation items
			if (resp.Evaluations != null && resp.Evaluations.Count > 0)
			{ 
				// Evaluation items go through the tendering-support adapter, unlike suppliers and
				// lots above, which use the tendering adapter.
				Model.Evaluations.Value = TenderingSupportModelsAdapter.Transform(Model.Evaluations.Value, resp.Evaluations);
				Model.Evaluations.OriginalValue = Model.Evaluations.Value;
			}

			// show graphs
			if (resp.ShowGraphs.HasValue)
			{ 
				Model.ShowGraphs.Value = resp.ShowGraphs ;
				Model.ShowGraphs.OriginalValue = Model.ShowGraphs.Value ;
			}

			// input in edition
			if (resp.InputInEdition != null) 
			{ 
				Model.InputInEdition.Value = TenderingSupportModelsAdapter.Transform(Model.InputInEdition.Value, resp.InputInEdition) ;
				Model.InputInEdition.OriginalValue = Model.InputInEdition.Value ;
			}

			// selected evaluation grid scale
			if (resp.CurrentScale != null) 
			{ 
				Model.CurrentScale.Value = TenderingSupportModelsAdapter.Transform(Model.CurrentScale.Value, resp.CurrentScale) ;
				Model.CurrentScale.OriginalValue = Model.CurrentScale.Value ;
			}

			// evaluation sheet unique identifier
			if (resp.EvaluationSheetUniqueIdentifier != null)
			{ 
				Model.EvaluationSheetUniqueIdentifier.Value = resp.EvaluationSheetUniqueIdentifier ;
				Model.EvaluationSheetUniqueIdentifier.OriginalValue = Model.EvaluationSheetUniqueIdentifier.Value ;
			}

			// Gets or sets a value of the SelectLotEnabled
			if (resp.SelectLotEnabled.HasValue)
			{ 
				Model.SelectLotEnabled.Value = resp.SelectLotEnabled ;
				Model.SelectLotEnabled.OriginalValue = Model.SelectLotEnabled.Value ;
			}

			// self qualification results for selected supplier
			if (resp.QualificationItemResults != null && resp.QualificationItemResults.Count > 0)
			{ 
				// This uses the same non-empty rule as the other collections, so a supplier with
				// no self-qualification results leaves the model's previous results in place.
				Model.QualificationItemResults.Value = TenderingModelsAdapter.Transform(Model.QualificationItemResults.Value, resp.QualificationItemResults);
				Model.QualificationItemResults.OriginalValue = Model.QualificationItemResults.Value;
			}

			// Gets or sets a sequential collection of evaluation positions
			if (resp.RankPositions != null && resp.RankPositions.Count > 0)
			{ 
				// Unlike the adapter-based collections, this always builds a fresh tree node and
				// does not pass the existing model value anywhere. OriginalValue is assigned here,
				// right after the empty node is created and before any children are added.
				Model.RankPositions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode>();
				Model.RankPositions.OriginalValue = Model.RankPositions.Value;
				// The loop adds one Int32ValueNode child per response item, in the order Items
				// yields them. For example, items 3, 1, 2 produce three children holding 3, 1 and
				// 2 in that order.
				foreach (var rep in resp.RankPositions.Items)
				{
					Model.RankPositions.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode(rep));
				}
			}

			// evaluation form columns
			if (resp.EvaluationConfigItems != null && resp.EvaluationConfigItems.Count > 0)
			{ 
				// The evaluation form columns use the same pattern as the other adapter-mapped
				// collections; an empty list leaves the model's existing columns unchanged.
				Model.EvaluationConfigItems.Value = TenderingModelsAdapter.Transform(Model.EvaluationConfigItems.Value, resp.EvaluationConfigItems);
				Model.EvaluationConfigItems.OriginalValue = Model.EvaluationConfigItems.Value;
			}

			// evaluation method
			if (resp.EvaluationMethod.HasValue)
			{ 
				Model.EvaluationMethod.Value = resp.EvaluationMethod ;
				Model.EvaluationMethod.OriginalValue = Model.EvaluationMethod.Value ;
			}

			// task approval model
			if (resp.TaskApprovalModelKey != null)
			{ 
				// These identifiers, names and postback arguments are stored as given; null checks
				// alone decide whether each one is copied.
				Model.TaskApprovalModelKey.Value = resp.TaskApprovalModelKey ;
				Model.TaskApprovalModelKey.OriginalValue = Model.TaskApprovalModelKey.Value ;
			}

			// Popup task owners validation
			if (resp.TaskOwnersValidation.HasValue)
			{ 
				Model.TaskOwnersValidation.Value = resp.TaskOwnersValidation ;
				Model.TaskOwnersValidation.OriginalValue = Model.TaskOwnersValidation.Value ;
			}

			// Approval workflow unique identifier
			if (resp.ApprovalWorkflowUniqueIdentifier != null)
			{ 
				Model.ApprovalWorkflowUniqueIdentifier.Value = resp.ApprovalWorkflowUniqueIdentifier ;
				Model.ApprovalWorkflowUniqueIdentifier.OriginalValue = Model.ApprovalWorkflowUniqueIdentifier.Value ;
			}

			// history tracking event source name
			if (resp.ProcedureHookName != null)
			{ 
				Model.ProcedureHookName.Value = resp.ProcedureHookName ;
				Model.ProcedureHookName.OriginalValue = Model.ProcedureHookName.Value ;
			}

			// Document type
			if (resp.DocumentType != null)
			{ 
				Model.DocumentType.Value = resp.DocumentType ;
				Model.DocumentType.OriginalValue = Model.DocumentType.Value ;
			}

			// Arguments for 'Change doc state' post back for Save & Submit action
			if (resp.ChangeDocStatePostbackArguments != null)
			{ 
				Model.ChangeDocStatePostbackArguments.Value = resp.ChangeDocStatePostbackArguments ;
				Model.ChangeDocStatePostbackArguments.OriginalValue = Model.ChangeDocStatePostbackArguments.Value ;
			}

			// Resume callback action
			if (resp.CallbackAction != null)
			{ 
				Model.CallbackAction.Value = resp.CallbackAction ;
				Model.CallbackAction.OriginalValue = Model.CallbackAction.Value ;
			}

			// Gets or sets a procedure profile instance identifier
			if (resp.PPIId.HasValue)
			{ 
				Model.PPIId.Value = resp.PPIId ;
				Model.PPIId.OriginalValue = Model.PPIId.Value ;
			}

			// Gets or sets a procedure team
			if (resp.Team != null) 
			{ 
				// The procedure team uses the procedure-team adapter, which also receives the
				// model's current team value.
				Model.Team.Value = ProcedureTeamsModelsAdapter.Transform(Model.Team.Value, resp.Team) ;
				Model.Team.OriginalValue = Model.Team.Value ;
			}

			// Gets or sets a currency code
			if (resp.CurrencyCode != null)
			{ 
				Model.CurrencyCode.Value = resp.CurrencyCode ;
				Model.CurrencyCode.OriginalValue = Model.CurrencyCode.Value ;
			}

			// Gets or sets a currency decimal places
			if (resp.TotalsDecimalPlaces.HasValue)
			{ 
				// The number of decimal places is copied only when present. When it is absent, the
				// model keeps any previously set precision.
				Model.TotalsDecimalPlaces.Value = resp.TotalsDecimalPlaces ;
				Model.TotalsDecimalPlaces.OriginalValue = Model.TotalsDecimalPlaces.Value ;
			}

			// Flag for displaying the popup for evaluation in procedure profile inbox commands
			if (resp.HasAssessmentInProcedureInbox.HasValue)
			{ 
				Model.HasAssessmentInProcedureInbox.Value = resp.HasAssessmentInProcedureInbox ;
				Model.HasAssessmentInProcedureInbox.OriginalValue = Model.HasAssessmentInProcedureInbox.Value ;
			}

			// Flag for creating dynamic evaluation items (criterion)
			if (resp.IsDynamicEvaluation.HasValue)
			{ 
				// This is the last field. The order of the assignments above does not matter to
				// each other, because every field reads only its own response value.
				Model.IsDynamicEvaluation.Value = resp.IsDynamicEvaluation ;
				Model.IsDynamicEvaluation.OriginalValue = Model.IsDynamicEvaluation.Value ;
			}

			// The hook runs after every field has been processed, including when the response
			// filled none of them, so derived logic there can rely on the model being fully
			// populated from this response.
			this.OnAfterFillModel();
		}
	}
}
