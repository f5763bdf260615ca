// Stand-in for the product's own code: puts the envelopes of a procedure request's last opened phase into the models of part 024's award edit.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A row per data contract, added to the given list (a new list when none is given).
        public static NodeBase<GetInboxEnvelopeStateQueryResultSetModelValueNode> Transform(NodeBase<GetInboxEnvelopeStateQueryResultSetModelValueNode> list, CustomListDataContract<GetInboxEnvelopeStateQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetInboxEnvelopeStateQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetInboxEnvelopeStateQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new GetInboxEnvelopeStateQueryResultSetModelValueNode(Transform((GetInboxEnvelopeStateQueryResultSetModel)null, dc)));
            return list;
        }

        // A row, into the given model (a new one when none is given).
        public static GetInboxEnvelopeStateQueryResultSetModel Transform(GetInboxEnvelopeStateQueryResultSetModel model, GetInboxEnvelopeStateQueryResultSetDataContract dc)
        {
            model = model ?? new GetInboxEnvelopeStateQueryResultSetModel();
            if (dc == null)
                return model;
            model.ReplyIdentifier.Value = dc.ReplyIdentifier;
            model.ReplyAnalysisIdentifier.Value = dc.ReplyAnalysisIdentifier;
            model.AcceptanceState.Value = dc.AcceptanceState;
            model.AssessmentState.Value = dc.AssessmentState;
            return model;
        }
    }
}
