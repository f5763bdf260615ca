// The part's own code that no file holds: the Tendering models adapter's transforms of what the contract notice view's init answers
// (its notice's awards, bidders' replies list, published interested list and that list's suppliers) to the view's models.
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Same shape as the notice list: a null answer or null Items returns the list as passed,
        /// possibly null. Otherwise each award gets a node from a fresh model, added after any
        /// nodes the list already holds.
        /// </summary>
        public static NodeBase<AwardSupplierReportContractNoticeViewModelValueNode> Transform(NodeBase<AwardSupplierReportContractNoticeViewModelValueNode> list, CustomListDataContract<AwardSupplierReportContractNoticeViewDataContract> dcs)
        {
            if (dcs != null && dcs.Items != null)
            {
                if (list == null)
                    list = new NodeBase<AwardSupplierReportContractNoticeViewModelValueNode>();
                // The flag comes from this answer only. A later page overwrites what an earlier
                // page set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (AwardSupplierReportContractNoticeViewDataContract dc in dcs.Items)
                    list.AddChildNode(new AwardSupplierReportContractNoticeViewModelValueNode(Transform(new AwardSupplierReportContractNoticeViewModel(), dc)));
            }
            return list;
        }

        /// <summary>
        /// Unlike the guarded notice copy, every field here is copied even when the contract's
        /// value is null. Refilling an existing model therefore replaces all its earlier values,
        /// blanks included.
        /// </summary>
        public static AwardSupplierReportContractNoticeViewModel Transform(AwardSupplierReportContractNoticeViewModel model, AwardSupplierReportContractNoticeViewDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new AwardSupplierReportContractNoticeViewModel();
            // InternalUID is set as a plain member, with no original value kept beside it.
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            // Each OriginalValue is read back from the node just set, so both sides match right
            // after the copy.
            model.Id.OriginalValue = model.Id.Value;
            model.SupplierCode.Value = dc.SupplierCode;
            model.SupplierCode.OriginalValue = model.SupplierCode.Value;
            model.AcceptanceDate.Value = dc.AcceptanceDate;
            model.AcceptanceDate.OriginalValue = model.AcceptanceDate.Value;
            model.AwardTotalPrice.Value = dc.AwardTotalPrice;
            model.AwardTotalPrice.OriginalValue = model.AwardTotalPrice.Value;
            model.LotCount.Value = dc.LotCount;
            model.LotCount.OriginalValue = model.LotCount.Value;
            model.LotName.Value = dc.LotName;
            model.LotName.OriginalValue = model.LotName.Value;
            model.PreliminaryReport.Value = dc.PreliminaryReport;
            model.PreliminaryReport.OriginalValue = model.PreliminaryReport.Value;
            model.FinalReport.Value = dc.FinalReport;
            model.FinalReport.OriginalValue = model.FinalReport.Value;
            // The audit members are filled by the helper from the same contract, after the fields
            // are copied.
            ModelAdapterHelper.FillModelAudit(model, dc);
            return model;
        }

        /// <summary>
        /// Copies the list's own id, version and parent-list id, each with its original value. This
        /// transform sets no InternalUID and runs no audit step.
        /// </summary>
        public static ProcedureBiddersRepliesListModel Transform(ProcedureBiddersRepliesListModel model, ProcedureBiddersRepliesListDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new ProcedureBiddersRepliesListModel();
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            model.ListVersion.Value = dc.ListVersion;
            model.ListVersion.OriginalValue = model.ListVersion.Value;
            model.ContractNoticeBiddersRepliesListId.Value = dc.ContractNoticeBiddersRepliesListId;
            model.ContractNoticeBiddersRepliesListId.OriginalValue = model.ContractNoticeBiddersRepliesListId.Value;
            return model;
        }

        public static PublishedProcedureInterestedListModel Transform(PublishedProcedureInterestedListModel model, PublishedProcedureInterestedListDataContract dc)
        {
            // The whole copy, its handling of null arguments included, is left to CopyFrom.
            return CopyFrom(model, dc);
        }

        /// <summary>
        /// Same list pattern: an unusable answer returns the list unchanged, otherwise each
        /// supplier is turned into a node by the overload below.
        /// </summary>
        public static NodeBase<PublishedProcedureInterestedListItemModelValueNode> Transform(NodeBase<PublishedProcedureInterestedListItemModelValueNode> list, CustomListDataContract<PublishedProcedureInterestedListItemDataContract> dcs)
        {
            if (dcs != null && dcs.Items != null)
            {
                if (list == null)
                    list = new NodeBase<PublishedProcedureInterestedListItemModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (PublishedProcedureInterestedListItemDataContract dc in dcs.Items)
                    list.AddChildNode(new PublishedProcedureInterestedListItemModelValueNode(Transform(new PublishedProcedureInterestedListItemModel(), dc)));
            }
            return list;
        }

        /// <summary>
        /// Like the award copy, every field is overwritten even with null, and a null contract
        /// returns the model unchanged.
        /// </summary>
        public static PublishedProcedureInterestedListItemModel Transform(PublishedProcedureInterestedListItemModel model, PublishedProcedureInterestedListItemDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new PublishedProcedureInterestedListItemModel();
            // InternalUID is copied without an original value, as in the other item transforms
            // here.
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            model.Order.Value = dc.Order;
            model.Order.OriginalValue = model.Order.Value;
            model.CompanyCode.Value = dc.CompanyCode;
            model.CompanyCode.OriginalValue = model.CompanyCode.Value;
            model.ConfirmedInterestInReplying.Value = dc.ConfirmedInterestInReplying;
            model.ConfirmedInterestInReplying.OriginalValue = model.ConfirmedInterestInReplying.Value;
            model.ExcludedByBuyer.Value = dc.ExcludedByBuyer;
            model.ExcludedByBuyer.OriginalValue = model.ExcludedByBuyer.Value;
            model.InterestInReplyingDate.Value = dc.InterestInReplyingDate;
            model.InterestInReplyingDate.OriginalValue = model.InterestInReplyingDate.Value;
            model.PublishedProcedureInterestedListItemsId.Value = dc.PublishedProcedureInterestedListItemsId;
            model.PublishedProcedureInterestedListItemsId.OriginalValue = model.PublishedProcedureInterestedListItemsId.Value;
            // The audit members are filled last, after every field has been copied.
            ModelAdapterHelper.FillModelAudit(model, dc);
            return model;
        }

        // The bidders' replies list as part 024's contract notice view's init answers it (its contract holds no member: the model is
        // kept, a new one when none).
        public static ProcedureBiddersRepliesListModel Transform(ProcedureBiddersRepliesListModel model, ProcedureBiddersRepliesListCNVAttGDetailDataContract dc)
        {
            // A null contract returns the model as given, null included.
            if (dc == null)
                return model;
            // For a non-null contract an existing model comes back unchanged, and a new one is
            // made only when none was passed.
            return model ?? new ProcedureBiddersRepliesListModel();
        }

        // A contract notice's receipts (part 024's contract notice view): a node per receipt (its contract holds no member).
        public static NodeBase<GetContractNoticeReceiptsQueryQueryResultSetModelValueNode> Transform(NodeBase<GetContractNoticeReceiptsQueryQueryResultSetModelValueNode> list, CustomListDataContract<GetContractNoticeReceiptsQueryQueryResultSetDataContract> dcs)
        {
            // One node per receipt, each holding a new empty model. An answer of 4 receipts adds 4
            // nodes, none carrying data, so only the count and the flag come from the answer.
            if (dcs != null && dcs.Items != null)
            {
                if (list == null)
                    list = new NodeBase<GetContractNoticeReceiptsQueryQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (GetContractNoticeReceiptsQueryQueryResultSetDataContract dc in dcs.Items)
                    list.AddChildNode(new GetContractNoticeReceiptsQueryQueryResultSetModelValueNode(new GetContractNoticeReceiptsQueryQueryResultSetModel()));
            }
            return list;
        }

        // A contract notice's public messages (part 024's contract notice view): a node per message (its contract holds no member).
        public static NodeBase<GetContractNoticeMessagesQueryResultSetModelValueNode> Transform(NodeBase<GetContractNoticeMessagesQueryResultSetModelValueNode> list, CustomListDataContract<GetContractNoticeMessagesQueryResultSetDataContract> dcs)
        {
            // Same as the receipts: the node count follows the answer's item count. The messages'
            // data is not read, and HasMoreChildNodes comes from the answer.
            if (dcs != null && dcs.Items != null)
            {
                if (list == null)
                    list = new NodeBase<GetContractNoticeMessagesQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (GetContractNoticeMessagesQueryResultSetDataContract dc in dcs.Items)
                    list.AddChildNode(new GetContractNoticeMessagesQueryResultSetModelValueNode(new GetContractNoticeMessagesQueryResultSetModel()));
            }
            return list;
        }
    }
}
