/*
 * Drives a dialog for creating or editing a relative evaluation scale that belongs to an
 * evaluation system. Create and update both hide the evaluation system row and drop any sub-model
 * held under the include key before setting up the scale being edited. Update also loads that
 * scale's formula variables from the evaluation service, and both paths push the selected language
 * onto the scale's texts. Confirm stops on an invalid formula; otherwise it closes the dialog and
 * calls the opener's OnScaleAdded action.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
	using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
	using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using System.Linq;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Models = AlneDex.Mvc.Marketplace.TenderingSupport.Models;

	public class DefineEvaluationScaleSupportController : DefineEvaluationScaleSupportControllerGenerated
	{
		#region Overrides

		public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();
			// Registers the extra screen codes for boundary definition types and scale validation
			// messages after the base set.
			this.IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.BoundaryDefinitionType");
			this.IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.RelativeEvaluationScale.ValidationMessages");
		}

		public override void InitializeMainFormElement()
		{
			// The model's culture is set from the selected language only while the description has
			// no desired language, so a language already chosen is kept.
			if (this.Model.ScaleInEdition.Value.Description.DesiredLanguage == null)
			{
				this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
			}

			base.InitializeMainFormElement();
		}

		protected override ActionResult UpdateInternal()
		{
			this.Model.DisplayEvaluationSystemRow.Value = false;

			// A sub-model still registered under the include key is removed and the key cleared
			// before the dialog is set up again.
			if (this.Model.EvaluationScaleIncludeModelKey.HasValue)
			{
				this.RemoveModel(this.Model.EvaluationScaleIncludeModelKey.Value);
				this.Model.EvaluationScaleIncludeModelKey.Value = null;
			}

			if (this.UpdateScaleId != null)
			{
				// First throws InvalidOperationException when no scale in the tree has the
				// requested id.
				this.Model.ScaleInEdition.Value = this.Model.Scales.Value.ChildNodes.First(o => o.Value.Id.Value == this.UpdateScaleId).Value;
				this.Model.SelectedFunction.Value = this.Model.ScaleInEdition.Value.Formula.Value;
				// Inside this branch the variables are reset to an empty tree before the service
				// call, so a null or empty result leaves no variables from an earlier scale.
				if (this.Model.SelectedFunction.HasValue && this.Model.SelectedFunction.Value.Id.HasValue)
				{
					this.Model.FunctionVariables.Value = new NodeBase<MathFunctionVariableModelValueNode>();
					using (var s = new EvaluationServiceClient())
					{
						GetVariablesFromMathFunctionRequestMessage r =
							new GetVariablesFromMathFunctionRequestMessage(this.CurrentUserContext);
						// Id is unwrapped twice because the id property itself holds a nullable
						// value.
						r.MathFunctionId = this.Model.SelectedFunction.Value.Id.Value.Value;
						var result = s.GetVariablesFromMathFunction(r);
						if (result != null && result.Variables != null && result.Variables.Count > 0)
						{
							this.Model.FunctionVariables.Value =
								TenderingSupportModelsAdapter.Transform(this.Model.FunctionVariables.Value,
									result.Variables);
						}
					}
				}
			}

			// Runs after the scale is swapped for the one being updated, so formula visibility
			// follows that scale's input type.
			this.InitializeDataTypes();
			UpdateDesiredLanguage();
			return base.UpdateInternal();
		}

		/// <summary>
		/// Copies the selected language onto the scale's label and description; a null, empty or
		/// whitespace selection leaves both unchanged.
		/// </summary>
		private void UpdateDesiredLanguage()
		{
			if (!string.IsNullOrWhiteSpace(this.Model.MultiLanguageSelected.Value))
			{
				this.Model.ScaleInEdition.Value.Label.DesiredLanguage = this.Model.MultiLanguageSelected.Value;
				this.Model.ScaleInEdition.Value.Description.DesiredLanguage = this.Model.MultiLanguageSelected.Value;
			}
		}

		protected override ActionResult CreateInternal()
		{
			this.Model.DisplayEvaluationSystemRow.Value = false;

			if (this.Model.EvaluationScaleIncludeModelKey.HasValue)
			{
				this.RemoveModel(this.Model.EvaluationScaleIncludeModelKey.Value);
				this.Model.EvaluationScaleIncludeModelKey.Value = null;
			}

			// The new scale is tied to the current evaluation system by its id, and its formula
			// and variables start empty.
			this.Model.ScaleInEdition.Value = new Models.RelativeEvaluationScaleModel();
			this.Model.ScaleInEdition.Value.EvaluationSystemScalesId.Value = this.Model.CurrentEvalSystem.Value.Id.Value;
			this.Model.SelectedFunction.Value = new MathFunctionModel();
			this.Model.FunctionVariables.Value = new NodeBase<MathFunctionVariableModelValueNode>();
			UpdateDesiredLanguage();

			return base.CreateInternal();
		}

		/// <summary>
		/// Every definition type is made visible, except that Formula is shown only for Percent or
		/// Percent100 input; for any other input type Formula is hidden.
		/// </summary>
		private void InitializeDataTypes()
		{
			foreach (var item in this.Model.ScaleDefinitionTypes.Value)
			{
				item.IsVisible = true;
				if (item.Value == ScaleDefinitionTypeDataContract.Formula)
				{
					if (this.Model.ScaleInEdition.Value.InputType.Value != ScaleInputTypeDataContract.Percent &&
						this.Model.ScaleInEdition.Value.InputType.Value != ScaleInputTypeDataContract.Percent100)
					{
						item.IsVisible = false;
					}
				}
			}
		}
		#endregion

		protected override ActionResult ConfirmInternal(FormCollection frmData)
		{
			// A formula-defined scale whose formula fails validation returns an empty result, so
			// the dialog is not closed.
			if (this.Model.ScaleInEdition.Value.DefinitionType.Value == ScaleDefinitionTypeDataContract.Formula && 
				!this.Model.ScaleInEdition.Value.Formula.Validate())
			{
				return new EmptyResult();
			}

			return this.CloseModalAndCallOpenerAction("Evaluation", "EvaluationSystemEdit", "OnScaleAdded");
		}
	}
}
