/*
 * Converts the private contract-notice search parameters from their MVC model form into the
 * service data contract, either for one query or for every child of a tree node. The single-model
 * Transform copies a field only when the model's wrapper for it is non-null and reports HasValue,
 * so unset fields keep whatever the new data contract starts with. The node overload walks the
 * node's child nodes in order and passes each node's Value to the single-model Transform,
 * collecting the results in one list. Both overloads return null, not an empty object, when there
 * is nothing to convert.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {


        #region Models transormer

        /// <summary>
        /// Builds a fresh data contract field by field; a null model gives null rather than a
        /// contract with default values.
        /// </summary>
        public static ContractNoticePrivateSearchQueryParametersDataContract Transform(ContractNoticePrivateSearchQueryParametersModel model)
        {
            ContractNoticePrivateSearchQueryParametersDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new ContractNoticePrivateSearchQueryParametersDataContract();
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                // Every field below follows the same guard: the wrapper must exist and hold a
                // value, otherwise the contract property is left untouched, so an empty filter is
                // simply absent from the query rather than sent as a blank.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dataContract.CompanyCode = model.CompanyCode.Value;
                if (model.Buyer != null && model.Buyer.HasValue)
                    dataContract.Buyer = model.Buyer.Value;
                if (model.BuyerFiscalId != null && model.BuyerFiscalId.HasValue)
                    dataContract.BuyerFiscalId = model.BuyerFiscalId.Value;
                if (model.RequestReference != null && model.RequestReference.HasValue)
                    dataContract.RequestReference = model.RequestReference.Value;
                if (model.RequestName != null && model.RequestName.HasValue)
                    dataContract.RequestName = model.RequestName.Value;
                if (model.RequestDescription != null && model.RequestDescription.HasValue)
                    dataContract.RequestDescription = model.RequestDescription.Value;
                if (model.MainCategory != null && model.MainCategory.HasValue)
                    dataContract.MainCategory = model.MainCategory.Value;
                // List filters are not copied by reference: ToValueList turns the wrapper into
                // plain values, which are wrapped again in a new StringListDataRecord that the
                // contract owns.
                if (model.Categories != null && model.Categories.HasValue)
                    dataContract.Categories = new StringListDataRecord(model.Categories.ToValueList());
                // The wrapper's Value here itself carries a Value, so two levels are unwrapped
                // before assignment; OrderParam below is handled the same way.
                if (model.SearchingCategories != null && model.SearchingCategories.HasValue)
                    dataContract.SearchingCategories = model.SearchingCategories.Value.Value;
                if (model.Country != null && model.Country.HasValue)
                    dataContract.Country = model.Country.Value;
                if (model.Region != null && model.Region.HasValue)
                    dataContract.Region = model.Region.Value;
                if (model.RequestType != null && model.RequestType.HasValue)
                    dataContract.RequestType = model.RequestType.Value;
                if (model.RequestStatus != null && model.RequestStatus.HasValue)
                    dataContract.RequestStatus = model.RequestStatus.Value;
                if (model.Market != null && model.Market.HasValue)
                    dataContract.Market = model.Market.Value;
                if (model.PublishDateFrom != null && model.PublishDateFrom.HasValue)
                    dataContract.PublishDateFrom = model.PublishDateFrom.Value;
                if (model.PublishDateTo != null && model.PublishDateTo.HasValue)
                    dataContract.PublishDateTo = model.PublishDateTo.Value;
                if (model.RepliesDeadlineFrom != null && model.RepliesDeadlineFrom.HasValue)
                    dataContract.RepliesDeadlineFrom = model.RepliesDeadlineFrom.Value;
                if (model.RepliesDeadlineTo != null && model.RepliesDeadlineTo.HasValue)
                    dataContract.RepliesDeadlineTo = model.RepliesDeadlineTo.Value;
                if (model.PublishDateDrFrom != null && model.PublishDateDrFrom.HasValue)
                    dataContract.PublishDateDrFrom = model.PublishDateDrFrom.Value;
                if (model.PublishDateDrTo != null && model.PublishDateDrTo.HasValue)
                    dataContract.PublishDateDrTo = model.PublishDateDrTo.Value;
                if (model.PublishDateJoueFrom != null && model.PublishDateJoueFrom.HasValue)
                    dataContract.PublishDateJoueFrom = model.PublishDateJoueFrom.Value;
                if (model.PublishDateJoueTo != null && model.PublishDateJoueTo.HasValue)
                    dataContract.PublishDateJoueTo = model.PublishDateJoueTo.Value;
                if (model.EstimatedOpeningDateFrom != null && model.EstimatedOpeningDateFrom.HasValue)
                    dataContract.EstimatedOpeningDateFrom = model.EstimatedOpeningDateFrom.Value;
                if (model.EstimatedOpeningDateTo != null && model.EstimatedOpeningDateTo.HasValue)
                    dataContract.EstimatedOpeningDateTo = model.EstimatedOpeningDateTo.Value;
                if (model.Starred != null && model.Starred.HasValue)
                    dataContract.Starred = model.Starred.Value;
                if (model.FavoriteIds != null && model.FavoriteIds.HasValue)
                    dataContract.FavoriteIds = new StringListDataRecord(model.FavoriteIds.ToValueList());
                // StartIdx and EndIdx are checked independently, so a query can carry only one
                // paging bound, with the other left as the contract created it.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                    dataContract.StartIdx = model.StartIdx.Value;
                if (model.EndIdx != null && model.EndIdx.HasValue)
                    dataContract.EndIdx = model.EndIdx.Value;
                // Only the inner value of the ordering parameter reaches the contract, not the
                // object that wraps it.
                if (model.OrderParam != null && model.OrderParam.HasValue)
                    dataContract.OrderParam = model.OrderParam.Value.Value;
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    dataContract.AllWords2Search = model.AllWords2Search.Value;
            }
            // Either null (no model) or a contract holding only the fields that had values.
            return dataContract;
        }

        /// <summary>
        /// Converts each child of the node into a data contract, keeping the child order in the
        /// resulting list.
        /// </summary>
        public static CustomListDataContract<ContractNoticePrivateSearchQueryParametersDataContract> Transform(NodeBase<ContractNoticePrivateSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<ContractNoticePrivateSearchQueryParametersDataContract> dataContracts = null;
            // A null node and a node with no children both yield null, so callers cannot tell them
            // apart and never receive an empty list.
            if ((models != null) && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<ContractNoticePrivateSearchQueryParametersDataContract>();
                dataContracts.Items = new CustomList<ContractNoticePrivateSearchQueryParametersDataContract>();
                // Only the direct children are visited; a child whose Value is null makes
                // Transform return null, and that null is passed to Add as an item.
                foreach (ContractNoticePrivateSearchQueryParametersModelValueNode model in models.ChildNodes)
                    dataContracts.Items.Add(Transform(model.Value));
            }
            // Null when no children were present, otherwise a list with one entry per child node.
            return dataContracts;
        }

        #endregion
    }
}
