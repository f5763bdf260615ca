// The part's own code that no file holds: the Tendering models adapter's transform of the ProcedureBiddersRepliesListItemNonCompliance data contract (its get by id's
// answer) to its model, which the model's GetById calls: each field the answer holds is set on the model's node of that name; and of
// a list of them (the opportunity detail's non-compliance dialog's answer) to a list of their models' nodes, written as the src pieces
// write theirs.
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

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

        public static NodeBase<ProcedureBiddersRepliesListItemNonComplianceModelValueNode> Transform(NodeBase<ProcedureBiddersRepliesListItemNonComplianceModelValueNode> list, CustomListDataContract<ProcedureBiddersRepliesListItemNonComplianceDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ProcedureBiddersRepliesListItemNonComplianceModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var modelList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (ProcedureBiddersRepliesListItemNonComplianceDataContract dc in dcs.Items)
                {
                    if (!modelList.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((ProcedureBiddersRepliesListItemNonComplianceModel)null, dc);
                        list.AddChildNode(new ProcedureBiddersRepliesListItemNonComplianceModelValueNode(model));
                        modelList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
