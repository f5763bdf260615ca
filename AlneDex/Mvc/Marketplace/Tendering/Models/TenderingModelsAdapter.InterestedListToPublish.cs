// Stand-in for the product's own code: the transforms of a procedure's interested list to publish (its version, state and lottery
// flag, its procedure request and publication date) that part 024's publication dialogs save and read back.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        public static ProcedureInterestedListToPublishModel Transform(ProcedureInterestedListToPublishModel model, ProcedureInterestedListToPublishDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            model = model ?? new ProcedureInterestedListToPublishModel();
            model.Id.Value = dataContract.Id;
            model.ListVersion.Value = dataContract.ListVersion;
            model.State.Value = dataContract.State;
            model.RealizedLottery.Value = dataContract.RealizedLottery;
            model.RequestId.Value = dataContract.RequestId;
            model.PublishDate.Value = dataContract.PublishDate;
            return model;
        }

        public static ProcedureInterestedListToPublishDataContract Transform(ProcedureInterestedListToPublishModel model)
        {
            if (model == null)
                return null;
            return new ProcedureInterestedListToPublishDataContract
            {
                Id = model.Id.Value ?? 0,
                ListVersion = model.ListVersion.Value,
                State = model.State.Value,
                RealizedLottery = model.RealizedLottery.Value,
                RequestId = model.RequestId.Value,
                PublishDate = model.PublishDate.Value
            };
        }
    }
}
