// The part's own code that no file holds: the Tendering models adapter's transform of the WarrantyModification data contract (its get by id's
// answer) to its model, which the model's GetById calls: each field the answer holds is set on the model's node of that name.
using System;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static WarrantyModificationModel Transform(WarrantyModificationModel model, WarrantyModificationDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new WarrantyModificationModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                if (dc.UserCode != null) model.UserCode.Value = dc.UserCode;
                if (dc.Date != null) model.Date.Value = dc.Date;
                if (dc.UniqueIdentifier != null) model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            }
            return model;
        }
    }
}
