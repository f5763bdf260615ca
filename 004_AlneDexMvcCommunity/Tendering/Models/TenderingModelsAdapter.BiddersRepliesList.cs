// Beside src/: the transforms of the replies of a bidders' replies list (part 024's BiddersRepliesListItems screen), which no
// TenderingModelsAdapter piece holds; written as the src pieces write theirs.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Copies one reply row of the bidders' replies list query into its model and returns it. A
        /// null dc returns the model argument as passed, null included. A null model is replaced by
        /// a new one, which is how the list overload below builds new rows.
        /// </summary>
        public static GetProcedureBiddersRepliesListItemByListIdQueryResultSetModel Transform(GetProcedureBiddersRepliesListItemByListIdQueryResultSetModel model, GetProcedureBiddersRepliesListItemByListIdQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetProcedureBiddersRepliesListItemByListIdQueryResultSetModel();
                }
                // Only Value is assigned on these fields; OriginalValue is left as it was.
                // InternalUID is what later merges key existing rows on, so a row whose model
                // lacks it cannot be matched again.
                model.InternalUID = dc.InternalUID;
                model.CompanyCode.Value = dc.CompanyCode;
                model.Id.Value = dc.Id;
                model.ArrivalDateTime.Value = dc.ArrivalDateTime;
                model.SubmissionType.Value = dc.SubmissionType;
                model.ReplyReference.Value = dc.ReplyReference;
                model.SubmissionReceiptId.Value = dc.SubmissionReceiptId;
                model.ContractNoticeReference.Value = dc.ContractNoticeReference;
                model.Position.Value = dc.Position;
                model.CompanyName.Value = dc.CompanyName;
                model.LotsRepliedTo.Value = dc.LotsRepliedTo;
                model.HasEnvelopes.Value = dc.HasEnvelopes;
            }
            return model;
        }

        /// <summary>
        /// Merges one page of reply rows into the node list by InternalUID. Rows already present
        /// are refreshed in place, new ones are appended as child nodes in the order of dcs.Items,
        /// and rows absent from the page stay.
        /// </summary>
        public static NodeBase<GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode> Transform(NodeBase<GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode> list, CustomListDataContract<GetProcedureBiddersRepliesListItemByListIdQueryResultSetDataContract> dcs)
        {
            // A null or empty page returns the list untouched, HasMoreChildNodes included, and a
            // null list then stays null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current children by their model's InternalUID; ToDictionary throws
                // if two children share one. Example: children A, B and a page B, C update B and
                // append C, giving A, B, C.
                var modelList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetProcedureBiddersRepliesListItemByListIdQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!modelList.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((GetProcedureBiddersRepliesListItemByListIdQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode(model));
                        // Registering the new model means a second row in the same page with that
                        // InternalUID updates it rather than adding another node.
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
