/*
 * Converts company attribute data between MVC view models and service data contracts, in both
 * directions. TransformToUpdate builds an update contract from one model, always copying
 * InternalUID and copying every other field only when its wrapper is non-null and reports
 * HasValue; its tree overload applies that to each child node. The Transform overloads go the
 * other way: the single-item ones fill a model's Value and OriginalValue from a read or create
 * contract, and the list ones merge a batch of contracts into a node tree keyed by InternalUID,
 * updating matched models in place and appending nodes for the rest.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Services.Community.Contracts.Companies;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Any field whose wrapper is null or has no value is left
        /// at the contract's default, so the contract carries only the fields the model actually
        /// holds.
        /// </summary>
        public static CompanyAttributeUpdateDataContract TransformToUpdate(CompanyAttributeModel model)
        {
            CompanyAttributeUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new CompanyAttributeUpdateDataContract();

                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                if (model.FieldName != null && model.FieldName.HasValue)
                    dataContract.FieldName = model.FieldName.Value;
                if (model.TextValue != null && model.TextValue.HasValue)
                    dataContract.TextValue = model.TextValue.Value;
                if (model.BooleanValue != null && model.BooleanValue.HasValue)
                    dataContract.BooleanValue = model.BooleanValue.Value;
                if (model.NumericValue != null && model.NumericValue.HasValue)
                    dataContract.NumericValue = model.NumericValue.Value;
                if (model.CustomFieldId != null && model.CustomFieldId.HasValue)
                    dataContract.CustomFieldId = model.CustomFieldId.Value;
                if (model.SelectOptionId != null && model.SelectOptionId.HasValue)
                    dataContract.SelectOptionId = model.SelectOptionId.Value;
                // Id and VersionNumber are read through a second Value, unlike the other fields.
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;
                if(model.Code != null && model.Code.HasValue)
                    dataContract.Code = model.Code.Value;
                if(model.CompanyExtraAttributesId != null && model.CompanyExtraAttributesId.HasValue)
                    dataContract.CompanyExtraAttributesId = model.CompanyExtraAttributesId.Value;
                if(model.VersionNumber != null && model.VersionNumber.HasValue)
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Children
        /// are converted in their tree order, and a child whose Value is null yields a null entry
        /// in Items, because TransformToUpdate returns null for a null model.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyAttributeUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyAttributeModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyAttributeUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyAttributeUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyAttributeUpdateDataContract>();
                foreach (CompanyAttributeModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(CompaniesModelsAdapter.TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// When dc is null, the model is returned untouched, so a null model stays null. Otherwise
        /// a fresh model is created if needed. Each copied field gets the same value in Value and
        /// OriginalValue, so right after loading the two agree. A field whose contract value is
        /// null keeps whatever the model already held, so merging into an existing model never
        /// clears it.
        /// </summary>
        public static CompanyAttributeModel Transform(CompanyAttributeModel model, CompanyAttributeDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyAttributeModel();
                }
                model.InternalUID = dc.InternalUID;
                // Id is copied without a null check, unlike the other fields.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.FieldName != null)
                {
                    model.FieldName.Value = dc.FieldName;
                    model.FieldName.OriginalValue = model.FieldName.Value;
                }
                if (dc.TextValue != null)
                {
                    model.TextValue.Value = dc.TextValue;
                    model.TextValue.OriginalValue = model.TextValue.Value;
                }
                if (dc.BooleanValue != null && dc.BooleanValue.HasValue)
                {
                    model.BooleanValue.Value = dc.BooleanValue;
                    model.BooleanValue.OriginalValue = model.BooleanValue.Value;
                }
                if (dc.NumericValue != null && dc.NumericValue.HasValue)
                {
                    model.NumericValue.Value = dc.NumericValue;
                    model.NumericValue.OriginalValue = model.NumericValue.Value;
                }
                if (dc.CustomFieldId != null)
                {
                    model.CustomFieldId.Value = dc.CustomFieldId;
                    model.CustomFieldId.OriginalValue = model.CustomFieldId.Value;
                }
                if (dc.SelectOptionId != null)
                {
                    model.SelectOptionId.Value = dc.SelectOptionId;
                    model.SelectOptionId.OriginalValue = model.SelectOptionId.Value;
                }
                if(dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if(dc.CompanyExtraAttributesId != null)
                {
                    model.CompanyExtraAttributesId.Value = dc.CompanyExtraAttributesId;
                    model.CompanyExtraAttributesId.OriginalValue = model.CompanyExtraAttributesId.Value;
                }
                
                // Audit data is filled only on this read-contract path; the create-contract
                // overload has no such step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a batch into the tree and returns the same list instance. A null or empty batch
        /// returns the list as given, possibly null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyAttributeModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyAttributeModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyAttributeDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyAttributeModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already present by InternalUID. ToDictionary throws if two
                // existing nodes share an InternalUID.
                Dictionary<Guid, CompanyAttributeModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        CompanyAttributeModel model = CompaniesModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new CompanyAttributeModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch updates this model instead of adding a second node. For example,
                        // an empty list and a batch with UIDs A, B, A gives two nodes, and A's
                        // model ends with the second A's values, except that fields null in the
                        // second A keep the first A's values.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The matched model is updated in place and its node is not replaced.
                        // Nodes whose InternalUID is absent from the batch stay in the list
                        // unchanged.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping as the read-contract overload, including the unconditional Id copy and the
        /// rule that null contract fields leave the model's value as it was, but without the audit
        /// step.
        /// </summary>
        public static CompanyAttributeModel Transform(CompanyAttributeModel model, CompanyAttributeCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyAttributeModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.FieldName != null)
                {
                    model.FieldName.Value = dc.FieldName;
                    model.FieldName.OriginalValue = model.FieldName.Value;
                }
                if (dc.TextValue != null)
                {
                    model.TextValue.Value = dc.TextValue;
                    model.TextValue.OriginalValue = model.TextValue.Value;
                }
                if (dc.BooleanValue != null && dc.BooleanValue.HasValue)
                {
                    model.BooleanValue.Value = dc.BooleanValue;
                    model.BooleanValue.OriginalValue = model.BooleanValue.Value;
                }
                if (dc.NumericValue != null && dc.NumericValue.HasValue)
                {
                    model.NumericValue.Value = dc.NumericValue;
                    model.NumericValue.OriginalValue = model.NumericValue.Value;
                }
                if (dc.CustomFieldId != null)
                {
                    model.CustomFieldId.Value = dc.CustomFieldId;
                    model.CustomFieldId.OriginalValue = model.CustomFieldId.Value;
                }
                if (dc.SelectOptionId != null)
                {
                    model.SelectOptionId.Value = dc.SelectOptionId;
                    model.SelectOptionId.OriginalValue = model.SelectOptionId.Value;
                }
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.CompanyExtraAttributesId != null)
                {
                    model.CompanyExtraAttributesId.Value = dc.CompanyExtraAttributesId;
                    model.CompanyExtraAttributesId.OriginalValue = model.CompanyExtraAttributesId.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Same merge as the read-contract list overload. Matching is by InternalUID, new models
        /// are built through the create-contract Transform, and HasMoreChildNodes is taken from the
        /// batch only when the batch is non-empty.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyAttributeModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyAttributeModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyAttributeCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyAttributeModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The same duplicate-key rule applies: two existing nodes with one InternalUID
                // make ToDictionary throw before any contract is merged.
                Dictionary<Guid, CompanyAttributeModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        CompanyAttributeModel model = CompaniesModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new CompanyAttributeModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
