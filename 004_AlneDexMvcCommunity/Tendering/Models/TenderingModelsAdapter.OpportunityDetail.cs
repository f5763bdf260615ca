// The part's own code that no file holds: the Tendering models adapter's transforms that the opportunity detail's generated
// controller calls on its Init response's members (FillModel: resp.X.Transform(Model.X.Value)), each into the model's node value
// it is given (a new one when there is none), through the adapter's transform of that model or list.
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Extension form with the contract first, to match the controller's
        /// resp.X.Transform(Model.X.Value) call. A null model is replaced by a new one before the
        /// call goes on. The swapped argument order is what makes the call resolve to the (model,
        /// contract) overload rather than back to this method.
        /// </summary>
        public static ContractNoticeModel Transform(this ContractNoticeDataContract dc, ContractNoticeModel model)
        {
            return Transform(model ?? new ContractNoticeModel(), dc);
        }

        // The main category, through part 027's categories adapter.
        public static AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModel Transform(this AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationDataContract dc, AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModel model)
        {
            // Unlike its siblings, this passes a null model through unchanged, leaving it to the
            // categories adapter to decide what a null model becomes.
            return AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(model, dc);
        }

        /// <summary>
        /// Same pattern as the contract notice: a new model when none is given, then the (model,
        /// contract) overload.
        /// </summary>
        public static PublishedProcedureInterestedListModel Transform(this PublishedProcedureInterestedListDataContract dc, PublishedProcedureInterestedListModel model)
        {
            return Transform(model ?? new PublishedProcedureInterestedListModel(), dc);
        }

        public static ProcedureBiddersRepliesListModel Transform(this ProcedureBiddersRepliesListDataContract dc, ProcedureBiddersRepliesListModel model)
        {
            return Transform(model ?? new ProcedureBiddersRepliesListModel(), dc);
        }

        /// <summary>
        /// The contract here is the supplier side cancel query's result set. The call needs a
        /// Transform overload taking a ContractNoticeCancelDataModel and exactly that contract
        /// type.
        /// </summary>
        public static ContractNoticeCancelDataModel Transform(this GetContractNoticeCancelDataSupplierSideQueryResultSetDataContract dc, ContractNoticeCancelDataModel model)
        {
            return Transform(model ?? new ContractNoticeCancelDataModel(), dc);
        }

        public static AuctionDescriptionModel Transform(this AuctionDescriptionDataContract dc, AuctionDescriptionModel model)
        {
            return Transform(model ?? new AuctionDescriptionModel(), dc);
        }

        /// <summary>
        /// The list extensions only swap the argument order. The list, possibly null, is passed on
        /// as it is, and the (list, contracts) overload decides what a null list or an empty set of
        /// contracts gives.
        /// </summary>
        public static NodeBase<GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode> Transform(this CustomListDataContract<GetContractNoticeMessagesBeforeInterestQueryResultSetDataContract> dcs, NodeBase<GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode> list)
        {
            return Transform(list, dcs);
        }

        public static NodeBase<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode> Transform(this CustomListDataContract<GetPublishedProcedureInterestedListItemsQueryResultSetDataContract> dcs, NodeBase<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode> list)
        {
            return Transform(list, dcs);
        }

        public static NodeBase<AwardDetailModelValueNode> Transform(this CustomListDataContract<AwardDetailDataContract> dcs, NodeBase<AwardDetailModelValueNode> list)
        {
            return Transform(list, dcs);
        }

        public static NodeBase<PlanedAcquisitionsSupplierQueryResultSetModelValueNode> Transform(this CustomListDataContract<PlanedAcquisitionsSupplierQueryResultSetDataContract> dcs, NodeBase<PlanedAcquisitionsSupplierQueryResultSetModelValueNode> list)
        {
            return Transform(list, dcs);
        }

        public static NodeBase<PublicContractDetailModelValueNode> Transform(this CustomListDataContract<PublicContractDetailDataContract> dcs, NodeBase<PublicContractDetailModelValueNode> list)
        {
            return Transform(list, dcs);
        }

        /// <summary>
        /// The same swap for the ExtensionMethodEnum nodes: this method adds no null handling of
        /// its own.
        /// </summary>
        public static NodeBase<ExtensionMethodEnumValueNode> Transform(this CustomListDataContract<ExtensionMethodEnumDataContract> dcs, NodeBase<ExtensionMethodEnumValueNode> list)
        {
            return Transform(list, dcs);
        }

        public static NodeBase<ContractNoticeDateModelValueNode> Transform(this CustomListDataContract<ContractNoticeDateDataContract> dcs, NodeBase<ContractNoticeDateModelValueNode> list)
        {
            return Transform(list, dcs);
        }

        public static NodeBase<ContractNoticeLotModelValueNode> Transform(this CustomListDataContract<ContractNoticeLotDataContract> dcs, NodeBase<ContractNoticeLotModelValueNode> list)
        {
            return Transform(list, dcs);
        }

        public static NodeBase<ContractNoticeDocumentModelValueNode> Transform(this CustomListDataContract<ContractNoticeDocumentDataContract> dcs, NodeBase<ContractNoticeDocumentModelValueNode> list)
        {
            return Transform(list, dcs);
        }

        /// <summary>
        /// The non-compliance items of bidders' replies go the same way. Whatever the list overload
        /// returns for a null list is returned here unchanged.
        /// </summary>
        public static NodeBase<ProcedureBiddersRepliesListItemNonComplianceModelValueNode> Transform(this CustomListDataContract<ProcedureBiddersRepliesListItemNonComplianceDataContract> dcs, NodeBase<ProcedureBiddersRepliesListItemNonComplianceModelValueNode> list)
        {
            return Transform(list, dcs);
        }
    }
}
