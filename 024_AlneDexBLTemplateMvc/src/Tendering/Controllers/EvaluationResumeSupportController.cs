/*
 * Evaluation-resume controller whose index action points the model at the requested lot, clears
 * the comparative tree key and enables the page before the generated base index runs.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    
    /// <summary>
	/// Support class to initialize page components for EvaluationResumeSupportController.
	/// </summary>
	public class EvaluationResumeSupportController : EvaluationResumeSupportControllerGenerated {
		public override void InitializeElements() {
			base.InitializeElements();
                
		}

		protected override ActionResult IndexInternal() {
            // These values are set before the base call so the base index sees them.
            Model.SelectedLotUniqueIdentifier.Value = IndexLotIdentifier;
            Model.ComparativeEvaluationTreeSVModelKey.Value = null;
            Model.IsEnabled = true;
            return base.IndexInternal();
        }
	}
}
