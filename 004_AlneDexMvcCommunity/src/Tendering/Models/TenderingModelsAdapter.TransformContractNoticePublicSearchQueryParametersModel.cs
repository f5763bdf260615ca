/*
 * Converts a public contract-notice search model into the service's query-parameter data contract,
 * and converts the children of a tree node into a list of such contracts. The single-model
 * Transform creates a contract only for a non-null model. It then copies each property only when
 * that property's wrapper is non-null and reports HasValue, so anything the model leaves unset
 * keeps the contract's own default. The list overload calls the single-model Transform once per
 * child node, in the order ChildNodes yields them, and collects the results.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// A null model gives a null result rather than an empty contract. Each handler below
        /// follows the same rule: test the wrapper for null, then test HasValue, and only then read
        /// Value. That way a filter the user never set stays absent instead of being sent as a
        /// default value.
        /// </summary>
        public static ContractNoticePublicSearchQueryParametersDataContract Transform(ContractNoticePublicSearchQueryParametersModel model)
        {
            // Stays null unless the model is non-null, and that null is what the caller receives.
            ContractNoticePublicSearchQueryParametersDataContract parameters = null;

            if (model != null)
            {
                parameters = new ContractNoticePublicSearchQueryParametersDataContract();

                #region Handler for property InternalUID

                // InternalUID has no HasValue test, unlike the other handlers, so whatever the
                // model holds, null included, is copied straight into the contract.
                if (model != null)
                {
                    parameters.InternalUID = model.InternalUID;

                }
                #endregion
                #region Handler for property ContractNoticeIds

                if (model.ContractNoticeIds != null && model.ContractNoticeIds.HasValue)
                {

                    parameters.ContractNoticeIds = new EntityIdListDataRecord();
                    // The value from ToNonNullableValueList is cast, not wrapped in a constructor
                    // as the string lists are below. The cast must succeed for the runtime type
                    // that method returns, or the conversion fails here with an exception.
                    parameters.ContractNoticeIds = (EntityIdListDataRecord)model.ContractNoticeIds.ToNonNullableValueList();

                }
                #endregion
                #region Handler for property CompanyData

                // Plain values such as CompanyData are assigned directly from the wrapper's Value
                // once HasValue has confirmed that one was set.
                if (model.CompanyData != null && model.CompanyData.HasValue)
                {

                    parameters.CompanyData = model.CompanyData.Value;

                }
                #endregion
                #region Handler for property ProcedureData

                if (model.ProcedureData != null && model.ProcedureData.HasValue)
                {

                    parameters.ProcedureData = model.ProcedureData.Value;

                }
                #endregion
                #region Handler for property AuthorityName

                if (model.AuthorityName != null && model.AuthorityName.HasValue)
                {

                    parameters.AuthorityName = model.AuthorityName.Value;

                }
                #endregion
                #region Handler for property AuthorityVatNumbers

                if (model.AuthorityVatNumbers != null && model.AuthorityVatNumbers.HasValue)
                {

                    // List-valued filters are rebuilt as a new StringListDataRecord from
                    // ToValueList, so the contract holds its own record object.
                    // SelectedCompanyCodes and Categories follow the same pattern further down.
                    parameters.AuthorityVatNumbers = new StringListDataRecord(model.AuthorityVatNumbers.ToValueList());

                }
                #endregion
                #region Handler for property Reference

                if (model.Reference != null && model.Reference.HasValue)
                {

                    parameters.Reference = model.Reference.Value;

                }
                #endregion
                #region Handler for property Description

                if (model.Description != null && model.Description.HasValue)
                {

                    parameters.Description = model.Description.Value;

                }
                #endregion
                #region Handler for property Country

                if (model.Country != null && model.Country.HasValue)
                {

                    parameters.Country = model.Country.Value;

                }
                #endregion
                #region Handler for property Region

                if (model.Region != null && model.Region.HasValue)
                {

                    parameters.Region = model.Region.Value;

                }
                #endregion
                #region Handler for property Regulation

                if (model.Regulation != null && model.Regulation.HasValue)
                {

                    parameters.Regulation = model.Regulation.Value;

                }
                #endregion
                #region Handler for property RequestType

                if (model.RequestType != null && model.RequestType.HasValue)
                {

                    parameters.RequestType = model.RequestType.Value;

                }
                #endregion
                #region Handler for property RequestStatus

                if (model.RequestStatus != null && model.RequestStatus.HasValue)
                {

                    // RequestStatus is read two levels deep. Only the outer wrapper's HasValue is
                    // checked, and the inner Value is read without a check of its own, so the
                    // whole step relies on that inner value being present.
                    parameters.RequestStatus = model.RequestStatus.Value.Value;

                }
                #endregion
                #region Handler for property ProcedureType

                if (model.ProcedureType != null && model.ProcedureType.HasValue)
                {

                    parameters.ProcedureType = model.ProcedureType.Value;

                }
                #endregion
                #region Handler for property PublishDateFrom

                // Each date bound is copied independently and the pair is not compared. For
                // example, a PublishDateFrom later than PublishDateTo passes through unchanged,
                // and so does a range with only one end set.
                if (model.PublishDateFrom != null && model.PublishDateFrom.HasValue)
                {

                    parameters.PublishDateFrom = model.PublishDateFrom.Value;

                }
                #endregion
                #region Handler for property PublishDateTo

                if (model.PublishDateTo != null && model.PublishDateTo.HasValue)
                {

                    parameters.PublishDateTo = model.PublishDateTo.Value;

                }
                #endregion
                #region Handler for property TendersDeadlineFrom

                // The tender-deadline bounds follow the same independent copy as the publish
                // dates, so either end may be missing in the contract.
                if (model.TendersDeadlineFrom != null && model.TendersDeadlineFrom.HasValue)
                {

                    parameters.TendersDeadlineFrom = model.TendersDeadlineFrom.Value;

                }
                #endregion
                #region Handler for property TendersDeadlineTo

                if (model.TendersDeadlineTo != null && model.TendersDeadlineTo.HasValue)
                {

                    parameters.TendersDeadlineTo = model.TendersDeadlineTo.Value;

                }
                #endregion
                #region Handler for property OpenDateFrom

                // The open-date bounds are likewise copied one by one, with no ordering check
                // between them.
                if (model.OpenDateFrom != null && model.OpenDateFrom.HasValue)
                {

                    parameters.OpenDateFrom = model.OpenDateFrom.Value;

                }
                #endregion
                #region Handler for property OpenDateTo

                if (model.OpenDateTo != null && model.OpenDateTo.HasValue)
                {

                    parameters.OpenDateTo = model.OpenDateTo.Value;

                }
                #endregion
                #region Handler for property CompanyCode

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {

                    parameters.CompanyCode = model.CompanyCode.Value;

                }
                #endregion
                #region Handler for property SelectedCompanyCodes

                if (model.SelectedCompanyCodes != null && model.SelectedCompanyCodes.HasValue)
                {

                    // SelectedCompanyCodes is rebuilt as a separate list record from CompanyCode
                    // above. Both filters can be set at once, and each reaches the contract on its
                    // own.
                    parameters.SelectedCompanyCodes = new StringListDataRecord(model.SelectedCompanyCodes.ToValueList());

                }
                #endregion
                #region Handler for property MainCategory

                if (model.MainCategory != null && model.MainCategory.HasValue)
                {

                    parameters.MainCategory = model.MainCategory.Value;

                }
                #endregion
                #region Handler for property CategorizationSystemCode

                // CategorizationSystemCode and the Categories list that follows are copied
                // separately. Nothing here checks that the categories belong to the given system.
                if (model.CategorizationSystemCode != null && model.CategorizationSystemCode.HasValue)
                {

                    parameters.CategorizationSystemCode = model.CategorizationSystemCode.Value;

                }
                #endregion
                #region Handler for property Categories

                if (model.Categories != null && model.Categories.HasValue)
                {

                    parameters.Categories = new StringListDataRecord(model.Categories.ToValueList());

                }
                #endregion
                #region Handler for property StartIdx

                // StartIdx and EndIdx are paging bounds copied as given. Nothing checks that
                // StartIdx is at most EndIdx or that either is non-negative.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {

                    parameters.StartIdx = model.StartIdx.Value;

                }
                #endregion
                #region Handler for property EndIdx

                if (model.EndIdx != null && model.EndIdx.HasValue)
                {

                    parameters.EndIdx = model.EndIdx.Value;

                }
                #endregion
                #region Handler for property OrderParam

                if (model.OrderParam != null && model.OrderParam.HasValue)
                {

                    // OrderParam is unwrapped twice in the same way as RequestStatus, with only
                    // the outer HasValue checked.
                    parameters.OrderParam = model.OrderParam.Value.Value;

                }
                #endregion
                #region Handler for property AllWords2Search

                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {

                    parameters.AllWords2Search = model.AllWords2Search.Value;

                }
                #endregion
            }

            // Returns either null, for a null model, or a contract whose unset properties keep
            // their defaults.
            return parameters;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise it
        /// returns one item per child, in child order. A child whose Value is null adds a null
        /// item, because the single-model Transform returns null for a null model. For example,
        /// three children with one null Value give a list of three, one of them null.
        /// </summary>
        public static CustomListDataContract<ContractNoticePublicSearchQueryParametersDataContract> Transform(NodeBase<ContractNoticePublicSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<ContractNoticePublicSearchQueryParametersDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<ContractNoticePublicSearchQueryParametersDataContract>();
                // Items has to be created before the loop, because result.Items.Add is called on
                // it for every child.
                result.Items = new CustomList<ContractNoticePublicSearchQueryParametersDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, so every rule for
                    // unset and null properties above applies to each list item.
                    result.Items.Add(Transform(item.Value));
                }
            }

            return result;
        }
    }
}
