/*
 * Converts a tendering contract search-parameters model into its service data contract, and
 * converts a tree node of such models into a list contract. The single-model Transform copies each
 * property only when the model's wrapper object exists and reports HasValue, so any property left
 * unset keeps whatever the new data contract starts with. The list Transform walks the node's
 * child nodes and runs the single-model Transform on each child's Value, adding results in the
 * order ChildNodes yields them. Both methods are static, keep no state between calls and can be
 * called in any order.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using System;

    public static partial class TenderingModelsAdapter {
        /// <summary>
        /// Builds the contract from one model; a null model yields null, and otherwise a fresh
        /// contract is filled property by property below.
        /// </summary>
        public static ContractIndexedSearchQueryQueryParametersDataContract Transform(ContractIndexedSearchQueryQueryParametersModel model) {
            ContractIndexedSearchQueryQueryParametersDataContract resultAdapter = null;
            if (model != null) {
                resultAdapter = new ContractIndexedSearchQueryQueryParametersDataContract();
                // InternalUID is the only property copied without a HasValue check, cast to long,
                // so the contract always receives the model's value here.
                if (model != null) { resultAdapter.InternalUID = (long)(/*MetaInfo: CardinalityEnumPropertyName: model.InternalUID */ model.InternalUID); }
                // The contract's ContractNoticeIds ends up holding the result of
                // ToNonNullableValueList cast to EntityIdListDataRecord; the record created first
                // in the same statement is overwritten straight away.
                if (model.ContractNoticeIds != null && model.ContractNoticeIds.HasValue) { resultAdapter.ContractNoticeIds = new /*MetaInfo: CardinalityEnumPropertyName: resultAdapter.ContractNoticeIds */ Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(); resultAdapter.ContractNoticeIds = (/*MetaInfo: CardinalityEnumPropertyName: resultAdapter.ContractNoticeIds */ Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord)(/*MetaInfo: CardinalityEnumPropertyName: model.ContractNoticeIds */ model.ContractNoticeIds).ToNonNullableValueList(); }
                // String properties pass Value through unchanged, so a wrapper that reports
                // HasValue but holds null still writes null into the contract.
                if (model.CompanyData != null && model.CompanyData.HasValue) { resultAdapter.CompanyData = (string)(/*MetaInfo: CardinalityEnumPropertyName: model.CompanyData */ model.CompanyData).Value; }
                if (model.ProcedureData != null && model.ProcedureData.HasValue) { resultAdapter.ProcedureData = (string)(/*MetaInfo: CardinalityEnumPropertyName: model.ProcedureData */ model.ProcedureData).Value; }
                if (model.CompanyCode != null && model.CompanyCode.HasValue) { resultAdapter.CompanyCode = (string)(/*MetaInfo: CardinalityEnumPropertyName: model.CompanyCode */ model.CompanyCode).Value; }
                if (model.Buyer != null && model.Buyer.HasValue) { resultAdapter.Buyer = (string)(/*MetaInfo: CardinalityEnumPropertyName: model.Buyer */ model.Buyer).Value; }
                if (model.BuyerFiscalId != null && model.BuyerFiscalId.HasValue) { resultAdapter.BuyerFiscalId = (string)(/*MetaInfo: CardinalityEnumPropertyName: model.BuyerFiscalId */ model.BuyerFiscalId).Value; }
                if (model.RequestReference != null && model.RequestReference.HasValue) { resultAdapter.RequestReference = (string)(/*MetaInfo: CardinalityEnumPropertyName: model.RequestReference */ model.RequestReference).Value; }
                if (model.RequestName != null && model.RequestName.HasValue) { resultAdapter.RequestName = (string)(/*MetaInfo: CardinalityEnumPropertyName: model.RequestName */ model.RequestName).Value; }
                if (model.RequestDescription != null && model.RequestDescription.HasValue) { resultAdapter.RequestDescription = (string)(/*MetaInfo: CardinalityEnumPropertyName: model.RequestDescription */ model.RequestDescription).Value; }
                // List properties are converted with ToValueList and wrapped in a new
                // StringListDataRecord, so the contract gets a record object of its own rather
                // than the model's wrapper; Categories and FavoriteIds follow the same pattern.
                if (model.SelectedCompanyCodes != null && model.SelectedCompanyCodes.HasValue) { resultAdapter.SelectedCompanyCodes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord((System.Collections.Generic.IEnumerable<string>)(/*MetaInfo: CardinalityEnumPropertyName: model.SelectedCompanyCodes */ model.SelectedCompanyCodes).ToValueList()); }
                if (model.MainCategory != null && model.MainCategory.HasValue) { resultAdapter.MainCategory = (string)(/*MetaInfo: CardinalityEnumPropertyName: model.MainCategory */ model.MainCategory).Value; }
                if (model.Categories != null && model.Categories.HasValue) { resultAdapter.Categories = new Fenlalio.CommonLibrary.Collections.StringListDataRecord((System.Collections.Generic.IEnumerable<string>)(/*MetaInfo: CardinalityEnumPropertyName: model.Categories */ model.Categories).ToValueList()); }
                // For bool targets, a null Value is turned into false by the null-coalescing
                // default, so a set-but-null SearchingCategories reads as false; Starred below
                // behaves the same way.
                if (model.SearchingCategories != null && model.SearchingCategories.HasValue) { resultAdapter.SearchingCategories = (bool)((/*MetaInfo: CardinalityEnumPropertyName: model.SearchingCategories */ model.SearchingCategories).Value ?? default(bool)); }
                if (model.Country != null && model.Country.HasValue) { resultAdapter.Country = (string)(/*MetaInfo: CardinalityEnumPropertyName: model.Country */ model.Country).Value; }
                if (model.Region != null && model.Region.HasValue) { resultAdapter.Region = (string)(/*MetaInfo: CardinalityEnumPropertyName: model.Region */ model.Region).Value; }
                if (model.RequestType != null && model.RequestType.HasValue) { resultAdapter.RequestType = (string)(/*MetaInfo: CardinalityEnumPropertyName: model.RequestType */ model.RequestType).Value; }
                // A null RequestStatus Value becomes 0 through default(int), so the contract
                // cannot tell a null status apart from a status of 0.
                if (model.RequestStatus != null && model.RequestStatus.HasValue) { resultAdapter.RequestStatus = (int)((/*MetaInfo: CardinalityEnumPropertyName: model.RequestStatus */ model.RequestStatus).Value ?? default(int)); }
                if (model.Market != null && model.Market.HasValue) { resultAdapter.Market = (string)(/*MetaInfo: CardinalityEnumPropertyName: model.Market */ model.Market).Value; }
                // Every date bound falls back to default(DateTime), which is DateTime.MinValue,
                // when its Value is null; this holds for all the From/To pairs through
                // EstimatedOpeningDateTo.
                if (model.PublishDateFrom != null && model.PublishDateFrom.HasValue) { resultAdapter.PublishDateFrom = (System.DateTime)((/*MetaInfo: CardinalityEnumPropertyName: model.PublishDateFrom */ model.PublishDateFrom).Value ?? default(System.DateTime)); }
                if (model.PublishDateTo != null && model.PublishDateTo.HasValue) { resultAdapter.PublishDateTo = (System.DateTime)((/*MetaInfo: CardinalityEnumPropertyName: model.PublishDateTo */ model.PublishDateTo).Value ?? default(System.DateTime)); }
                if (model.RepliesDeadlineFrom != null && model.RepliesDeadlineFrom.HasValue) { resultAdapter.RepliesDeadlineFrom = (System.DateTime)((/*MetaInfo: CardinalityEnumPropertyName: model.RepliesDeadlineFrom */ model.RepliesDeadlineFrom).Value ?? default(System.DateTime)); }
                if (model.RepliesDeadlineTo != null && model.RepliesDeadlineTo.HasValue) { resultAdapter.RepliesDeadlineTo = (System.DateTime)((/*MetaInfo: CardinalityEnumPropertyName: model.RepliesDeadlineTo */ model.RepliesDeadlineTo).Value ?? default(System.DateTime)); }
                if (model.PublishDateDrFrom != null && model.PublishDateDrFrom.HasValue) { resultAdapter.PublishDateDrFrom = (System.DateTime)((/*MetaInfo: CardinalityEnumPropertyName: model.PublishDateDrFrom */ model.PublishDateDrFrom).Value ?? default(System.DateTime)); }
                if (model.PublishDateDrTo != null && model.PublishDateDrTo.HasValue) { resultAdapter.PublishDateDrTo = (System.DateTime)((/*MetaInfo: CardinalityEnumPropertyName: model.PublishDateDrTo */ model.PublishDateDrTo).Value ?? default(System.DateTime)); }
                if (model.PublishDateJoueFrom != null && model.PublishDateJoueFrom.HasValue) { resultAdapter.PublishDateJoueFrom = (System.DateTime)((/*MetaInfo: CardinalityEnumPropertyName: model.PublishDateJoueFrom */ model.PublishDateJoueFrom).Value ?? default(System.DateTime)); }
                if (model.PublishDateJoueTo != null && model.PublishDateJoueTo.HasValue) { resultAdapter.PublishDateJoueTo = (System.DateTime)((/*MetaInfo: CardinalityEnumPropertyName: model.PublishDateJoueTo */ model.PublishDateJoueTo).Value ?? default(System.DateTime)); }
                if (model.EstimatedOpeningDateFrom != null && model.EstimatedOpeningDateFrom.HasValue) { resultAdapter.EstimatedOpeningDateFrom = (System.DateTime)((/*MetaInfo: CardinalityEnumPropertyName: model.EstimatedOpeningDateFrom */ model.EstimatedOpeningDateFrom).Value ?? default(System.DateTime)); }
                if (model.EstimatedOpeningDateTo != null && model.EstimatedOpeningDateTo.HasValue) { resultAdapter.EstimatedOpeningDateTo = (System.DateTime)((/*MetaInfo: CardinalityEnumPropertyName: model.EstimatedOpeningDateTo */ model.EstimatedOpeningDateTo).Value ?? default(System.DateTime)); }
                if (model.Starred != null && model.Starred.HasValue) { resultAdapter.Starred = (bool)((/*MetaInfo: CardinalityEnumPropertyName: model.Starred */ model.Starred).Value ?? default(bool)); }
                if (model.FavoriteIds != null && model.FavoriteIds.HasValue) { resultAdapter.FavoriteIds = new Fenlalio.CommonLibrary.Collections.StringListDataRecord((System.Collections.Generic.IEnumerable<string>)(/*MetaInfo: CardinalityEnumPropertyName: model.FavoriteIds */ model.FavoriteIds).ToValueList()); }
                // StartIdx and EndIdx fall back to 0 when their Value is null, so a set-but-null
                // StartIdx writes 0 into the contract.
                if (model.StartIdx != null && model.StartIdx.HasValue) { resultAdapter.StartIdx = (long)((/*MetaInfo: CardinalityEnumPropertyName: model.StartIdx */ model.StartIdx).Value ?? default(long)); }
                if (model.EndIdx != null && model.EndIdx.HasValue) { resultAdapter.EndIdx = (long)((/*MetaInfo: CardinalityEnumPropertyName: model.EndIdx */ model.EndIdx).Value ?? default(long)); }
                // OrderParam targets a nullable type, so the fallback
                // default(ContractIndexedSearchQueryOrderParamDataContract?) is itself null;
                // unlike the other value-type properties, a null Value stays null instead of
                // becoming a concrete default.
                if (model.OrderParam != null && model.OrderParam.HasValue) { resultAdapter.OrderParam = (ContractIndexedSearchQueryOrderParamDataContract?)((/*MetaInfo: CardinalityEnumPropertyName: model.OrderParam */ model.OrderParam).Value ?? default(ContractIndexedSearchQueryOrderParamDataContract?)); }
                // AllWords2Search is copied like the other strings and is the last property
                // mapped.
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue) { resultAdapter.AllWords2Search = (string)(/*MetaInfo: CardinalityEnumPropertyName: model.AllWords2Search */ model.AllWords2Search).Value; }
            }
            // Null only when the model was null; otherwise the filled contract, with unset
            // properties left as the contract was created.
            return resultAdapter;
        }

        /// <summary>
        /// Converts a node's children into a list contract; a null node or a node without child
        /// nodes returns null, not an empty list, so callers must handle null in both cases.
        /// </summary>
        public static CustomListDataContract<ContractIndexedSearchQueryQueryParametersDataContract> Transform(NodeBase<ContractIndexedSearchQueryQueryParametersModelValueNode> models) {
            CustomListDataContract<ContractIndexedSearchQueryQueryParametersDataContract> resultAdapter = null;
            if (models != null && models.HasChildNodes) {
                resultAdapter = new CustomListDataContract<ContractIndexedSearchQueryQueryParametersDataContract>();
                // Items is created before the loop so that each converted child can be added.
                resultAdapter.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractIndexedSearchQueryQueryParametersDataContract>();
                foreach (ContractIndexedSearchQueryQueryParametersModelValueNode item in models.ChildNodes) {
                    // Each child is converted through the single-model overload; a child whose
                    // Value is null adds a null entry, so Items can contain nulls but always has
                    // one entry per child node.
                    resultAdapter.Items.Add(Transform(item.Value));
                }
            }
            // Returns the list contract, or null when there were no child nodes to convert.
            return resultAdapter;
        }
    }
}
