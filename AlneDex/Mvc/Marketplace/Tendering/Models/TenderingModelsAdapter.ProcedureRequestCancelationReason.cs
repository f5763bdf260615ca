// Stand-in for the product's own code: puts the cancelation of a procedure request into the model of part 024's procedure request
// cancelation reason dialog.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The cancelation, into the given model (a new one when none is given).
        public static GetProcedureRequestCancelationReasonQueryResultSetModel Transform(GetProcedureRequestCancelationReasonQueryResultSetModel model, GetProcedureRequestCancelationReasonQueryResultSetDataContract dc)
        {
            model = model ?? new GetProcedureRequestCancelationReasonQueryResultSetModel();
            if (dc == null)
                return model;
            model.CancelDate.Value = dc.CancelDate;
            model.CancelUserName.Value = dc.CancelUserName;
            model.AfterPublish.Value = dc.AfterPublish;
            model.InternalComments.Value = dc.InternalComments;
            model.CancelReceiptId.Value = dc.CancelReceiptId;
            return model;
        }
    }
}
