// The part's own code that no file holds: the Tendering models adapter's transform of the ContractNoticeOpeningPhaseConfig data contract (its get by id's
// answer) to its model, which the model's GetById calls: each field the answer holds is set on the model's node of that name.
using System;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static ContractNoticeOpeningPhaseConfigModel Transform(ContractNoticeOpeningPhaseConfigModel model, ContractNoticeOpeningPhaseConfigDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new ContractNoticeOpeningPhaseConfigModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                if (dc.Label != null) model.Label.Value = dc.Label;
                if (dc.TranslatedLabel != null) model.TranslatedLabel.Value = dc.TranslatedLabel;
                if (dc.EstimatedOpeningDateTime != null) model.EstimatedOpeningDateTime.Value = dc.EstimatedOpeningDateTime;
                if (dc.Index != null) model.Index.Value = dc.Index;
                if (dc.ContractNoticeOpeningPhasesConfigurationId != null) model.ContractNoticeOpeningPhasesConfigurationId.Value = dc.ContractNoticeOpeningPhasesConfigurationId;
            }
            return model;
        }
    }
}
