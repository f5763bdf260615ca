// Stand-in for the product's own code: the piece of the generated tendering management controller that loads its model from the
// business-line Tendering service's InitTenderingManagementModel (the first commit's pieces hold the hook that fills its request,
// FillInitModelRequestMessage, but not the call).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;

    public abstract partial class TenderingManagementControllerGenerated
    {
        protected override void InitModelInternal()
        {
            if (AvoidCallingInitTransaction)
                return;
            InitTenderingManagementModelResponseMessage resp;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                var req = new InitTenderingManagementModelRequestMessage(CurrentUserContext);
                FillInitModelRequestMessage(req);
                resp = client.InitTenderingManagementModel(req);
            }
            FillModel(resp);
        }

        // The user's tasks and processes of the answer, and their pages; a member the answer leaves empty leaves the model's as it is.
        protected virtual void FillModel(InitTenderingManagementModelResponseMessage resp)
        {
            if (resp.MyTasks != null)
                Model.MyTasks.Value = TenderingModelsAdapter.Transform(null, resp.MyTasks);
            if (resp.MyProcesses != null)
                Model.MyProcesses.Value = TenderingModelsAdapter.Transform(null, resp.MyProcesses);
            if (resp.TaskPageNumber != null) Model.TaskPageNumber.Value = resp.TaskPageNumber;
            if (resp.TaskStartIndex != null) Model.TaskStartIndex.Value = resp.TaskStartIndex;
            if (resp.TaskEndIndex != null) Model.TaskEndIndex.Value = resp.TaskEndIndex;
            if (resp.TaskCurrentPagingStyle != null) Model.TaskCurrentPagingStyle.Value = resp.TaskCurrentPagingStyle;
            if (resp.ProcessPageNumber != null) Model.ProcessPageNumber.Value = resp.ProcessPageNumber;
            if (resp.ProcessStartIndex != null) Model.ProcessStartIndex.Value = resp.ProcessStartIndex;
            if (resp.ProcessEndIndex != null) Model.ProcessEndIndex.Value = resp.ProcessEndIndex;
            if (resp.ProcessCurrentPagingStyle != null) Model.ProcessCurrentPagingStyle.Value = resp.ProcessCurrentPagingStyle;
            if (resp.RequestPageNumber != null) Model.RequestPageNumber.Value = resp.RequestPageNumber;
            if (resp.RequestStartIndex != null) Model.RequestStartIndex.Value = resp.RequestStartIndex;
            if (resp.RequestEndIndex != null) Model.RequestEndIndex.Value = resp.RequestEndIndex;
            if (resp.RequestCurrentPagingStyle != null) Model.RequestCurrentPagingStyle.Value = resp.RequestCurrentPagingStyle;
            OnAfterFillModel();
        }
    }
}
