/*
 * Copies the business layer's init response for the comparative analysis edit screen into the
 * controller's Model, one property at a time. Each model property has a Value and an
 * OriginalValue. Each branch sets Value from the response and then sets OriginalValue to that
 * Value, so the freshly loaded state becomes the baseline. Scalar parts are copied directly, while
 * nested objects and collections go to an adapter's Transform method together with the model's
 * current value. Most properties are guarded, so a null reference or an empty collection in the
 * response leaves the existing model values untouched. After every property is handled,
 * OnAfterFillModel runs as the last step.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using BusinessLayer = AlneDex.BLTemplate.Services.Contracts.Tendering;
	using Enums = AlneDex.BLTemplate.Services.Contracts.Tendering.Enums;
	
	public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
	{
		/// <summary>
		/// Method used to transform a business layer response message into the model.
		/// </summary>
		/// <param name="resp">The business layer response.</param>
		protected virtual void FillModel(BusinessLayer.InitComparativeAnalysisEditModelResponseMessage resp)
		{
			// A null here means the response carries nothing for this property, and the whole
			// block is skipped. Neither Value nor OriginalValue changes, so whatever the model
			// already held survives. The same guard repeats for the other nullable parts below, so
			// a null in the response never reaches the model through these branches.
			if (resp.DisplayFenlalioTrust != null)
			{
				Model.DisplayFenlalioTrust.Value = resp.DisplayFenlalioTrust;
				// The baseline is read back from Value rather than taken from resp directly.
				// OriginalValue therefore matches what the Value property returns after
				// assignment, even if its setter or getter alters what was passed in.
				Model.DisplayFenlalioTrust.OriginalValue = Model.DisplayFenlalioTrust.Value;
			}
			if (resp.CurrentStep != null)
			{
				// The adapter receives the model's current CurrentStep value along with the
				// response part, and its return value replaces Value. How the two inputs are
				// combined is decided inside ProcedureProfileModelsAdapter, not in this method.
				Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, resp.CurrentStep);
				Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
			}
			if (resp.CurrentAnalysis != null)
			{
				// CurrentAnalysis is a single nested object, so only a null check guards it. A
				// non-null response object is passed to TenderingModelsAdapter with the model's
				// current value, and the returned object becomes both Value and the baseline.
				Model.CurrentAnalysis.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentAnalysis.Value, resp.CurrentAnalysis);
				Model.CurrentAnalysis.OriginalValue = Model.CurrentAnalysis.Value;
			}
			// Unlike the guarded properties, AnalysisCreationFinished has no check, so the
			// response value always overwrites the model and its baseline. The same holds for
			// AwardsByArticle, ShowComparativeMap, NumberOfItemsPerPage, AcceptComposedResult and
			// both decimal place counts further down.
			Model.AnalysisCreationFinished.Value = resp.AnalysisCreationFinished;
			Model.AnalysisCreationFinished.OriginalValue = Model.AnalysisCreationFinished.Value;
			if (resp.SelectedLotName != null)
			{
				Model.SelectedLotName.Value = resp.SelectedLotName;
				Model.SelectedLotName.OriginalValue = Model.SelectedLotName.Value;
			}
			if (resp.ShowExportableOnConnect != null)
			{
				Model.ShowExportableOnConnect.Value = resp.ShowExportableOnConnect;
				Model.ShowExportableOnConnect.OriginalValue = Model.ShowExportableOnConnect.Value;
			}
			if (resp.SupplierBusinessCardName != null)
			{
				Model.SupplierBusinessCardName.Value = resp.SupplierBusinessCardName;
				Model.SupplierBusinessCardName.OriginalValue = Model.SupplierBusinessCardName.Value;
			}
			if (resp.DisplayRankIcons != null)
			{
				Model.DisplayRankIcons.Value = resp.DisplayRankIcons;
				Model.DisplayRankIcons.OriginalValue = Model.DisplayRankIcons.Value;
			}
			// Collections need both tests: a null collection and one whose Count is zero are
			// treated alike and skip the block. An empty selection in the response therefore does
			// not clear the model. For example, if Model.SelectedAnalysis already held two entries
			// and the response's Count is 0, those two entries remain.
			if (resp.SelectedAnalysis != null && resp.SelectedAnalysis.Count > 0)
			{
				// A new node tree is built instead of reusing the existing one, so entries from an
				// earlier value are not mixed with the new ones.
				Model.SelectedAnalysis.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				// The baseline is assigned before the loop, so OriginalValue takes whatever Value
				// holds at this moment. The children are then added afterwards through Value.
				Model.SelectedAnalysis.OriginalValue = Model.SelectedAnalysis.Value;
				// Each string in Items becomes one StringValueNode child, in enumeration order and
				// with no de-duplication. For example, Items A, A, B yields three children in that
				// order: A, A, B.
				foreach (var node in resp.SelectedAnalysis.Items)
				{
					this.Model.SelectedAnalysis.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(node));					
				}				
			}
			if (resp.RequestDescription != null)
			{
				Model.RequestDescription.Value = resp.RequestDescription;
				Model.RequestDescription.OriginalValue = Model.RequestDescription.Value;
			}
			if (resp.RequestReference != null)
			{
				Model.RequestReference.Value = resp.RequestReference;
				Model.RequestReference.OriginalValue = Model.RequestReference.Value;
			}
			if (resp.RequestName != null)
			{
				Model.RequestName.Value = resp.RequestName;
				Model.RequestName.OriginalValue = Model.RequestName.Value;
			}
			if (resp.RequestPublishingDate != null)
			{
				Model.RequestPublishingDate.Value = resp.RequestPublishingDate;
				Model.RequestPublishingDate.OriginalValue = Model.RequestPublishingDate.Value;
			}
			if (resp.RequestDeadlineDate != null)
			{
				Model.RequestDeadlineDate.Value = resp.RequestDeadlineDate;
				Model.RequestDeadlineDate.OriginalValue = Model.RequestDeadlineDate.Value;
			}
			if (resp.RequestExpectedAwardDate != null)
			{
				Model.RequestExpectedAwardDate.Value = resp.RequestExpectedAwardDate;
				Model.RequestExpectedAwardDate.OriginalValue = Model.RequestExpectedAwardDate.Value;
			}
			if (resp.RequestAllowAwardByItem != null)
			{
				Model.RequestAllowAwardByItem.Value = resp.RequestAllowAwardByItem;
				Model.RequestAllowAwardByItem.OriginalValue = Model.RequestAllowAwardByItem.Value;
			}
			// Options and OptionsToShow are filled independently from their own response
			// collections. An empty OptionsToShow does not fall back to Options; it only leaves
			// the model's OptionsToShow as it was.
			if (resp.Options != null && resp.Options.Count > 0)
			{
				Model.Options.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.Options.Value, resp.Options);
				Model.Options.OriginalValue = Model.Options.Value;
			}
			if (resp.OptionsToShow != null && resp.OptionsToShow.Count > 0)
			{
				Model.OptionsToShow.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.OptionsToShow.Value, resp.OptionsToShow);
				Model.OptionsToShow.OriginalValue = Model.OptionsToShow.Value;
			}
			if (resp.LotsToCompare != null && resp.LotsToCompare.Count > 0)
			{
				Model.LotsToCompare.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.LotsToCompare.Value, resp.LotsToCompare);
				Model.LotsToCompare.OriginalValue = Model.LotsToCompare.Value;
			}
			if (resp.SelectedLot != null)
			{
				Model.SelectedLot.Value = resp.SelectedLot;
				Model.SelectedLot.OriginalValue = Model.SelectedLot.Value;
			}
			if (resp.ProcedureProfileLabel != null)
			{
				Model.ProcedureProfileLabel.Value = resp.ProcedureProfileLabel;
				Model.ProcedureProfileLabel.OriginalValue = Model.ProcedureProfileLabel.Value;
			}
			if (resp.BuyerDossierUniqueIdentifier != null)
			{
				Model.BuyerDossierUniqueIdentifier.Value = resp.BuyerDossierUniqueIdentifier;
				Model.BuyerDossierUniqueIdentifier.OriginalValue = Model.BuyerDossierUniqueIdentifier.Value;
			}
			if (resp.BusinessOperationName != null)
			{
				Model.BusinessOperationName.Value = resp.BusinessOperationName;
				Model.BusinessOperationName.OriginalValue = Model.BusinessOperationName.Value;
			}
			// Decision levels follow the collection rule. An absent or empty list keeps the
			// model's existing levels, and only a non-empty one goes through
			// TenderingModelsAdapter.
			if (resp.ComparativeAnalysisDecisionLevels != null && resp.ComparativeAnalysisDecisionLevels.Count > 0)
			{
				Model.ComparativeAnalysisDecisionLevels.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.ComparativeAnalysisDecisionLevels.Value, resp.ComparativeAnalysisDecisionLevels);
				Model.ComparativeAnalysisDecisionLevels.OriginalValue = Model.ComparativeAnalysisDecisionLevels.Value;
			}
			if (resp.SupplierItemsBySupplier != null && resp.SupplierItemsBySupplier.Count > 0)
			{
				// TenderingModelsAdapter is called with many different argument types, so the
				// conversion that runs is picked by the compile-time types of the model value and
				// the response part. Changing either side's type changes which conversion runs.
				// This property uses TenderingSupportModelsAdapter instead, so the adapter class
				// must match the type of the response part.
				Model.SupplierItemsBySupplier.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.SupplierItemsBySupplier.Value, resp.SupplierItemsBySupplier);
				Model.SupplierItemsBySupplier.OriginalValue = Model.SupplierItemsBySupplier.Value;
			}
			if (resp.SuppliersFullSelection != null && resp.SuppliersFullSelection.Count > 0)
			{
				Model.SuppliersFullSelection.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.SuppliersFullSelection.Value, resp.SuppliersFullSelection);
				Model.SuppliersFullSelection.OriginalValue = Model.SuppliersFullSelection.Value;
			}
			if (resp.BuyerCode != null)
			{
				Model.BuyerCode.Value = resp.BuyerCode;
				Model.BuyerCode.OriginalValue = Model.BuyerCode.Value;
			}
			if (resp.CustomerCategoryCode != null)
			{
				Model.CustomerCategoryCode.Value = resp.CustomerCategoryCode;
				Model.CustomerCategoryCode.OriginalValue = Model.CustomerCategoryCode.Value;
			}
			if (resp.EvaluationsConnect != null && resp.EvaluationsConnect.Count > 0)
			{
				Model.EvaluationsConnect.Value = AlneDex.Mvc.Marketplace.Fenlalioconnect.Models.FenlalioconnectModelsAdapter.Transform(Model.EvaluationsConnect.Value, resp.EvaluationsConnect);
				Model.EvaluationsConnect.OriginalValue = Model.EvaluationsConnect.Value;
			}
			Model.AwardsByArticle.Value = resp.AwardsByArticle;
			Model.AwardsByArticle.OriginalValue = Model.AwardsByArticle.Value;
			Model.ShowComparativeMap.Value = resp.ShowComparativeMap;
			Model.ShowComparativeMap.OriginalValue = Model.ShowComparativeMap.Value;
			if (resp.ComparisonMapCallbackParentModelKey != null)
			{
				Model.ComparisonMapCallbackParentModelKey.Value = resp.ComparisonMapCallbackParentModelKey;
				Model.ComparisonMapCallbackParentModelKey.OriginalValue = Model.ComparisonMapCallbackParentModelKey.Value;
			}
			// No range or sign check is made in this method. Whatever page size the response
			// holds, zero included, is stored unchanged and becomes the baseline.
			Model.NumberOfItemsPerPage.Value = resp.NumberOfItemsPerPage;
			Model.NumberOfItemsPerPage.OriginalValue = Model.NumberOfItemsPerPage.Value;
			if (resp.Currency != null)
			{
				// Currency is converted by the reference data adapter. The model's current
				// currency value is passed in alongside the response object, matching the pattern
				// used for the other nested parts.
				Model.Currency.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.Currency.Value, resp.Currency);
				Model.Currency.OriginalValue = Model.Currency.Value;
			}
			Model.AcceptComposedResult.Value = resp.AcceptComposedResult;
			Model.AcceptComposedResult.OriginalValue = Model.AcceptComposedResult.Value;
			if (resp.BusinessItemConfigName != null)
			{
				Model.BusinessItemConfigName.Value = resp.BusinessItemConfigName;
				Model.BusinessItemConfigName.OriginalValue = Model.BusinessItemConfigName.Value;
			}
			// Both decimal place counts are copied without validation or clamping, so the response
			// alone decides their range for anything that reads them from the model.
			Model.IntermediumDecimalPlaces.Value = resp.IntermediumDecimalPlaces;
			Model.IntermediumDecimalPlaces.OriginalValue = Model.IntermediumDecimalPlaces.Value;
			Model.TotalsDecimalPlaces.Value = resp.TotalsDecimalPlaces;
			Model.TotalsDecimalPlaces.OriginalValue = Model.TotalsDecimalPlaces.Value;
			if (resp.ShowAnalysisInformation != null)
			{
				Model.ShowAnalysisInformation.Value = resp.ShowAnalysisInformation;
				Model.ShowAnalysisInformation.OriginalValue = Model.ShowAnalysisInformation.Value;
			}
			if (resp.ShowOtherCriteriaInformation != null)
			{
				Model.ShowOtherCriteriaInformation.Value = resp.ShowOtherCriteriaInformation;
				Model.ShowOtherCriteriaInformation.OriginalValue = Model.ShowOtherCriteriaInformation.Value;
			}
			if (resp.ComparativeAnalysisState != null)
			{
				Model.ComparativeAnalysisState.Value = resp.ComparativeAnalysisState;
				Model.ComparativeAnalysisState.OriginalValue = Model.ComparativeAnalysisState.Value;
			}
			if (resp.RequestHasNoPriceLists != null)
			{
				Model.RequestHasNoPriceLists.Value = resp.RequestHasNoPriceLists;
				Model.RequestHasNoPriceLists.OriginalValue = Model.RequestHasNoPriceLists.Value;
			}
			if (resp.TaskApprovalModelKey != null)
			{
				Model.TaskApprovalModelKey.Value = resp.TaskApprovalModelKey;
				Model.TaskApprovalModelKey.OriginalValue = Model.TaskApprovalModelKey.Value;
			}
			// Budget groups use OpportunityBudgetModelsAdapter. As with the other lists, a zero
			// Count leaves any earlier BudgetGroupsToCompare value untouched rather than emptying
			// it.
			if (resp.BudgetGroupsToCompare != null && resp.BudgetGroupsToCompare.Count > 0)
			{
				Model.BudgetGroupsToCompare.Value = AlneDex.Mvc.Marketplace.OpportunityBudget.Models.OpportunityBudgetModelsAdapter.Transform(Model.BudgetGroupsToCompare.Value, resp.BudgetGroupsToCompare);
				Model.BudgetGroupsToCompare.OriginalValue = Model.BudgetGroupsToCompare.Value;
			}
			if (resp.IsBudgetComparativeAnalysis != null)
			{
				Model.IsBudgetComparativeAnalysis.Value = resp.IsBudgetComparativeAnalysis;
				Model.IsBudgetComparativeAnalysis.OriginalValue = Model.IsBudgetComparativeAnalysis.Value;
			}
			// SelectedBudgetGroup is rebuilt the same way as SelectedAnalysis: a new node tree, a
			// baseline taken before children are added, and one string node per item in order.
			if (resp.SelectedBudgetGroup != null && resp.SelectedBudgetGroup.Count > 0)
			{
				Model.SelectedBudgetGroup.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				Model.SelectedBudgetGroup.OriginalValue = Model.SelectedBudgetGroup.Value;
				foreach (var node in resp.SelectedBudgetGroup.Items)
				{
					this.Model.SelectedBudgetGroup.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(node));					
				}				
			}
			if (resp.BudgetName != null)
			{
				Model.BudgetName.Value = resp.BudgetName;
				Model.BudgetName.OriginalValue = Model.BudgetName.Value;
			}
			if (resp.IsBudgetGroupComparativeAnalysis != null)
			{
				Model.IsBudgetGroupComparativeAnalysis.Value = resp.IsBudgetGroupComparativeAnalysis;
				Model.IsBudgetGroupComparativeAnalysis.OriginalValue = Model.IsBudgetGroupComparativeAnalysis.Value;
			}
			// BudgetOptions and BudgetOptionsToShow mirror Options and OptionsToShow, each with
			// its own null and Count guard. One of them can be replaced while the other keeps its
			// earlier content.
			if (resp.BudgetOptions != null && resp.BudgetOptions.Count > 0)
			{
				Model.BudgetOptions.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.BudgetOptions.Value, resp.BudgetOptions);
				Model.BudgetOptions.OriginalValue = Model.BudgetOptions.Value;
			}
			if (resp.BudgetOptionsToShow != null && resp.BudgetOptionsToShow.Count > 0)
			{
				Model.BudgetOptionsToShow.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.BudgetOptionsToShow.Value, resp.BudgetOptionsToShow);
				Model.BudgetOptionsToShow.OriginalValue = Model.BudgetOptionsToShow.Value;
			}
			if (resp.ProcedureRequestIsFromConnect != null)
			{
				Model.ProcedureRequestIsFromConnect.Value = resp.ProcedureRequestIsFromConnect;
				Model.ProcedureRequestIsFromConnect.OriginalValue = Model.ProcedureRequestIsFromConnect.Value;
			}
			if (resp.HasAccessToConnect != null)
			{
				Model.HasAccessToConnect.Value = resp.HasAccessToConnect;
				Model.HasAccessToConnect.OriginalValue = Model.HasAccessToConnect.Value;
			}
			if (resp.ConnectSettings != null)
			{
				// ConnectSettings is a single object, so there is no Count test. Any non-null
				// settings object goes through CompaniesModelsAdapter together with the model's
				// current value.
				Model.ConnectSettings.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.ConnectSettings.Value, resp.ConnectSettings);
				Model.ConnectSettings.OriginalValue = Model.ConnectSettings.Value;
			}
			if (resp.UnitsOfMeasurementListCode != null)
			{
				Model.UnitsOfMeasurementListCode.Value = resp.UnitsOfMeasurementListCode;
				Model.UnitsOfMeasurementListCode.OriginalValue = Model.UnitsOfMeasurementListCode.Value;
			}
			if (resp.IsFromAwardView != null)
			{
				Model.IsFromAwardView.Value = resp.IsFromAwardView;
				Model.IsFromAwardView.OriginalValue = Model.IsFromAwardView.Value;
			}
			if (resp.AWUID != null)
			{
				Model.AWUID.Value = resp.AWUID;
				Model.AWUID.OriginalValue = Model.AWUID.Value;
			}
			if (resp.TaskOwnersValidation != null)
			{
				Model.TaskOwnersValidation.Value = resp.TaskOwnersValidation;
				Model.TaskOwnersValidation.OriginalValue = Model.TaskOwnersValidation.Value;
			}
			if (resp.ApprovalWorkflowUniqueIdentifier != null)
			{
				Model.ApprovalWorkflowUniqueIdentifier.Value = resp.ApprovalWorkflowUniqueIdentifier;
				Model.ApprovalWorkflowUniqueIdentifier.OriginalValue = Model.ApprovalWorkflowUniqueIdentifier.Value;
			}
			if (resp.ProcedureHookName != null)
			{
				Model.ProcedureHookName.Value = resp.ProcedureHookName;
				Model.ProcedureHookName.OriginalValue = Model.ProcedureHookName.Value;
			}
			if (resp.DocumentType != null)
			{
				Model.DocumentType.Value = resp.DocumentType;
				Model.DocumentType.OriginalValue = Model.DocumentType.Value;
			}
			if (resp.ChangeDocStatePostbackArguments != null)
			{
				Model.ChangeDocStatePostbackArguments.Value = resp.ChangeDocStatePostbackArguments;
				Model.ChangeDocStatePostbackArguments.OriginalValue = Model.ChangeDocStatePostbackArguments.Value;
			}
			if (resp.CallbackAction != null)
			{
				Model.CallbackAction.Value = resp.CallbackAction;
				Model.CallbackAction.OriginalValue = Model.CallbackAction.Value;
			}
			if (resp.PPIId != null)
			{
				Model.PPIId.Value = resp.PPIId;
				Model.PPIId.OriginalValue = Model.PPIId.Value;
			}
			if (resp.Team != null)
			{
				// Team follows the single-object rule: a null check only, then
				// ProcedureTeamsModelsAdapter turns the response part and the model's current Team
				// into the new Value.
				Model.Team.Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.Team.Value, resp.Team);
				Model.Team.OriginalValue = Model.Team.Value;
			}
			if (resp.HideEditMap != null)
			{
				Model.HideEditMap.Value = resp.HideEditMap;
				Model.HideEditMap.OriginalValue = Model.HideEditMap.Value;
			}
			if (resp.IsMapInEdition != null)
			{
				Model.IsMapInEdition.Value = resp.IsMapInEdition;
				Model.IsMapInEdition.OriginalValue = Model.IsMapInEdition.Value;
			}
			if (resp.AnalysisCommentsInserted != null)
			{
				Model.AnalysisCommentsInserted.Value = resp.AnalysisCommentsInserted;
				Model.AnalysisCommentsInserted.OriginalValue = Model.AnalysisCommentsInserted.Value;
			}
			if (resp.BusinessItemUniqueName != null)
			{
				Model.BusinessItemUniqueName.Value = resp.BusinessItemUniqueName;
				Model.BusinessItemUniqueName.OriginalValue = Model.BusinessItemUniqueName.Value;
			}
			if (resp.MarketCode != null)
			{
				Model.MarketCode.Value = resp.MarketCode;
				Model.MarketCode.OriginalValue = Model.MarketCode.Value;
			}
			if (resp.HasLots != null)
			{
				Model.HasLots.Value = resp.HasLots;
				Model.HasLots.OriginalValue = Model.HasLots.Value;
			}
			if (resp.AvailableReplies != null)
			{
				Model.AvailableReplies.Value = resp.AvailableReplies;
				Model.AvailableReplies.OriginalValue = Model.AvailableReplies.Value;
			}
			if (resp.RequestUniqueIdentifier != null)
			{
				Model.RequestUniqueIdentifier.Value = resp.RequestUniqueIdentifier;
				Model.RequestUniqueIdentifier.OriginalValue = Model.RequestUniqueIdentifier.Value;
			}
			if (resp.ComparativeAnalysisResume != null)
			{
				// ComparativeAnalysisResume is treated as one object and converted by
				// TenderingSupportModelsAdapter, the same adapter used for
				// SupplierItemsBySupplier. Unlike that list, it is not skipped for being empty,
				// only for being null.
				Model.ComparativeAnalysisResume.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.ComparativeAnalysisResume.Value, resp.ComparativeAnalysisResume);
				Model.ComparativeAnalysisResume.OriginalValue = Model.ComparativeAnalysisResume.Value;
			}
			if (resp.ShowCostPrice != null)
			{
				Model.ShowCostPrice.Value = resp.ShowCostPrice;
				Model.ShowCostPrice.OriginalValue = Model.ShowCostPrice.Value;
			}
			if (resp.ShowSalesPrice != null)
			{
				Model.ShowSalesPrice.Value = resp.ShowSalesPrice;
				Model.ShowSalesPrice.OriginalValue = Model.ShowSalesPrice.Value;
			}
			if (resp.ShowCeilingPrice != null)
			{
				Model.ShowCeilingPrice.Value = resp.ShowCeilingPrice;
				Model.ShowCeilingPrice.OriginalValue = Model.ShowCeilingPrice.Value;
			}
			if (resp.ScreenConfigurationName != null)
			{
				Model.ScreenConfigurationName.Value = resp.ScreenConfigurationName;
				Model.ScreenConfigurationName.OriginalValue = Model.ScreenConfigurationName.Value;
			}
			if (resp.HasLeadTime != null)
			{
				Model.HasLeadTime.Value = resp.HasLeadTime;
				Model.HasLeadTime.OriginalValue = Model.HasLeadTime.Value;
			}
			if (resp.IsSelectedAll != null)
			{
				Model.IsSelectedAll.Value = resp.IsSelectedAll;
				Model.IsSelectedAll.OriginalValue = Model.IsSelectedAll.Value;
			}
			if (resp.HasAssessmentInProcedureInbox != null)
			{
				Model.HasAssessmentInProcedureInbox.Value = resp.HasAssessmentInProcedureInbox;
				Model.HasAssessmentInProcedureInbox.OriginalValue = Model.HasAssessmentInProcedureInbox.Value;
			}
			if (resp.DocumentRedirect != null)
			{
				Model.DocumentRedirect.Value = resp.DocumentRedirect;
				Model.DocumentRedirect.OriginalValue = Model.DocumentRedirect.Value;
			}
			// The hook is called last and unconditionally, even when every guarded block was
			// skipped. Any code it runs sees the model after all response values have been
			// applied. An override of FillModel that does not call this base method also skips the
			// hook.
			this.OnAfterFillModel();
		}
	}
}
