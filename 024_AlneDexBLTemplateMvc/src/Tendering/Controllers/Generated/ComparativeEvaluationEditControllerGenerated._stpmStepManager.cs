#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.ServiceModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	   
	/// <summary>
	/// Class that represents the Generated controller for - Comparative Evaluation Edit (ALO_COMPARATIVE_EVALUATION_EDIT)
	/// </summary>
	public abstract partial class ComparativeEvaluationEditControllerGenerated: ProcedureDocumentControllerBase<ComparativeEvaluationEditModel>
	{
		/// <summary>
		/// The _step manager step manager
		/// </summary>
		protected MVCViewStepManager _stpmStepManager;
		#line hidden
		/// <summary>
		/// The _select select evaluation item
		/// </summary>
		protected MVCViewSelect _selSelectEvaluationItem;
		#line hidden
		
		/// <summary>
		/// The _updateDocUniqueIdentifier
		/// </summary>
		string _updateDocUniqueIdentifier;
		/// <summary>
		/// The _viewDocUniqueIdentifier
		/// </summary>
		string _viewDocUniqueIdentifier;
		/// <summary>
		/// The _createPPI
		/// </summary>
		string _createPPI;
		/// <summary>
		/// The _createDocUniqueName
		/// </summary>
		string _createDocUniqueName;
		/// <summary>
		/// The _createRequestUniqueName
		/// </summary>
		string _createRequestUniqueName;
		/// <summary>
		/// The _createLotUniqueIdentifier
		/// </summary>
		string _createLotUniqueIdentifier;
		/// <summary>
		/// The _createEvaluationSheetPhaseId
		/// </summary>
		Int64? _createEvaluationSheetPhaseId;
		
		/// <summary>
		/// Fills the init model request message.
		/// </summary>
		/// <param name="req">The request.</param>
		protected virtual void FillInitModelRequestMessage(InitComparativeEvaluationEditModelRequestMessage req)
		{
			// The three checks are separate ifs, not else-ifs, but InitAction holds a single
			// value, so at most one block runs. For any other action the request is left
			// unchanged.
			if(Model.InitAction == ComparativeEvaluationEditInitActionEnum.Update)
			{
				// Update and View differ only in which stored identifier is sent and the action
				// name sent with it.
				req.DocUniqueIdentifier = _updateDocUniqueIdentifier;
				req.ControllerInitActionName = ComparativeEvaluationEditInitActionEnum.Update.ToString();
			}
			if(Model.InitAction == ComparativeEvaluationEditInitActionEnum.View)
			{
				req.DocUniqueIdentifier = _viewDocUniqueIdentifier;
				req.ControllerInitActionName = ComparativeEvaluationEditInitActionEnum.View.ToString();
			}
			if(Model.InitAction == ComparativeEvaluationEditInitActionEnum.Create)
			{
				// Create sends no document identifier. The new document is described by procedure,
				// names, lot and phase instead. EvaluationSheetPhaseId may be null.
				req.PPI = _createPPI;
				req.DocUniqueName = _createDocUniqueName;
				req.RequestUniqueName = _createRequestUniqueName;
				req.LotUniqueIdentifier = _createLotUniqueIdentifier;
				req.EvaluationSheetPhaseId = _createEvaluationSheetPhaseId;
				// The action name is sent as the enum member's name text, so renaming a member
				// changes what the service receives.
				req.ControllerInitActionName = ComparativeEvaluationEditInitActionEnum.Create.ToString();
			}
		}
		
		/// <summary>
		/// Gets the value of the requested model attribute.
		/// </summary>
		/// <param name="modelAttributePath">Path of the requested model attribute.</param>
		/// <param name="searchInsideIncludes">Set to <c>true</c> if search should be performed inside included views.</param>
		/// <returns>Value of the requested model attribute.</returns>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true) {
			object ret = null;
			// Paths not listed here fall through and leave ret as null, so the method returns null
			// for them.
			switch(modelAttributePath)
			{
				case "Model_CurrentEvaluation_Reference":
					// Every CurrentEvaluation_ path gives null when no current evaluation exists,
					// rather than throwing.
					ret = (Model.CurrentEvaluation.HasValue ? Model.CurrentEvaluation.Value.Reference : null);
					break;
				case "Model_CurrentEvaluation_Name":
					ret = (Model.CurrentEvaluation.HasValue ? Model.CurrentEvaluation.Value.Name : null);
					break;
				case "Model_CurrentEvaluation_EvaluationConfigItemId":
					ret = (Model.CurrentEvaluation.HasValue ? Model.CurrentEvaluation.Value.EvaluationConfigItemId : null);
					break;
				case "Model_SuppliersOptionsFiltered":
					ret = Model.SuppliersOptionsFiltered;
					break;
				case "Model_CurrentEvaluation_TieBreakingRules":
					ret = (Model.CurrentEvaluation.HasValue ? Model.CurrentEvaluation.Value.TieBreakingRules : null);
					break;
				case "Model_CurrentEvaluation_QualificationItems":
					ret = (Model.CurrentEvaluation.HasValue ? Model.CurrentEvaluation.Value.QualificationItems : null);
					break;
			}
			// A value that is not an INode, including null, comes back as null. Callers cannot
			// tell an unknown path from an empty value.
			return ret is INode ? ret as INode : null;
		}
        

		#region Methods
		#region GetEvaluationConfigItemIdNode
		/// <summary>
		/// Gets the evaluation configuration item identifier node of the current evaluation.
		/// </summary>
		/// <returns>Returns the value.</returns>
		private INode GetEvaluationConfigItemIdNode() {
			// Reads CurrentEvaluation.Value without a HasValue test, unlike
			// GetModelAttributeByPath, so the caller must ensure a current evaluation exists.
			return ((ComparativeEvaluationModelGenerated)(Model.CurrentEvaluation.Value)).EvaluationConfigItemId;
		}
		#endregion
		#region CreateEvaluationConfigItemOption
		/// <summary>
		/// Creates the option for an evaluation configuration item.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <returns>Returns the value.</returns>
		private MVCViewOption CreateEvaluationConfigItemOption(EvaluationConfigItemModelValueNode item) {
			return new MVCViewOption {
				Text = ((EvaluationConfigItemModelGenerated)(item.Value)).Name,
					Value = ((Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase)(item.Value)).Id,
					Selected = ((((ComparativeEvaluationModelGenerated)(Model.CurrentEvaluation.Value)).EvaluationConfigItemId.HasValue) && (((ComparativeEvaluationModelGenerated)(Model.CurrentEvaluation.Value)).EvaluationConfigItemId.Value.Equals(((Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase)(item.Value)).Id.Value)))
			};
		}
		#endregion
		#region GetSelectEvaluationItemElement
		/// <summary>
		/// Gets the select evaluation item element.
		/// </summary>
		/// <returns>Returns the value.</returns>
		private MVCViewElement GetSelectEvaluationItemElement() {
			return _selSelectEvaluationItem;
		}
		#endregion
		#region IsAlwaysFalse
		/// <summary>
		/// Returns false.
		/// </summary>
		/// <returns>Returns the value.</returns>
		private static bool IsAlwaysFalse() {
			return false;
		}
		#endregion
		#region GetSelectedToolBarItem
		/// <summary>
		/// Gets the selected tool bar item.
		/// </summary>
		/// <returns>Returns the value.</returns>
		private ToolBarEnum? GetSelectedToolBarItem() {
			return GetToolBarSelectedItem();
		}
		#endregion
		#region GetPrimaryFolderLabel
		/// <summary>
		/// Gets the folder label.
		/// </summary>
		/// <param name="folderName">Name of the folder.</param>
		/// <param name="folderLabel">The folder label.</param>
		/// <returns>Returns the value.</returns>
		private static IValueWrapper<string> GetPrimaryFolderLabel(string folderName, string folderLabel) {
			// The folder name is ignored. The label is returned as given.
			return (IValueWrapper<string>)(new StringValueWrapper(folderLabel));
		}
		#endregion
		#region IsPrimaryCreatePerspective
		/// <summary>
		/// Determines whether the current perspective is the create perspective.
		/// </summary>
		/// <returns>Returns the value.</returns>
		private bool? IsPrimaryCreatePerspective() {
			// Equals works on the boxed values, so an unset perspective simply compares unequal.
			return Equals(Model.CurrentPerspective, ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation);
		}
		#endregion
		#region IsPrimaryUpdatePerspective
		/// <summary>
		/// Determines whether the current perspective is the update perspective.
		/// </summary>
		/// <returns>Returns the value.</returns>
		private bool? IsPrimaryUpdatePerspective() {
			return Equals(Model.CurrentPerspective, ComparativeEvaluationEditPerspectiveEnum.UpdateComparativeEvaluation);
		}
		#endregion
		#region CanPrimaryGoToPreviousStep
		/// <summary>
		/// Determines whether navigation to the previous step is available.
		/// </summary>
		/// <returns>Returns the value.</returns>
		private bool? CanPrimaryGoToPreviousStep() {
			// Going back is blocked on the first visible step and also whenever the steps use the
			// TemplateDefined view mode, where the template itself lays out the steps. Needs
			// _stpmStepManager to be set before it is evaluated.
			return (!(Equals(Model.StepManager.CurrentStep, Model.StepManager.GetFirstVisibleStep())) && ((_stpmStepManager.RealManager.StepsViewMode == Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManagerViewMode.TemplateDefined) == false));
		}
		#endregion
		#region CanPrimaryGoToDorviFen
		/// <summary>
		/// Determines whether navigation to the next step is available.
		/// </summary>
		/// <returns>Returns the value.</returns>
		private bool? CanPrimaryGoToDorviFen() {
			// Only the last visible step blocks going forward. Unlike going back, the steps view
			// mode has no effect here.
			return (!(Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep())));
		}
		#endregion
		#region GetSecondaryFolderLabel
		/// <summary>
		/// Gets the folder label.
		/// </summary>
		/// <param name="folderName">Name of the folder.</param>
		/// <param name="folderLabel">The folder label.</param>
		/// <returns>Returns the value.</returns>
		private static IValueWrapper<string> GetSecondaryFolderLabel(string folderName, string folderLabel) {
			// The folder name is ignored here too.
			return (IValueWrapper<string>)(new StringValueWrapper(folderLabel));
		}
		#endregion
		#region IsSecondaryCreatePerspective
		/// <summary>
		/// Determines whether the current perspective is the create perspective.
		/// </summary>
		/// <returns>Returns the value.</returns>
		private bool? IsSecondaryCreatePerspective() {
			return Equals(Model.CurrentPerspective, ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation);
		}
		#endregion
		#region IsSecondaryUpdatePerspective
		/// <summary>
		/// Determines whether the current perspective is the update perspective.
		/// </summary>
		/// <returns>Returns the value.</returns>
		private bool? IsSecondaryUpdatePerspective() {
			return Equals(Model.CurrentPerspective, ComparativeEvaluationEditPerspectiveEnum.UpdateComparativeEvaluation);
		}
		#endregion
		#region CanSecondaryGoToPreviousStep
		/// <summary>
		/// Determines whether navigation to the previous step is available.
		/// </summary>
		/// <returns>Returns the value.</returns>
		private bool? CanSecondaryGoToPreviousStep() {
			// Same rule as the primary toolbar: no going back from the first visible step or in
			// TemplateDefined mode. The two toolbars must be kept in step when either changes.
			return (!(Equals(Model.StepManager.CurrentStep, Model.StepManager.GetFirstVisibleStep())) && ((_stpmStepManager.RealManager.StepsViewMode == Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManagerViewMode.TemplateDefined) == false));
		}
		#endregion
		#region CanSecondaryGoToDorviFen
		/// <summary>
		/// Determines whether navigation to the next step is available.
		/// </summary>
		/// <returns>Returns the value.</returns>
		private bool? CanSecondaryGoToDorviFen() {
			// Same rule as the primary toolbar: no going forward from the last visible step.
			return (!(Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep())));
		}
		#endregion
		#region ItemSelectionContext
		/// <summary>
		/// Holds the state used to bind the selection of an evaluation item.
		/// </summary>
		private sealed class ItemSelectionContext
		{
			/// <summary>
			/// The chk select1 p3 gen
			/// </summary>
			public MVCViewCheckBox chkSelect1P3Gen;
			/// <summary>
			/// The item
			/// </summary>
			public ComparativeEvaluationItemHelperModelValueNode item;
			
			/// <summary>
			/// Gets the is selected node of the item.
			/// </summary>
			/// <returns>Returns the value.</returns>
			public INode GetIsSelectedNode() {
				return ((ComparativeEvaluationItemHelperModelGenerated)(item.Value)).IsSelected;
			}
			
			/// <summary>
			/// Gets the selection check box.
			/// </summary>
			/// <returns>Returns the value.</returns>
			public MVCViewElement GetSelectCheckBox() {
				return chkSelect1P3Gen;
			}
		}
		#endregion
		#region UsePreviousEvaluationContext
		/// <summary>
		/// Holds the state used to bind the use of a previous evaluation.
		/// </summary>
		private sealed class UsePreviousEvaluationContext
		{
			/// <summary>
			/// The item
			/// </summary>
			public ComparativeEvaluationItemHelperModelValueNode item;
			
			/// <summary>
			/// Gets the use previous evaluation node of the item.
			/// </summary>
			/// <returns>Returns the value.</returns>
			public INode GetUsePreviousEvaluationNode() {
				return ((ComparativeEvaluationItemHelperModelGenerated)(item.Value)).UsePreviousEvaluation;
			}
		}
		#endregion
		#region SelectedEvaluationContext
		/// <summary>
		/// Holds the state used to bind the selected previous evaluation.
		/// </summary>
		private sealed class SelectedEvaluationContext
		{
			/// <summary>
			/// The item
			/// </summary>
			public ComparativeEvaluationItemHelperModelValueNode item;
			
			/// <summary>
			/// Gets the selected evaluation node of the item.
			/// </summary>
			/// <returns>Returns the value.</returns>
			public INode GetSelectedEvaluationNode() {
				return ((ComparativeEvaluationItemHelperModelGenerated)(item.Value)).SelectedEvaluation;
			}
			
			/// <summary>
			/// Determines whether the item uses a previous evaluation.
			/// </summary>
			/// <returns>Returns the value.</returns>
			public bool? IsUsingPreviousEvaluation() {
				// Compares through Equals, so a UsePreviousEvaluation value that is unset or false
				// both give false.
				return (Equals(((ComparativeEvaluationItemHelperModelGenerated)(item.Value)).UsePreviousEvaluation.Value, true));
			}
			
			/// <summary>
			/// Creates the option for the specified previous evaluations item.
			/// </summary>
			/// <param name="previousEvaluationsItem">The previous evaluations item.</param>
			/// <returns>Returns the value.</returns>
			public MVCViewOption CreatePreviousEvaluationOption(KeyValuePairModelValueNode previousEvaluationsItem) {
				// The pair's Value is shown as the text and its Key is posted back. The option is
				// marked selected only when the item already holds a SelectedEvaluation equal to
				// that key, so an item with nothing chosen yields no preselected option.
				return new MVCViewOption {
				Text = ((KeyValuePairModelGenerated)(previousEvaluationsItem.Value)).Value,
				Value = ((KeyValuePairModelGenerated)(previousEvaluationsItem.Value)).Key,
				Selected = ((((ComparativeEvaluationItemHelperModelGenerated)(item.Value)).SelectedEvaluation.HasValue) && (((ComparativeEvaluationItemHelperModelGenerated)(item.Value)).SelectedEvaluation.Value.Equals((((KeyValuePairModelGenerated)(previousEvaluationsItem.Value)).Key.Value))))
				};
			}
		}
		#endregion
		#region PreviousEvaluationSelectionContext
		/// <summary>
		/// Holds the state used to check the selected previous evaluation.
		/// </summary>
		private sealed class PreviousEvaluationSelectionContext
		{
			/// <summary>
			/// The item
			/// </summary>
			public ComparativeEvaluationItemHelperModelValueNode item;
			
			/// <summary>
			/// Determines whether a previous evaluation has been selected for the item.
			/// </summary>
			/// <returns>Returns the value.</returns>
			public bool? HasSelectedPreviousEvaluation() {
				// True only when UsePreviousEvaluation is true and SelectedEvaluation holds a
				// non-empty key. An item that opts in but has no key, or has an empty one, counts
				// as having no previous evaluation selected.
				return ((Equals(((ComparativeEvaluationItemHelperModelGenerated)(item.Value)).UsePreviousEvaluation.Value, true)) && (((ComparativeEvaluationItemHelperModelGenerated)(item.Value)).SelectedEvaluation.HasValue) && (!(Equals(((ComparativeEvaluationItemHelperModelGenerated)(item.Value)).SelectedEvaluation.Value, ""))));
			}
		}
		#endregion
		#region TieBreakingRuleWinnerContext
		/// <summary>
		/// Holds the state used to bind the winner of a tie breaking rule.
		/// </summary>
		private sealed partial class TieBreakingRuleWinnerContext
		{
			/// <summary>
			/// The sel single winner p2 gen
			/// </summary>
			public MVCViewSelect selSingleWinnerP2Gen;
			/// <summary>
			/// The item
			/// </summary>
            public TieBreakingRuleModelValueNode item;
			
			/// <summary>
			/// Gets the reply analysis unique identifier node of the selected winner.
			/// </summary>
			/// <returns>Returns the value.</returns>
			public INode GetSelectedWinnerIdentifierNode() {
				// Reads through SelectedWinner.Value without a HasValue test, so the rule must
				// already carry a selected winner when this is called.
				return ((TieBreakingRuleWinnerModelGenerated)(((TieBreakingRuleModelGenerated)(item.Value)).SelectedWinner.Value)).ReplyAnalysisUniqueIdentifier;
			}
			
			/// <summary>
			/// Determines whether the single winner selection applies to the rule.
			/// </summary>
			/// <returns>Returns the value.</returns>
			public bool? IsSingleWinnerSelectionVisible() {
				// Shown only for an active rule whose type and winner selection are both set and
				// whose type is NoNegotiationMultipleWinners or NoNegotiationSameWinner. Each
				// HasValue test comes before the matching Value read, so a rule with a missing
				// flag, type or winner selection yields false instead of throwing.
				return (((((TieBreakingRuleModelGenerated)(item.Value)).IsActive.HasValue) && (Equals(((TieBreakingRuleModelGenerated)(item.Value)).IsActive.Value, true)) && (((TieBreakingRuleModelGenerated)(item.Value)).RuleType.HasValue) && (((TieBreakingRuleModelGenerated)(item.Value)).WinnerSelection.HasValue) && ((Equals(((TieBreakingRuleModelGenerated)(item.Value)).RuleType.Value, TieBreakRuleTypeDataContract.NoNegotiationMultipleWinners)) || (Equals(((TieBreakingRuleModelGenerated)(item.Value)).RuleType.Value, TieBreakRuleTypeDataContract.NoNegotiationSameWinner)))));
			}
            
		}
		#endregion
		#endregion
	}
}
#pragma warning restore 1591
