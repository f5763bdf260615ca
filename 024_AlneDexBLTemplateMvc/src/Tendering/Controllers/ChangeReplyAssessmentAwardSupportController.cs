/*
 * Fills the model's argument dictionary from the index request values, then renders the configured
 * view with that model; an existing dictionary is reused, keeping its other keys.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Collections.Generic;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ChangeReplyAssessmentAwardSupportController : Generated.ChangeReplyAssessmentAwardSupportControllerGenerated
    {
        protected override ActionResult IndexInternal()
        {
            this.InitializeElements();

            if (Model.ChangeReplyAssessmentArgs == null)
            {
                Model.ChangeReplyAssessmentArgs = new Dictionary<string, string>();
            }

            Model.ChangeReplyAssessmentArgs["ReplyAnalysisIdentifier"] = IndexReplyAnalysisIdentifier;
            Model.ChangeReplyAssessmentArgs["LotIdentifier"] = IndexLotIdentifier;
            // The assessment state key is added only when a state was supplied; otherwise any
            // earlier value under it stays.
            if (IndexChoosenAssessmentState != null)
            {
                Model.ChangeReplyAssessmentArgs["ChoosenAssessmentState"] = IndexChoosenAssessmentState.ToString();
            }
            return View(ViewName, Model);
        }
    }
}
