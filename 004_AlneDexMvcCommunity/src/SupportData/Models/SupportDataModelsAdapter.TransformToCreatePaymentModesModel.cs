/*
 * Converts payment-mode data between the MVC tree model and the service data contracts, in both
 * directions. TransformToCreate copies only the model fields that hold a value into a create
 * contract, and its list form maps each child node the same way. The Transform overloads fill a
 * model from a detail or update contract and set each field's Value and OriginalValue to the same
 * data, so the loaded state becomes the baseline. Their list forms merge contracts into an
 * existing node list keyed by InternalUID: matching models are updated in place and new ones are
 * appended.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region Create Models

        /// <summary>
        /// Returns null for a null model. A field is copied only when its node exists and HasValue
        /// is true, so unset fields keep the contract's defaults instead of being overwritten. Id,
        /// ActivationState, AccessType and Type read a second .Value from the node's value to get
        /// what the contract stores.
        /// </summary>
        public static PaymentModesCreateDataContract TransformToCreate(PaymentModesModel model)
        {
            PaymentModesCreateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new PaymentModesCreateDataContract();
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                if (model.Description != null && model.Description.HasValue)
                {
                    // Description is rebuilt as a new collection with one entry per localized
                    // value from GetAllValues, each carrying that node's language and text; a
                    // model holding two localized values yields two entries.
                    dataContract.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode node in model.Description.GetAllValues())
                    {
                        dataContract.Description.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = node.Language,
                            Value = node.Value
                        });
                    }
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                    dataContract.AccessType = model.AccessType.Value.Value;
                if (model.Type != null && model.Type.HasValue)
                    dataContract.Type = model.Type.Value.Value;
                // OwnerPortalCode, OwnerCompanyCode, UniqueIdentifier and DefaultLanguage are
                // copied with a single .Value, unlike the fields above.
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                    dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                    dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
            }
            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Otherwise
        /// each child's model goes through the single-model overload in child order. A child whose
        /// Value is null adds a null item, because that overload returns null for a null model.
        /// </summary>
        public static CustomListDataContract<PaymentModesCreateDataContract> TransformToCreate(NodeBase<PaymentModesModelValueNode> models)
        {
            CustomListDataContract<PaymentModesCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PaymentModesCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PaymentModesCreateDataContract>();
                foreach (PaymentModesModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(SupportDataModelsAdapter.TransformToCreate(node.Value));
                }
            }
            return dcs;
        }

        #endregion Create Models

        #region Detail Models

        /// <summary>
        /// When dc is null, the model is returned unchanged and may be null. Otherwise a model is
        /// created if none was passed, and its fields are overwritten from dc. Assigning
        /// OriginalValue right after Value marks each field as unchanged relative to the loaded
        /// data. The audit fields are filled last by ModelAdapterHelper.FillModelAudit.
        /// </summary>
        public static PaymentModesModel Transform(PaymentModesModel model, PaymentModesDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new PaymentModesModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // Description values are set per culture through SetValueFromCulture, so cultures
                // absent from dc keep whatever an existing model already held. No OriginalValue is
                // set for Description.
                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<string> item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // The owner codes are assigned only when they are non-null, so a null in the
                // contract leaves an existing model's values in place. UniqueIdentifier and
                // DefaultLanguage below are assigned unconditionally.
                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list exactly as passed, which may be null, and leaves
        /// HasMoreChildNodes untouched. Otherwise the paging flag is taken from the contract list
        /// and its items are merged into the nodes.
        /// </summary>
        public static NodeBase<PaymentModesModelValueNode> Transform(NodeBase<PaymentModesModelValueNode> list, CustomListDataContract<PaymentModesDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<PaymentModesModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The map is built from the existing children keyed by InternalUID; ToDictionary
                // throws if two existing children share an InternalUID. Each newly created model
                // is added to the map, so a repeated InternalUID within the same batch updates
                // that model instead of adding a second node. For example, items A, B, A merged
                // into an empty list give two nodes, and the second A overwrites the first A's
                // fields.
                Dictionary<Guid, PaymentModesModel> map = list.ToDictionary(o => o.Value.InternalUID, o=>o.Value);
                foreach (PaymentModesDataContract dc in dcs.Items)
                {
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        PaymentModesModel entity = SupportDataModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new PaymentModesModelValueNode(entity));
                        map.Add(dc.InternalUID, entity);
                    }
                    else
                    {
                        // The matching model is updated in place, so its node keeps its position
                        // in the list.
                        SupportDataModelsAdapter.Transform(map[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion Detail Models

        #region Update Models

        /// <summary>
        /// Same mapping as the detail overload, but from an update contract. It also copies
        /// VersionNumber with its baseline and does not call FillModelAudit, so audit fields are
        /// left as they were.
        /// </summary>
        public static PaymentModesModel Transform(PaymentModesModel model, PaymentModesUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new PaymentModesModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<string> item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the detail list overload: the same null and empty handling and the same
        /// InternalUID map. Each item goes through the update-contract overload, so matched models
        /// also get VersionNumber and no audit fields.
        /// </summary>
        public static NodeBase<PaymentModesModelValueNode> Transform(NodeBase<PaymentModesModelValueNode> list, CustomListDataContract<PaymentModesUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<PaymentModesModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, PaymentModesModel> map = list.ToDictionary(o => o.Value.InternalUID, o=>o.Value);
                foreach (PaymentModesUpdateDataContract dc in dcs.Items)
                {
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        PaymentModesModel entity = SupportDataModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new PaymentModesModelValueNode(entity));
                        map.Add(dc.InternalUID, entity);
                    }
                    else
                    {
                        SupportDataModelsAdapter.Transform(map[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion Update Models

    }    
}
