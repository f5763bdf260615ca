// Stand-in for the product's own code: puts a reply's data (its questionnaire) as the services give it into its model (part 024's
// procedure reply edit reads it from its reply).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The reply's data: into the given model (a new one when none is given).
        public static ReplyDataModel Transform(ReplyDataModel model, ReplyDataDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new ReplyDataModel();
            model.Id.Value = dataContract.Id;
            model.VersionNumber.Value = dataContract.VersionNumber;
            model.QuestionnaireLocked.Value = dataContract.QuestionnaireLocked;
            return model;
        }
    }
}
