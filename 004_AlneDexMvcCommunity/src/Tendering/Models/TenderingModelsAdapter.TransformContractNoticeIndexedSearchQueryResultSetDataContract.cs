/*
 * Converts between tendering view models and service data contracts, in both directions. Incoming
 * contract notice search results are merged into a new or existing view model field by field, and
 * a list of them is merged into a tree of value nodes keyed by InternalUID. Outgoing bidder reply
 * envelope view models become either a plain data contract or an update data contract, singly or
 * as a list built from a node's children. The list overloads do no mapping of their own and
 * delegate each item to the matching single-item Transform.
 */
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        #region Transform ContractNoticeIndexedSearchQueryResultSetModel

        /// <summary>
        /// Merges a data contract into a view model and returns the model. When dc is null, the
        /// model is returned as passed, including null, and nothing is copied. Otherwise a null
        /// model is replaced by a fresh instance. Each copied field gets the same Value and
        /// OriginalValue, so the two match right after the call.
        /// </summary>
        public static ContractNoticeIndexedSearchQueryResultSetModel Transform(ContractNoticeIndexedSearchQueryResultSetModel model, ContractNoticeIndexedSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ContractNoticeIndexedSearchQueryResultSetModel();
                }

                // InternalUID is copied on every call with a non-null dc, and the list overload
                // below depends on it to match items.
                model.InternalUID = dc.InternalUID;

                // The check reads dc.Id directly, but the value is read through the Generated
                // contract type, as for every field below. A missing Id leaves any Id already in
                // the model as it was.
                if (dc.Id.HasValue)
                {
                    model.Id.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).Id;
                    model.Id.OriginalValue = model.Id.Value;
                }

                // UniqueIdentifier is copied without a check, so it overwrites the model even when
                // the contract's value is empty.
                model.UniqueIdentifier.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                // This and the other null or HasValue checks give merge behaviour: a field that is
                // missing from the contract keeps its previous model value instead of being
                // cleared. For example, a second call whose dc has a null Reference keeps the
                // Reference from the first call.
                if (((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).AuthorityName != null)
                {
                    model.AuthorityName.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).AuthorityName;
                    model.AuthorityName.OriginalValue = model.AuthorityName.Value;
                }

                if (((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).Reference != null)
                {
                    model.Reference.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).Reference;
                    model.Reference.OriginalValue = model.Reference.Value;
                }

                if (((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).Description != null)
                {
                    model.Description.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                if (((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).Country != null)
                {
                    model.Country.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).Country;
                    model.Country.OriginalValue = model.Country.Value;
                }

                // PublishDate is first read into a local for the HasValue test, then read again
                // from dc for the assignment.
                DateTime? __PublishDate = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).PublishDate;
                if (__PublishDate.HasValue)
                {
                    model.PublishDate.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).PublishDate;
                    model.PublishDate.OriginalValue = model.PublishDate.Value;
                }

                if (((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).Deadline.HasValue)
                {
                    model.Deadline.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).Deadline;
                    model.Deadline.OriginalValue = model.Deadline.Value;
                }

                if (((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).ImageUrl != null)
                {
                    model.ImageUrl.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).ImageUrl;
                    model.ImageUrl.OriginalValue = model.ImageUrl.Value;
                }

                if (((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).CountryTenderCode != null)
                {
                    model.CountryTenderCode.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).CountryTenderCode;
                    model.CountryTenderCode.OriginalValue = model.CountryTenderCode.Value;
                }

                if (((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).CountryTenderNorm != null)
                {
                    model.CountryTenderNorm.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).CountryTenderNorm;
                    model.CountryTenderNorm.OriginalValue = model.CountryTenderNorm.Value;
                }

                if (((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).CountryTenderVersion != null)
                {
                    model.CountryTenderVersion.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).CountryTenderVersion;
                    model.CountryTenderVersion.OriginalValue = model.CountryTenderVersion.Value;
                }

                // ContractNoticeState, ProcedureCurrencyCode, TotalDecimalPlaces and TimeZone are
                // copied without a check and always replace the model's values.
                model.ContractNoticeState.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).ContractNoticeState;
                model.ContractNoticeState.OriginalValue = model.ContractNoticeState.Value;

                if (((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).ContractLocation != null)
                {
                    model.ContractLocation.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).ContractLocation;
                    model.ContractLocation.OriginalValue = model.ContractLocation.Value;
                }

                if (((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).BusinessOperationName != null)
                {
                    model.BusinessOperationName.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).BusinessOperationName;
                    model.BusinessOperationName.OriginalValue = model.BusinessOperationName.Value;
                }

                if (((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).ProcedureCountryCode != null)
                {
                    model.ProcedureCountryCode.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).ProcedureCountryCode;
                    model.ProcedureCountryCode.OriginalValue = model.ProcedureCountryCode.Value;
                }

                if (((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).DefineBasePrice.HasValue)
                {
                    model.DefineBasePrice.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).DefineBasePrice;
                    model.DefineBasePrice.OriginalValue = model.DefineBasePrice.Value;
                }

                if (((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).BasePrice.HasValue)
                {
                    model.BasePrice.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).BasePrice;
                    model.BasePrice.OriginalValue = model.BasePrice.Value;
                }

                model.ProcedureCurrencyCode.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).ProcedureCurrencyCode;
                model.ProcedureCurrencyCode.OriginalValue = model.ProcedureCurrencyCode.Value;

                model.TotalDecimalPlaces.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).TotalDecimalPlaces;
                model.TotalDecimalPlaces.OriginalValue = model.TotalDecimalPlaces.Value;

                model.TimeZone.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).TimeZone;
                model.TimeZone.OriginalValue = model.TimeZone.Value;

                if (((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).PhaseCode != null)
                {
                    model.PhaseCode.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).PhaseCode;
                    model.PhaseCode.OriginalValue = model.PhaseCode.Value;
                }

                if (((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).PhaseName != null)
                {
                    model.PhaseName.Value = ((ContractNoticeIndexedSearchQueryResultSetDataContractGenerated)dc).PhaseName;
                    model.PhaseName.OriginalValue = model.PhaseName.Value;
                }
            }

            // This is null only when both dc and model were null.
            return model;
        }

        /// <summary>
        /// Merges a page of data contracts into a node list and returns it. When dcs is null or
        /// empty, the list is returned as passed, possibly null, and HasMoreChildNodes is left
        /// unchanged.
        /// </summary>
        public static NodeBase< ContractNoticeIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase< ContractNoticeIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<ContractNoticeIndexedSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContractNoticeIndexedSearchQueryResultSetModelValueNode>();
                }

                // The more-entities flag is taken from this page on every non-empty call.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in the list by InternalUID so that incoming items
                // update them in place rather than being added twice. ToDictionary throws if two
                // existing nodes share an InternalUID.
                var __collection = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (ContractNoticeIndexedSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    // Each new UID is added to the index straight after its node is created. A UID
                    // that repeats within dcs therefore gets one node that the later item merges
                    // into. For example, an existing list [A] and dcs [A, B, B] give A updated,
                    // and B added once and then updated.
                    if (!__collection.ContainsKey(dc.InternalUID))
                    {
                        ContractNoticeIndexedSearchQueryResultSetModel model = null;
                        model = TenderingModelsAdapter.Transform(model, dc);
                        list.AddChildNode(new ContractNoticeIndexedSearchQueryResultSetModelValueNode(model));
                        __collection.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the existing model is updated in
                        // place and is never null here.
                        TenderingModelsAdapter.Transform(__collection[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion

        #region Transform ProcedureBiddersRepliesListItemEnvelopeModel

        /// <summary>
        /// Builds a data contract from an envelope view model. A null model gives null. Only
        /// wrappers that are present and report HasValue are copied, so the other contract fields
        /// keep their defaults.
        /// </summary>
        public static ProcedureBiddersRepliesListItemEnvelopeDataContract Transform(ProcedureBiddersRepliesListItemEnvelopeModel model)
        {
            ProcedureBiddersRepliesListItemEnvelopeDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new ProcedureBiddersRepliesListItemEnvelopeDataContract();

                if (model != null) dataContract.InternalUID = model.InternalUID;
                if (model.SerializedEnvelope != null && model.SerializedEnvelope.HasValue) { ((ProcedureBiddersRepliesListItemEnvelopeDataContractGenerated)dataContract).SerializedEnvelope = model.SerializedEnvelope.Value; }
                // Id.Value is itself nullable, and its inner value is taken once HasValue is true.
                if (model.Id != null && model.Id.HasValue) { ((ProcedureBiddersRepliesListItemEnvelopeDataContractGenerated)dataContract).Id = model.Id.Value.Value; }
                // Passes the new contract and the model to ModelHelper.FillAuditData after the
                // fields are copied. The update conversion below does not make this call.
                ModelHelper.FillAuditData(dataContract, model);
            }

            return dataContract;
        }

        /// <summary>
        /// Converts each child node of the list into a data contract, keeping the order of the
        /// children. It returns null, not an empty collection, when models is null or has no child
        /// nodes.
        /// </summary>
        public static CustomListDataContract<ProcedureBiddersRepliesListItemEnvelopeDataContract> Transform(NodeBase< ProcedureBiddersRepliesListItemEnvelopeModelValueNode> models)
        {
            CustomListDataContract<ProcedureBiddersRepliesListItemEnvelopeDataContract> collection = null;
            if (models != null && models.HasChildNodes)
            {
                collection = new CustomListDataContract<ProcedureBiddersRepliesListItemEnvelopeDataContract>();
                // Items is set here so that the Add calls in the loop have a collection to add to.
                collection.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ProcedureBiddersRepliesListItemEnvelopeDataContract>();
                foreach (ProcedureBiddersRepliesListItemEnvelopeModelValueNode node in models.ChildNodes)
                {
                    // Each node's Value goes through the single-model Transform, so a node whose
                    // Value is null adds a null entry.
                    collection.Items.Add(TenderingModelsAdapter.Transform(node.Value));
                }
            }

            return collection;
        }

        /// <summary>
        /// Builds an update data contract with the same present-and-HasValue checks as Transform,
        /// and also copies VersionNumber by taking its inner value. A null model gives null.
        /// </summary>
        public static ProcedureBiddersRepliesListItemEnvelopeUpdateDataContract TransformToUpdate(ProcedureBiddersRepliesListItemEnvelopeModel model)
        {
            ProcedureBiddersRepliesListItemEnvelopeUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new ProcedureBiddersRepliesListItemEnvelopeUpdateDataContract();

                if (model != null) dataContract.InternalUID = model.InternalUID;
                if (model.SerializedEnvelope != null && model.SerializedEnvelope.HasValue) { ((ProcedureBiddersRepliesListItemEnvelopeUpdateDataContractGenerated)dataContract).SerializedEnvelope = model.SerializedEnvelope.Value; }
                if (model.Id != null && model.Id.HasValue) { ((ProcedureBiddersRepliesListItemEnvelopeUpdateDataContractGenerated)dataContract).Id = model.Id.Value.Value; }
                if (model.VersionNumber != null && model.VersionNumber.HasValue) { ((ProcedureBiddersRepliesListItemEnvelopeUpdateDataContractGenerated)dataContract).VersionNumber = model.VersionNumber.Value.Value; }
            }

            return dataContract;
        }
        #endregion
    }
}
