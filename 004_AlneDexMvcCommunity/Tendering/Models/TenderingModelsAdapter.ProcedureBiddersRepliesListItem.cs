// The part's own code that no file holds: the Tendering models adapter's transform of the ProcedureBiddersRepliesListItem data contract (its get by id's
// answer) to its model, which the model's GetById calls: each field the answer holds is set on the model's node of that name.
using System;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static ProcedureBiddersRepliesListItemModel Transform(ProcedureBiddersRepliesListItemModel model, ProcedureBiddersRepliesListItemDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new ProcedureBiddersRepliesListItemModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                if (dc.Position != null) model.Position.Value = dc.Position;
                if (dc.Accepted != null) model.Accepted.Value = dc.Accepted;
                if (dc.ArrivalDateTime != null) model.ArrivalDateTime.Value = dc.ArrivalDateTime;
                if (dc.PartyUniqueIdentifier != null) model.PartyUniqueIdentifier.Value = dc.PartyUniqueIdentifier;
                if (dc.ReplyUniqueIdentifier != null) model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
                if (dc.ReplyReference != null) model.ReplyReference.Value = dc.ReplyReference;
                if (dc.CompanyCode != null) model.CompanyCode.Value = dc.CompanyCode;
                if (dc.CompanyName != null) model.CompanyName.Value = dc.CompanyName;
                if (dc.LotsRepliedTo != null) model.LotsRepliedTo.Value = dc.LotsRepliedTo;
                if (dc.SubmissionReceiptId != null) model.SubmissionReceiptId.Value = dc.SubmissionReceiptId;
                if (dc.SerializedReceipt != null) model.SerializedReceipt.Value = dc.SerializedReceipt;
                if (dc.HasNonConformity != null) model.HasNonConformity.Value = dc.HasNonConformity;
                if (dc.ProcedureBiddersRepliesListBiddersRepliesListId != null) model.ProcedureBiddersRepliesListBiddersRepliesListId.Value = dc.ProcedureBiddersRepliesListBiddersRepliesListId;
            }
            return model;
        }
    }
}
