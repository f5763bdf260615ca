// Stand-in for the product's own code: an evaluation system, as the evaluation system edit screen's model holds it (part 001).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    [Serializable]
    public class EvaluationSystemModel : EvaluationSystemModelGenerated
    {
        // Stores the system (its texts in the language given) through the tendering support service; the system takes the members of
        // the system the service answers as stored.
        public void Persist(string language)
        {
            DefaultLanguage.Value = language;
            using (var client = new TenderingSupportServiceClient())
            {
                var response = client.EvaluationSystemSave(new EvaluationSystemSaveRequestMessage(UserContext.CurrentUserContext) { EvaluationSystem = this.Transform() });
                if (response.SavedEvaluationSystem != null)
                    TenderingSupportModelsAdapter.Transform(this, response.SavedEvaluationSystem);
            }
        }
    }
}
