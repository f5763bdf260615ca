/*
 * Drives a dialog for creating or editing a weighting model. Create and update both hide the
 * evaluation system row and drop any sub-model kept under the edit key. Create starts from a new
 * weighting model, while update takes the one with the requested id from the model's weighting
 * model tree.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
	using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	using System.Linq;
	using System.Web.Mvc;
	/// <summary>
	/// Controller class for view: "DefineWeightingModelSupport". 
	/// Controller based on model type: WeightingModelModel; extends DefineWeightingModelSupportControllerGenerated.
	/// </summary>
	public class DefineWeightingModelSupportController : DefineWeightingModelSupportControllerGenerated
	{
		#region Overrides

		public override void InitializeElements()
		{
			// The selected language is applied as the model's culture before the base
			// initialization runs.
			this.Model.UpdateMultiLanguageDesiredCulture((string)this.Model.MultiLanguageSelected);
			base.InitializeElements();
		}

		protected override ActionResult CreateInternal()
		{
			this.Model.DisplayEvaluationSystemRow.Value = false;

			if (this.Model.WeightingModelEditModelKey.HasValue)
			{
				this.RemoveModel(this.Model.WeightingModelEditModelKey.Value);
				this.Model.WeightingModelEditModelKey.Value = null;
			}
			this.Model.WeightingModelInEdition.Value = new WeightingModelModel();
			return base.CreateInternal();
		}


		protected override ActionResult UpdateInternal()
		{
			this.Model.DisplayEvaluationSystemRow.Value = false;

			if (this.Model.WeightingModelEditModelKey.HasValue)
			{
				this.RemoveModel(this.Model.WeightingModelEditModelKey.Value);
				this.Model.WeightingModelEditModelKey.Value = null;
			}

			if (this.UpdateWeightingModelId != null)
			{
				// First throws InvalidOperationException when no weighting model has the requested
				// id; a null id keeps the current one.
				this.Model.WeightingModelInEdition.Value =
					this.Model.WeightingModels.Value.ChildNodes.First(o => o.Value.Id.Value == this.UpdateWeightingModelId).Value;
			}

			return base.UpdateInternal();
		}
		#endregion

	}
}
