// The part's own code that no file holds: the Tendering models adapter's transform of the ProcedureBiddersRepliesListItemNonCompliance data contract (its get by id's
// answer) to its model, which the model's GetById calls: each field the answer holds is set on the model's node of that name.
using System;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static ProcedureBiddersRepliesListItemNonComplianceModel Transform(ProcedureBiddersRepliesListItemNonComplianceModel model, ProcedureBiddersRepliesListItemNonComplianceDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new ProcedureBiddersRepliesListItemNonComplianceModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                if (dc.OtherNonCompliance != null) model.OtherNonCompliance.Value = dc.OtherNonCompliance;
                if (dc.Notes != null) model.Notes.Value = dc.Notes;
                if (dc.UserCode != null) model.UserCode.Value = dc.UserCode;
                if (dc.NonComplianceType != null) model.NonComplianceType.Value = dc.NonComplianceType;
                if (dc.Index != null) model.Index.Value = dc.Index;
                if (dc.ReplyUniqueIdentifier != null) model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
                if (dc.ProcedureBiddersRepliesListItemNonCompliancesId != null) model.ProcedureBiddersRepliesListItemNonCompliancesId.Value = dc.ProcedureBiddersRepliesListItemNonCompliancesId;
            }
            return model;
        }
    }
}
