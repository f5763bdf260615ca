/*
 * Converts tendering data between service data contracts and MVC models. The first method merges a
 * batch of suspension reason create contracts into a tree of value nodes, using InternalUID to
 * decide between adding a node and updating an existing one. The second method copies a contract
 * notice search result model into its data contract, taking only the fields that hold a value. The
 * third walks a tree's child nodes and passes each node's value through the second method to build
 * a contract list.
 */
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Adapters;
using Fenlalio.Translator.Utils;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.SOA.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Documents;
using Fenlalio.ReferenceData.Mvc.Request;
using Fenlalio.ReferenceData.Mvc.Response;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter 
    {
        #region ContractSuspensionReasonModel TreeModel Transform
        /// <summary>
        /// Transform a CustomList of ContractSuspensionReasonCreateDataContract to a TreeModel of ContractSuspensionReasonModel
        /// </summary>
        /// <param name="dcs">Data Contract</param>
        /// <returns>Model</returns>
        public static NodeBase<ContractSuspensionReasonModelValueNode> Transform(NodeBase<ContractSuspensionReasonModelValueNode> list, CustomListDataContract<Services.Community.Contracts.Tendering.ContractSuspensionReasonCreateDataContract> dcs)
        {
            // A null or empty batch returns the list untouched, which may still be null, and
            // HasMoreChildNodes is left as it was.
            if (dcs != null && dcs.Count > 0) 
            {
                // Callers may pass null to start a new tree; otherwise new nodes are appended to
                // the tree they pass in.
                if(list == null)
                {
                    list = new NodeBase<ContractSuspensionReasonModelValueNode>();
                }
                // The paging flag comes from the batch being merged, so each merge overwrites the
                // flag set by the previous one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                // Indexes the existing children by InternalUID so that each incoming contract
                // costs one lookup. ToDictionary throws ArgumentException if two existing children
                // share an InternalUID.
                var lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (Services.Community.Contracts.Tendering.ContractSuspensionReasonCreateDataContract dc in dcs.Items)
                {
                    // Only unseen InternalUIDs get a new node; known ones go to the else branch,
                    // so merging the same batch twice adds no nodes.
                    if(!lookup.ContainsKey(dc.InternalUID))
                    {
                        // The cast picks the single-item overload that takes a
                        // ContractSuspensionReasonModel, called with no existing model to start
                        // from.
                        var contractSuspensionReasonModel = Transform((ContractSuspensionReasonModel)null, dc);
                        list.AddChildNode(new ContractSuspensionReasonModelValueNode(contractSuspensionReasonModel));
                        // Registering the new model keeps later duplicates in the same batch from
                        // adding a second node. For example, with incoming UIDs A, B, A, nodes are
                        // added for A and B, and the second A goes through the else branch against
                        // the model just created.
                        lookup.Add(dc.InternalUID, contractSuspensionReasonModel);
                    }
                    else
                    {
                        // The existing model from the tree is passed in and the overload's return
                        // value is not used.
                        Transform(lookup[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

    #endregion

        #region Transform
        /// <summary>
        /// Transform a ContractNoticeIndexedSearchQueryResultSetModel to a ContractNoticeIndexedSearchQueryResultSetDataContract
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>Data Contract</returns>
        public static  Services.Community.Contracts.Tendering.ContractNoticeIndexedSearchQueryResultSetDataContract Transform(ContractNoticeIndexedSearchQueryResultSetModel model)
        {
            // Stays null when model is null, so a null model gives a null contract rather than an
            // empty one.
            Services.Community.Contracts.Tendering.ContractNoticeIndexedSearchQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new Services.Community.Contracts.Tendering.ContractNoticeIndexedSearchQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Each field is copied only when its wrapper is non-null and reports a value; any
                // other field keeps the data contract's default.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.AuthorityName != null && model.AuthorityName.HasValue)
                {
                    dc.AuthorityName = model.AuthorityName.Value;
                }

                if (model.Reference != null && model.Reference.HasValue)
                {
                    dc.Reference = model.Reference.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }

                if (model.Country != null && model.Country.HasValue)
                {
                    dc.Country = model.Country.Value;
                }

                if (model.PublishDate != null && model.PublishDate.HasValue)
                {
                    dc.PublishDate = model.PublishDate.Value;
                }

                if (model.Deadline != null && model.Deadline.HasValue)
                {
                    dc.Deadline = model.Deadline.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value;
                }

                if (model.ImageUrl != null && model.ImageUrl.HasValue)
                {
                    dc.ImageUrl = model.ImageUrl.Value;
                }

                if (model.CountryTenderCode != null && model.CountryTenderCode.HasValue)
                {
                    dc.CountryTenderCode = model.CountryTenderCode.Value;
                }

                if (model.CountryTenderNorm != null && model.CountryTenderNorm.HasValue)
                {
                    dc.CountryTenderNorm = model.CountryTenderNorm.Value;
                }

                if (model.CountryTenderVersion != null && model.CountryTenderVersion.HasValue)
                {
                    dc.CountryTenderVersion = model.CountryTenderVersion.Value;
                }

                if (model.ContractNoticeState != null && model.ContractNoticeState.HasValue)
                {
                    // Unwraps twice: the wrapper's Value carries its own Value, and that inner
                    // value is what the contract stores.
                    dc.ContractNoticeState = model.ContractNoticeState.Value.Value;
                }

                if (model.ContractLocation != null && model.ContractLocation.HasValue)
                {
                    dc.ContractLocation = model.ContractLocation.Value;
                }

                if (model.BusinessOperationName != null && model.BusinessOperationName.HasValue)
                {
                    dc.BusinessOperationName = model.BusinessOperationName.Value;
                }

                if (model.ProcedureCountryCode != null && model.ProcedureCountryCode.HasValue)
                {
                    dc.ProcedureCountryCode = model.ProcedureCountryCode.Value;
                }

                if (model.DefineBasePrice != null && model.DefineBasePrice.HasValue)
                {
                    dc.DefineBasePrice = model.DefineBasePrice.Value;
                }

                if (model.BasePrice != null && model.BasePrice.HasValue)
                {
                    dc.BasePrice = model.BasePrice.Value;
                }

                if (model.ProcedureCurrencyCode != null && model.ProcedureCurrencyCode.HasValue)
                {
                    dc.ProcedureCurrencyCode = model.ProcedureCurrencyCode.Value;
                }

                if (model.TotalDecimalPlaces != null && model.TotalDecimalPlaces.HasValue)
                {
                    // Unwrapped twice in the same way as ContractNoticeState, so the contract
                    // receives the inner value.
                    dc.TotalDecimalPlaces = model.TotalDecimalPlaces.Value.Value;
                }

                if (model.TimeZone != null && model.TimeZone.HasValue)
                {
                    dc.TimeZone = model.TimeZone.Value;
                }

                if (model.PhaseCode != null && model.PhaseCode.HasValue)
                {
                    dc.PhaseCode = model.PhaseCode.Value;
                }

                if (model.PhaseName != null && model.PhaseName.HasValue)
                {
                    // PhaseName is the last field copied; any contract property without a matching
                    // block here is left at its default.
                    dc.PhaseName = model.PhaseName.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transform a ContractNoticeIndexedSearchQueryResultSetModel TreeModel into a ContractNoticeIndexedSearchQueryResultSetDataContract DataContract list
        /// </summary>
        /// <param name="models">Model</param>
        /// <returns>Data Contract</returns>
        public static  Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.ContractNoticeIndexedSearchQueryResultSetDataContract> Transform(NodeBase<ContractNoticeIndexedSearchQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.ContractNoticeIndexedSearchQueryResultSetDataContract> dcs = null;

            // A null tree or a tree with no child nodes yields null, not an empty list, so callers
            // must check for null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.ContractNoticeIndexedSearchQueryResultSetDataContract>();
                // Items is created before the loop because the contract list starts without one
                // and Add needs a collection.
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Tendering.ContractNoticeIndexedSearchQueryResultSetDataContract>();

                // Only direct child nodes are read; deeper levels of the tree are not visited.
                foreach (ContractNoticeIndexedSearchQueryResultSetModelValueNode m in models.ChildNodes)
                {
                    // Output order follows child node order. A node whose Value is null adds a
                    // null entry, because the single-model Transform returns null for a null
                    // model.
                    dcs.Items.Add(Transform(m.Value));
                }
            }

            // The returned list has no paging flag set here, so HasMoreEntities keeps the
            // contract's default.
            return dcs;
        } 
        #endregion
    }
}
