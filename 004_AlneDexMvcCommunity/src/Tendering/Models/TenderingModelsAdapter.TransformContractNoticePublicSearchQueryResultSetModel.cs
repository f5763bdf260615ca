/*
 * Converts the MVC-tier search result for public contract notices into the service data contract,
 * and converts a tree node of such results into a list data contract. The single-model Transform
 * copies InternalUID directly. It copies each other property only when its wrapper is non-null and
 * reports HasValue, so unset fields keep whatever the new contract starts with. The node overload
 * builds its list by passing each child node's Value through the single-model Transform, keeping
 * the children's order. Both overloads return null rather than an empty object for null input, and
 * the list overload also does so for a node without children.
 */
#pragma warning disable CS1591
#pragma warning disable CS1573
#pragma warning disable CS0822
#pragma warning disable CS0819
#pragma warning disable CS8019
#pragma warning disable CS0105
#region

using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Provides adapters and converters for Mvc tier.
    /// </summary>
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Transforms ContractNoticePublicSearchQueryResultSetModel to ContractNoticePublicSearchQueryResultSetDataContract
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>
        /// The instance of type ContractNoticePublicSearchQueryResultSetDataContract
        /// </returns>
        public static ContractNoticePublicSearchQueryResultSetDataContract Transform(ContractNoticePublicSearchQueryResultSetModel model)
        {
            // Starting from null means a null model returns null to the caller instead of an empty
            // contract with default fields.
            ContractNoticePublicSearchQueryResultSetDataContract transformed = null;

            if (model != null)
            {
                transformed = new ContractNoticePublicSearchQueryResultSetDataContract();

                if (model != null)
                {
                    // InternalUID is assigned without any HasValue test, unlike every property
                    // below it, so it always reaches the contract whenever a model is given.
                    transformed.InternalUID = model.InternalUID;
                }
                // Every property from here on follows one pattern: a null wrapper or one whose
                // HasValue is false skips the assignment entirely. For example, a model with only
                // Reference and Deadline set yields a contract where just InternalUID, Reference
                // and Deadline are assigned, and the rest stay as the constructor left them.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    transformed.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.AuthorityName != null && model.AuthorityName.HasValue)
                {
                    transformed.AuthorityName = model.AuthorityName.Value;
                }
                if (model.Reference != null && model.Reference.HasValue)
                {
                    transformed.Reference = model.Reference.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    transformed.Description = model.Description.Value;
                }
                if (model.Country != null && model.Country.HasValue)
                {
                    transformed.Country = model.Country.Value;
                }
                if (model.PublishDate != null && model.PublishDate.HasValue)
                {
                    transformed.PublishDate = model.PublishDate.Value;
                }
                if (model.Deadline != null && model.Deadline.HasValue)
                {
                    transformed.Deadline = model.Deadline.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    transformed.Id = model.Id.Value;
                }
                if (model.ImageUrl != null && model.ImageUrl.HasValue)
                {
                    transformed.ImageUrl = model.ImageUrl.Value;
                }
                if (model.CountryTenderCode != null && model.CountryTenderCode.HasValue)
                {
                    transformed.CountryTenderCode = model.CountryTenderCode.Value;
                }
                if (model.CountryTenderNorm != null && model.CountryTenderNorm.HasValue)
                {
                    transformed.CountryTenderNorm = model.CountryTenderNorm.Value;
                }
                if (model.CountryTenderVersion != null && model.CountryTenderVersion.HasValue)
                {
                    transformed.CountryTenderVersion = model.CountryTenderVersion.Value;
                }
                if (model.ContractNoticeState != null && model.ContractNoticeState.HasValue)
                {
                    // The wrapper's Value is itself unwrapped once more through its own Value, so
                    // the contract gets the inner value rather than the wrapped object.
                    transformed.ContractNoticeState = model.ContractNoticeState.Value.Value;
                }
                if (model.ContractLocation != null && model.ContractLocation.HasValue)
                {
                    transformed.ContractLocation = model.ContractLocation.Value;
                }
                if (model.BusinessOperationName != null && model.BusinessOperationName.HasValue)
                {
                    transformed.BusinessOperationName = model.BusinessOperationName.Value;
                }
                if (model.ProcedureCountryCode != null && model.ProcedureCountryCode.HasValue)
                {
                    transformed.ProcedureCountryCode = model.ProcedureCountryCode.Value;
                }
                if (model.DefineBasePrice != null && model.DefineBasePrice.HasValue)
                {
                    transformed.DefineBasePrice = model.DefineBasePrice.Value;
                }
                if (model.BasePrice != null && model.BasePrice.HasValue)
                {
                    // BasePrice is copied on its own HasValue, independent of whether
                    // DefineBasePrice was set or what it holds.
                    transformed.BasePrice = model.BasePrice.Value;
                }
                if (model.ProcedureCurrencyCode != null && model.ProcedureCurrencyCode.HasValue)
                {
                    transformed.ProcedureCurrencyCode = model.ProcedureCurrencyCode.Value;
                }
                if (model.TotalDecimalPlaces != null && model.TotalDecimalPlaces.HasValue)
                {
                    // Like ContractNoticeState, this is unwrapped twice before assignment.
                    transformed.TotalDecimalPlaces = model.TotalDecimalPlaces.Value.Value;
                }
                if (model.TimeZone != null && model.TimeZone.HasValue)
                {
                    transformed.TimeZone = model.TimeZone.Value;
                }
                if (model.PhaseCode != null && model.PhaseCode.HasValue)
                {
                    transformed.PhaseCode = model.PhaseCode.Value;
                }
                if (model.PhaseName != null && model.PhaseName.HasValue)
                {
                    transformed.PhaseName = model.PhaseName.Value;
                }
            }

            // Either null, when the model was null, or the contract holding every field that had a
            // value.
            return transformed;
        }

        /// <summary>
        /// Transforms NodeBase<ContractNoticePublicSearchQueryResultSetModelValueNode> to CustomListDataContract<ContractNoticePublicSearchQueryResultSetDataContract>
        /// </summary>
        /// <param name="models">The model.</param>
        /// <returns>
        /// The instance of type CustomListDataContract<ContractNoticePublicSearchQueryResultSetDataContract>
        /// </returns>
        public static CustomListDataContract<ContractNoticePublicSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractNoticePublicSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<ContractNoticePublicSearchQueryResultSetDataContract> transformed = null;

            // A node that exists but has no children returns null, not an empty list, so callers
            // must handle null in both cases.
            if (models != null && models.HasChildNodes)
            {
                transformed = new CustomListDataContract<ContractNoticePublicSearchQueryResultSetDataContract>();
                // Items is created here because the loop below adds to it directly.
                transformed.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticePublicSearchQueryResultSetDataContract>();

                // Children are visited in the order ChildNodes enumerates them, and Items keeps
                // that order. For example, a node with three children produces an Items list of
                // three contracts in the same sequence.
                foreach (ContractNoticePublicSearchQueryResultSetModelValueNode innerModel in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, so a child whose
                    // Value is null adds a null entry to Items instead of being skipped.
                    transformed.Items.Add(Transform(innerModel.Value));
                }
            }

            // Either null or a list with exactly one entry per child node.
            return transformed;
        }
    }
}
