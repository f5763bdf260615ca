/*
 * Converts tender envelope-info query results and warranty purposes between MVC models and service
 * data contracts: envelope info in both directions, warranty purposes from model to contract only.
 * Model-to-contract methods copy a field only when its wrapper is non-null and reports a value, so
 * unset fields keep the contract's defaults. Contract-to-model methods set both Value and
 * OriginalValue, so a freshly loaded model has matching pairs. The tree overload merges incoming
 * contracts into an existing node tree keyed by InternalUID, updating matching nodes in place and
 * appending new ones. List overloads return null rather than an empty list when the input is null
 * or has no child nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.Receiver.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.SOA.DataContracts.Requests;
using Fenlalio.CommonLibrary.SOA.OperationContexts;
using Fenlalio.CommonLibrary.SOA.DataContracts.Responses;
using Fenlalio.CommonLibrary.SOA.Factories;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.DataContracts.RecipientType;
using Fenlalio.Receiver.Services.Contracts;




namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        #region GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSet
        /// <summary>
        /// Returns null for a null model. Otherwise each field is copied only when its wrapper is
        /// non-null and reports a value, so a missing or empty identifier leaves the contract's
        /// default in place rather than failing.
        /// </summary>
        public static GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetDataContract Transform(GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModel model)
        {
            GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetDataContract result = null;
            if (model != null)
            {
                result = new GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetDataContract();

                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                {
                    result.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
                }
                if (model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue)
                {
                    result.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
                }
                // LatestAction reads through two Value levels because the wrapper's value is
                // itself wrapped, while the two identifiers above are assigned from a single
                // Value.
                if (model.LatestAction != null && model.LatestAction.HasValue)
                {
                    result.LatestAction = model.LatestAction.Value.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Otherwise
        /// one contract is produced per child in child order; a child whose Value is null yields a
        /// null entry, since the single-model Transform returns null for it.
        /// </summary>
        public static CustomListDataContract<GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetDataContract> Transform(
            NodeBase<GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetDataContract> result = null;

            if ((models != null) && (models.HasChildNodes))
            {
                result = new CustomListDataContract<GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetDataContract>();
                result.Items = new CustomList<GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetDataContract>();
                foreach (GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(Transform(node.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Fills the given model from the contract, creating a model when none is passed; a null
        /// contract returns the model untouched, which may itself be null. The wrapper properties
        /// are dereferenced directly, so they must be non-null on the model being filled.
        /// </summary>
        public static GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModel Transform(GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModel model, GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;

                model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                // OriginalValue is taken from the just-assigned Value so each pair matches after
                // loading; the same two-step pattern repeats for every field below.
                model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
                model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
                model.ReplyUniqueIdentifier.OriginalValue = model.ReplyUniqueIdentifier.Value;
                model.LatestAction.Value = dc.LatestAction;
                model.LatestAction.OriginalValue = model.LatestAction.Value;

            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the tree. A null or empty contract list returns the tree
        /// unchanged, possibly null, and leaves HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNode> Transform(
            NodeBase<GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNode> list,
            CustomListDataContract<GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNode>();
                }
                // Set from the incoming page on every non-empty merge, so it reflects the most
                // recently merged page even when the tree already held nodes.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in the tree by InternalUID so incoming contracts can
                // be matched to them; ToDictionary throws if two existing nodes share an
                // InternalUID.
                IDictionary<Guid, GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModel> dic =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModel model = null;
                foreach (GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetDataContract dc in dcs.Items)
                {
                    // Because new models are also added to the dictionary, a repeated InternalUID
                    // within the same page updates the node created for its first occurrence.
                    // Example: tree holds A, page brings A, B, B; A is updated, B is appended once
                    // and then overwritten with the second B's values.
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNode(model));
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Existing nodes are updated in place through the returned-model overload;
                        // the node and its position in the tree stay the same.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        #endregion
        #region WarrantyPurpose
        /// <summary>
        /// Returns null for a null model. IsSelected, WarrantyPurposeType and Id read through two
        /// Value levels; the other fields use a single Value. Each field is skipped when its
        /// wrapper is null or reports no value.
        /// </summary>
        public static WarrantyPurposeDataContract Transform(WarrantyPurposeModel model)
        {
            WarrantyPurposeDataContract result = null;
            if (model != null)
            {
                result = new WarrantyPurposeDataContract();

                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.IsSelected != null && model.IsSelected.HasValue)
                {
                    result.IsSelected = model.IsSelected.Value.Value;
                }
                if (model.WarrantyPurposeType != null && model.WarrantyPurposeType.HasValue)
                {
                    result.WarrantyPurposeType = model.WarrantyPurposeType.Value.Value;
                }
                if (model.Value != null && model.Value.HasValue)
                {
                    result.Value = model.Value.Value;
                }
                if (model.EndDate != null && model.EndDate.HasValue)
                {
                    result.EndDate = model.EndDate.Value;
                }
                if (model.IsForCompanyFeedback != null && model.IsForCompanyFeedback.HasValue)
                {
                    result.IsForCompanyFeedback = model.IsForCompanyFeedback.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.SupplierWarrantiesPurposesId != null && model.SupplierWarrantiesPurposesId.HasValue)
                {
                    result.SupplierWarrantiesPurposesId = model.SupplierWarrantiesPurposesId.Value;
                }
                // Runs after all field copying; of the methods here, only this one calls
                // ModelHelper.FillAuditData, so create contracts built by TransformToCreate get no
                // audit data from it.
                ModelHelper.FillAuditData(result, model);
            }

            return result;
        }

        /// <summary>
        /// Returns null rather than an empty list for a null or childless tree; otherwise each
        /// child's model is converted with the Transform above, in child order.
        /// </summary>
        public static CustomListDataContract<WarrantyPurposeDataContract> Transform(
            NodeBase<WarrantyPurposeModelValueNode> models)
        {
            CustomListDataContract<WarrantyPurposeDataContract> result = null;

            if ((models != null) && (models.HasChildNodes))
            {
                result = new CustomListDataContract<WarrantyPurposeDataContract>();
                result.Items = new CustomList<WarrantyPurposeDataContract>();
                foreach (WarrantyPurposeModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(Transform(node.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Mirrors the field mapping of the Transform above onto the create contract, with the same
        /// null and no-value skipping, but without the audit-data step. A field added to one
        /// mapping needs the same change in the other to keep them aligned.
        /// </summary>
        public static WarrantyPurposeCreateDataContract TransformToCreate(WarrantyPurposeModel model)
        {
            WarrantyPurposeCreateDataContract result = null;
            if (model != null)
            {
                result = new WarrantyPurposeCreateDataContract();

                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.IsSelected != null && model.IsSelected.HasValue)
                {
                    result.IsSelected = model.IsSelected.Value.Value;
                }
                if (model.WarrantyPurposeType != null && model.WarrantyPurposeType.HasValue)
                {
                    result.WarrantyPurposeType = model.WarrantyPurposeType.Value.Value;
                }
                if (model.Value != null && model.Value.HasValue)
                {
                    result.Value = model.Value.Value;
                }
                if (model.EndDate != null && model.EndDate.HasValue)
                {
                    result.EndDate = model.EndDate.Value;
                }
                if (model.IsForCompanyFeedback != null && model.IsForCompanyFeedback.HasValue)
                {
                    result.IsForCompanyFeedback = model.IsForCompanyFeedback.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.SupplierWarrantiesPurposesId != null && model.SupplierWarrantiesPurposesId.HasValue)
                {
                    result.SupplierWarrantiesPurposesId = model.SupplierWarrantiesPurposesId.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Same shape as the list Transform above: null for a null or childless tree, otherwise one
        /// create contract per child in order, null entries for children whose Value is null.
        /// </summary>
        public static CustomListDataContract<WarrantyPurposeCreateDataContract> TransformToCreate(
            NodeBase<WarrantyPurposeModelValueNode> models)
        {
            CustomListDataContract<WarrantyPurposeCreateDataContract> result = null;

            if ((models != null) && (models.HasChildNodes))
            {
                result = new CustomListDataContract<WarrantyPurposeCreateDataContract>();
                result.Items = new CustomList<WarrantyPurposeCreateDataContract>();
                foreach (WarrantyPurposeModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(node.Value));
                }
            }

            return result;
        }
        #endregion
    }
}
