/*
 * Copies the data of an InitEvaluationSystemEditModelResponseMessage into the edit model's
 * properties, one response member at a time. Each target property has a Value and an
 * OriginalValue, and each branch sets both, so the copied data becomes the current value and the
 * baseline at once. A member that is null, or a list that is empty, skips its branch, and the
 * model keeps whatever that property held before. Lists go through one of several adapter
 * Transform methods, selection lists are rebuilt as trees of Int64ValueNode, and plain values are
 * copied as they are. OnAfterFillModel runs last, once every branch has been tried.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using System.Linq.Expressions;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
	{
		/// <summary>
		/// Called with a response that must not be null, because its members are read with no check
		/// on resp itself and a null argument throws NullReferenceException at the first test.
		/// Model and each of its property wrappers must already exist, since their Value and
		/// OriginalValue are assigned directly. Being virtual, a subclass can replace the whole
		/// copy or call it and then adjust the result.
		/// </summary>
		protected virtual void FillModel(InitEvaluationSystemEditModelResponseMessage resp)
		{
			// Single objects are guarded only against null. Any non-null object, even one with
			// empty content, replaces the current model value.
			if(resp.CurrentEvalSystem != null)
			{
				// Transform receives the current model value as well as the response object, and
				// whatever it returns is stored as the new Value. This adapter handles the
				// evaluation system, variables, scales, weighting models, matrices, criteria,
				// teams and tie-breaking rules. Other branches pass other data families to other
				// adapters.
				Model.CurrentEvalSystem.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.CurrentEvalSystem.Value, resp.CurrentEvalSystem);
				// OriginalValue is read back from Value right after the assignment, so both start
				// from the same result. A later comparison of the two sees no change for this
				// property until the user edits it.
				Model.CurrentEvalSystem.OriginalValue = Model.CurrentEvalSystem.Value;
			}

			// A list must be non-null and hold at least one entry. With Count 0 the branch is
			// skipped, so an empty list in the response never clears a list the model already
			// holds.
			if(resp.States != null && resp.States.Count > 0)
			{
				// States go through the common-library adapter rather than the tendering-support
				// one, so their model type follows that adapter's overloads.
				Model.States.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.States.Value, resp.States);
				Model.States.OriginalValue = Model.States.Value;
			}

			if(resp.Variables != null && resp.Variables.Count > 0)
			{
				Model.Variables.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.Variables.Value, resp.Variables);
				Model.Variables.OriginalValue = Model.Variables.Value;
			}

			if(resp.FunctionVariables != null && resp.FunctionVariables.Count > 0)
			{
				Model.FunctionVariables.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.FunctionVariables.Value, resp.FunctionVariables);
				Model.FunctionVariables.OriginalValue = Model.FunctionVariables.Value;
			}

			if(resp.SelectedVariables != null && resp.SelectedVariables.Count > 0)
			{
				// A selection is rebuilt from nothing rather than merged. A new empty root
				// replaces any earlier tree, and OriginalValue is taken from that root before any
				// child is added.
				Model.SelectedVariables.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
				Model.SelectedVariables.OriginalValue = Model.SelectedVariables.Value;

				// The guard checks Count but the loop walks Items, so each entry of Items becomes
				// one child.
				foreach (var node in resp.SelectedVariables.Items)
				{
					// Each item is wrapped in its own Int64ValueNode and appended under the root
					// in enumeration order. For example, items 10, 20 and 30 give a root with
					// three children holding 10, 20 and 30. A response with Count 0 skips the
					// block and leaves the previous tree in place.
					Model.SelectedVariables.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(node));
				}
			}

			if(resp.VariableInEdition != null)
			{
				Model.VariableInEdition.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.VariableInEdition.Value, resp.VariableInEdition);
				Model.VariableInEdition.OriginalValue = Model.VariableInEdition.Value;
			}

			if(resp.VariableDataTypes != null && resp.VariableDataTypes.Count > 0)
			{
				Model.VariableDataTypes.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.VariableDataTypes.Value, resp.VariableDataTypes);
				Model.VariableDataTypes.OriginalValue = Model.VariableDataTypes.Value;
			}

			if(resp.ValueAssignmentTypes != null && resp.ValueAssignmentTypes.Count > 0)
			{
				Model.ValueAssignmentTypes.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.ValueAssignmentTypes.Value, resp.ValueAssignmentTypes);
				Model.ValueAssignmentTypes.OriginalValue = Model.ValueAssignmentTypes.Value;
			}

			if(resp.Scales != null && resp.Scales.Count > 0)
			{
				Model.Scales.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.Scales.Value, resp.Scales);
				Model.Scales.OriginalValue = Model.Scales.Value;
			}

			if(resp.SelectedScales != null && resp.SelectedScales.Count > 0)
			{
				// Scale selections follow the same rebuild pattern as the variable selection: a
				// fresh root, OriginalValue taken from it, then one child per item.
				Model.SelectedScales.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
				Model.SelectedScales.OriginalValue = Model.SelectedScales.Value;

				foreach (var node in resp.SelectedScales.Items)
				{
					Model.SelectedScales.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(node));
				}
			}

			if(resp.CurrentCurrency != null)
			{
				// The currency goes through the reference-data core adapter, the only branch that
				// uses it.
				Model.CurrentCurrency.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.CurrentCurrency.Value, resp.CurrentCurrency);
				Model.CurrentCurrency.OriginalValue = Model.CurrentCurrency.Value;
			}

			if(resp.ScaleInEdition != null)
			{
				Model.ScaleInEdition.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.ScaleInEdition.Value, resp.ScaleInEdition);
				Model.ScaleInEdition.OriginalValue = Model.ScaleInEdition.Value;
			}

			if(resp.InputTypes != null && resp.InputTypes.Count > 0)
			{
				Model.InputTypes.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.InputTypes.Value, resp.InputTypes);
				Model.InputTypes.OriginalValue = Model.InputTypes.Value;
			}

			if(resp.ScaleDefinitionTypes != null && resp.ScaleDefinitionTypes.Count > 0)
			{
				Model.ScaleDefinitionTypes.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.ScaleDefinitionTypes.Value, resp.ScaleDefinitionTypes);
				Model.ScaleDefinitionTypes.OriginalValue = Model.ScaleDefinitionTypes.Value;
			}

			if(resp.BoundaryDefinitionTypes != null && resp.BoundaryDefinitionTypes.Count > 0)
			{
				Model.BoundaryDefinitionTypes.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.BoundaryDefinitionTypes.Value, resp.BoundaryDefinitionTypes);
				Model.BoundaryDefinitionTypes.OriginalValue = Model.BoundaryDefinitionTypes.Value;
			}

			if(resp.ScoreDefinitionTypes != null && resp.ScoreDefinitionTypes.Count > 0)
			{
				Model.ScoreDefinitionTypes.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.ScoreDefinitionTypes.Value, resp.ScoreDefinitionTypes);
				Model.ScoreDefinitionTypes.OriginalValue = Model.ScoreDefinitionTypes.Value;
			}

			if(resp.WeightingModels != null && resp.WeightingModels.Count > 0)
			{
				Model.WeightingModels.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.WeightingModels.Value, resp.WeightingModels);
				Model.WeightingModels.OriginalValue = Model.WeightingModels.Value;
			}

			if(resp.SelectedWeightingModels != null && resp.SelectedWeightingModels.Count > 0)
			{
				// Weighting-model selections are rebuilt the same way, so sending even one
				// selected id replaces the whole previous selection.
				Model.SelectedWeightingModels.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
				Model.SelectedWeightingModels.OriginalValue = Model.SelectedWeightingModels.Value;

				foreach (var node in resp.SelectedWeightingModels.Items)
				{
					Model.SelectedWeightingModels.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(node));
				}
			}

			if(resp.WeightingModelInEdition != null)
			{
				Model.WeightingModelInEdition.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.WeightingModelInEdition.Value, resp.WeightingModelInEdition);
				Model.WeightingModelInEdition.OriginalValue = Model.WeightingModelInEdition.Value;
			}

			if(resp.EvaluationMatrix != null && resp.EvaluationMatrix.Count > 0)
			{
				Model.EvaluationMatrix.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.EvaluationMatrix.Value, resp.EvaluationMatrix);
				Model.EvaluationMatrix.OriginalValue = Model.EvaluationMatrix.Value;
			}

			if(resp.SelectedEvaluationMatrix != null && resp.SelectedEvaluationMatrix.Count > 0)
			{
				// Matrix selections are rebuilt the same way as the other selections. An empty or
				// null list keeps the matrix selection already in the model.
				Model.SelectedEvaluationMatrix.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
				Model.SelectedEvaluationMatrix.OriginalValue = Model.SelectedEvaluationMatrix.Value;

				foreach (var node in resp.SelectedEvaluationMatrix.Items)
				{
					Model.SelectedEvaluationMatrix.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(node));
				}
			}

			if(resp.EvaluationMatrixInEdition != null)
			{
				Model.EvaluationMatrixInEdition.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.EvaluationMatrixInEdition.Value, resp.EvaluationMatrixInEdition);
				Model.EvaluationMatrixInEdition.OriginalValue = Model.EvaluationMatrixInEdition.Value;
			}

			if(resp.Criteria != null && resp.Criteria.Count > 0)
			{
				Model.Criteria.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.Criteria.Value, resp.Criteria);
				Model.Criteria.OriginalValue = Model.Criteria.Value;
			}

			if(resp.TemplateSharingTypes != null && resp.TemplateSharingTypes.Count > 0)
			{
				// Template sharing types, like States, go through the common-library adapter.
				Model.TemplateSharingTypes.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.TemplateSharingTypes.Value, resp.TemplateSharingTypes);
				Model.TemplateSharingTypes.OriginalValue = Model.TemplateSharingTypes.Value;
			}

			if(resp.CriteriaInputTypes != null && resp.CriteriaInputTypes.Count > 0)
			{
				Model.CriteriaInputTypes.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.CriteriaInputTypes.Value, resp.CriteriaInputTypes);
				Model.CriteriaInputTypes.OriginalValue = Model.CriteriaInputTypes.Value;
			}

			if(resp.FoundEvalTeams != null && resp.FoundEvalTeams.Count > 0)
			{
				Model.FoundEvalTeams.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.FoundEvalTeams.Value, resp.FoundEvalTeams);
				Model.FoundEvalTeams.OriginalValue = Model.FoundEvalTeams.Value;
			}


			// Plain values such as this name are copied without any adapter. For strings, the
			// guard tests only for null, so an empty string is still copied over the current
			// value.
			if (resp.SelectedEvalSystemName != null)
			{
				Model.SelectedEvalSystemName.Value = resp.SelectedEvalSystemName;
				Model.SelectedEvalSystemName.OriginalValue = Model.SelectedEvalSystemName.Value;
			}

			if(resp.FoundEvaluationSystems != null && resp.FoundEvaluationSystems.Count > 0)
			{
				Model.FoundEvaluationSystems.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.FoundEvaluationSystems.Value, resp.FoundEvaluationSystems);
				Model.FoundEvaluationSystems.OriginalValue = Model.FoundEvaluationSystems.Value;
			}
			
			// Nullable flags are tested with HasValue, and the nullable itself, not its unwrapped
			// bool, is stored. A false value therefore still overwrites the model, while an absent
			// value leaves the model flag unchanged.
			if(resp.DisplayEvaluationSystemRow.HasValue)
			{
				Model.DisplayEvaluationSystemRow.Value = resp.DisplayEvaluationSystemRow;
				Model.DisplayEvaluationSystemRow.OriginalValue = Model.DisplayEvaluationSystemRow.Value;
			}

			if(resp.TieBreakingRuleInEdition != null)
			{
				Model.TieBreakingRuleInEdition.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.TieBreakingRuleInEdition.Value, resp.TieBreakingRuleInEdition);
				Model.TieBreakingRuleInEdition.OriginalValue = Model.TieBreakingRuleInEdition.Value;
			}

			if(resp.TieBreakingRules != null && resp.TieBreakingRules.Count > 0)
			{
				Model.TieBreakingRules.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.TieBreakingRules.Value, resp.TieBreakingRules);
				Model.TieBreakingRules.OriginalValue = Model.TieBreakingRules.Value;
			}

			if(resp.TieBreakingRulesTypes != null && resp.TieBreakingRulesTypes.Count > 0)
			{
				Model.TieBreakingRulesTypes.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.TieBreakingRulesTypes.Value, resp.TieBreakingRulesTypes);
				Model.TieBreakingRulesTypes.OriginalValue = Model.TieBreakingRulesTypes.Value;
			}

			if(resp.SelectedRules != null && resp.SelectedRules.Count > 0)
			{
				// Rule selections are rebuilt the same way as the other Int64ValueNode trees.
				Model.SelectedRules.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
				Model.SelectedRules.OriginalValue = Model.SelectedRules.Value;

				foreach (var node in resp.SelectedRules.Items)
				{
					Model.SelectedRules.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(node));
				}
			}

			// ReportCreated follows the same HasValue rule as DisplayEvaluationSystemRow, so only
			// an absent value keeps the earlier model state.
			if(resp.ReportCreated.HasValue)
			{
				Model.ReportCreated.Value = resp.ReportCreated;
				Model.ReportCreated.OriginalValue = Model.ReportCreated.Value;
			}

			if(resp.ReportCatalogs != null && resp.ReportCatalogs.Count > 0)
			{
				// Report catalogs and the report template go through the office adapter, and the
				// report document goes through the documents adapter below.
				Model.ReportCatalogs.Value = AlneDex.Mvc.Marketplace.Office.Models.OfficeModelsAdapter.Transform(Model.ReportCatalogs.Value, resp.ReportCatalogs);
				Model.ReportCatalogs.OriginalValue = Model.ReportCatalogs.Value;
			}

			if(resp.ReportTemplate != null)
			{
				Model.ReportTemplate.Value = AlneDex.Mvc.Marketplace.Office.Models.OfficeModelsAdapter.Transform(Model.ReportTemplate.Value, resp.ReportTemplate);
				Model.ReportTemplate.OriginalValue = Model.ReportTemplate.Value;
			}

			if(resp.ReportDocument != null && resp.ReportDocument.Count > 0)
			{
				// The report document is a list, so it is guarded by Count, unlike the single
				// ReportTemplate object above it.
				Model.ReportDocument.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(Model.ReportDocument.Value, resp.ReportDocument);
				Model.ReportDocument.OriginalValue = Model.ReportDocument.Value;
			}

			if (resp.ReportDocumentURI != null)
			{
				Model.ReportDocumentURI.Value = resp.ReportDocumentURI;
				Model.ReportDocumentURI.OriginalValue = Model.ReportDocumentURI.Value;
			}


			if (resp.SignatureType != null)
			{
				Model.SignatureType.Value = resp.SignatureType;
				Model.SignatureType.OriginalValue = Model.SignatureType.Value;
			}

			// CreateDefaultOwners is compared with null rather than tested with HasValue. Its
			// value is copied whenever the response carries one, like the other directly copied
			// members.
			if(resp.CreateDefaultOwners != null)
			{
				Model.CreateDefaultOwners.Value = resp.CreateDefaultOwners;
				Model.CreateDefaultOwners.OriginalValue = Model.CreateDefaultOwners.Value;
			}

			// The owner codes and owner types are assigned as whole values with no adapter. The
			// model takes whatever the response holds, and its entries are not checked or
			// filtered.
			if (resp.CustomOwnerCodes != null)
			{
				Model.CustomOwnerCodes.Value = resp.CustomOwnerCodes;
				Model.CustomOwnerCodes.OriginalValue = Model.CustomOwnerCodes.Value;
			}

			if (resp.CustomOwnerTypes != null)
			{
				Model.CustomOwnerTypes.Value = resp.CustomOwnerTypes;
				Model.CustomOwnerTypes.OriginalValue = Model.CustomOwnerTypes.Value;
			}

			if(resp.SelectedFunction != null)
			{
				// The selected function is a single object, so it needs only the null guard before
				// Transform.
				Model.SelectedFunction.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.SelectedFunction.Value, resp.SelectedFunction);
				Model.SelectedFunction.OriginalValue = Model.SelectedFunction.Value;
			}

			if (resp.VariableMultiLanguageSelected != null)
			{
				Model.VariableMultiLanguageSelected.Value = resp.VariableMultiLanguageSelected;
				Model.VariableMultiLanguageSelected.OriginalValue = Model.VariableMultiLanguageSelected.Value;
			}

			if (resp.ProcessCodeBuyer != null)
			{
				Model.ProcessCodeBuyer.Value = resp.ProcessCodeBuyer;
				Model.ProcessCodeBuyer.OriginalValue = Model.ProcessCodeBuyer.Value;
			}

			if (resp.ProcessCodeSupplier != null)
			{
				Model.ProcessCodeSupplier.Value = resp.ProcessCodeSupplier;
				Model.ProcessCodeSupplier.OriginalValue = Model.ProcessCodeSupplier.Value;
			}

			if(resp.CurrentPortalMarkets != null && resp.CurrentPortalMarkets.Count > 0)
			{
				// Market lists go through the references adapter. Both current and associated
				// markets must be non-empty to replace what the model already holds.
				Model.CurrentPortalMarkets.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.CurrentPortalMarkets.Value, resp.CurrentPortalMarkets);
				Model.CurrentPortalMarkets.OriginalValue = Model.CurrentPortalMarkets.Value;
			}

			if(resp.AssociatedMarkets != null && resp.AssociatedMarkets.Count > 0)
			{
				Model.AssociatedMarkets.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.AssociatedMarkets.Value, resp.AssociatedMarkets);
				Model.AssociatedMarkets.OriginalValue = Model.AssociatedMarkets.Value;
			}

			// The already-associated codes and the code to remove are guarded only against null
			// and copied as they are, so an empty collection or empty string is still applied.
			if (resp.AlreadyAssociatedMarketsCodes != null)
			{
				Model.AlreadyAssociatedMarketsCodes.Value = resp.AlreadyAssociatedMarketsCodes;
				Model.AlreadyAssociatedMarketsCodes.OriginalValue = Model.AlreadyAssociatedMarketsCodes.Value;
			}

			if (resp.AssociatedMarketCodeToRemove != null)
			{
				Model.AssociatedMarketCodeToRemove.Value = resp.AssociatedMarketCodeToRemove;
				Model.AssociatedMarketCodeToRemove.OriginalValue = Model.AssociatedMarketCodeToRemove.Value;
			}


			// Runs after every branch, including when none of them matched. An override therefore
			// sees the model in its final filled state, with Value and OriginalValue in step for
			// every property that was copied.
			OnAfterFillModel();
		}
	}
}
