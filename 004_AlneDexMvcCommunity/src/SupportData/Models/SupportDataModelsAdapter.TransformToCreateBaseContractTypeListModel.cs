/*
 * Converts between the tree-based BaseContractTypeListModel used by the MVC layer and the service
 * data contracts, in both directions. The create and update paths copy a model field only when its
 * node exists and reports HasValue, so unset fields keep the contract's defaults; the update path
 * also carries VersionNumber. The list overloads walk a node's child nodes and hand each child's
 * Value to the single-model overload. The reverse Transform fills a model from a contract, setting
 * each node's Value and then its OriginalValue to the same value. Its list form merges incoming
 * contracts into an existing node by InternalUID, updating matching models in place and appending
 * the rest.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise builds a new create contract field by field
        /// from the model's value nodes.
        /// </summary>
        public static BaseContractTypeListCreateDataContract TransformToCreate(BaseContractTypeListModel model)
        {
            BaseContractTypeListCreateDataContract dc = null;
            if (model != null)
            {
                dc = new BaseContractTypeListCreateDataContract();
                if (model != null)
                {
                    // InternalUID is copied without a HasValue check because it is a plain value;
                    // it is also the key the list Transform uses to match contracts back to
                    // models.
                    dc.InternalUID = model.InternalUID;
                }

                if (model.BaseContractTypes != null)
                {
                    // The nested BaseContractTypes collection is converted only when present;
                    // otherwise the contract property is left unset.
                    dc.BaseContractTypes = SupportDataModelsAdapter.TransformToCUDList(model.BaseContractTypes);
                }

                // Id, AccessType, ActivationState and Type unwrap twice (node Value, then its
                // inner Value), while the owner codes, UniqueIdentifier and DefaultLanguage are
                // read with a single Value.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    // A fresh collection gets one entry per localized value from GetAllValues,
                    // each keeping its Language and Value; a description set in two languages
                    // yields two entries.
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode localizedString in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = localizedString.Language,
                            Value = localizedString.Value
                        });
                    }
                }

                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    dc.AccessType = model.AccessType.Value.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }

                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                }

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes; otherwise
        /// each child is converted in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<BaseContractTypeListCreateDataContract> TransformToCreate(NodeBase<BaseContractTypeListModelValueNode> models)
        {
            CustomListDataContract<BaseContractTypeListCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BaseContractTypeListCreateDataContract>();
                dcs.Items = new CustomList<BaseContractTypeListCreateDataContract>();
                foreach (BaseContractTypeListModelValueNode modelNode in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, since the single-model
                    // overload returns null for it.
                    dcs.Items.Add(SupportDataModelsAdapter.TransformToCreate(modelNode.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Same copying rules as TransformToCreate, applied to the update contract.
        /// </summary>
        public static BaseContractTypeListUpdateDataContract TransformToUpdate(BaseContractTypeListModel model)
        {
            BaseContractTypeListUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new BaseContractTypeListUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.BaseContractTypes != null)
                {
                    dc.BaseContractTypes = SupportDataModelsAdapter.TransformToCUDList(model.BaseContractTypes);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode localizedString in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = localizedString.Language,
                            Value = localizedString.Value
                        });
                    }
                }

                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    dc.AccessType = model.AccessType.Value.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }

                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                }

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }

                // Only the update contract receives VersionNumber; it is copied when its node has
                // a value.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }

            }
            return dc;
        }

        /// <summary>
        /// Mirrors the create list overload: null for a null or childless node, otherwise one
        /// update contract per child in order.
        /// </summary>
        public static CustomListDataContract<BaseContractTypeListUpdateDataContract> TransformToUpdate(NodeBase<BaseContractTypeListModelValueNode> models)
        {
            CustomListDataContract<BaseContractTypeListUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BaseContractTypeListUpdateDataContract>();
                dcs.Items = new CustomList<BaseContractTypeListUpdateDataContract>();
                foreach (BaseContractTypeListModelValueNode modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(SupportDataModelsAdapter.TransformToUpdate(modelNode.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// With a null dc the model is returned unchanged, possibly still null; with a null model a
        /// new one is created and filled.
        /// </summary>
        public static BaseContractTypeListModel Transform(BaseContractTypeListModel model, BaseContractTypeListDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BaseContractTypeListModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value leaves each loaded field with Value
                // equal to OriginalValue.
                model.Id.OriginalValue = model.Id.Value;

                if (dc.BaseContractTypes != null)
                {
                    // The existing nested value is passed in and the returned value is stored
                    // back, then also recorded as the original.
                    model.BaseContractTypes.Value = SupportDataModelsAdapter.Transform(model.BaseContractTypes.Value, dc.BaseContractTypes);
                    model.BaseContractTypes.OriginalValue = model.BaseContractTypes.Value;
                }

                // Each language in dc is set through SetValueFromCulture; languages absent from dc
                // are not cleared, and Description gets no OriginalValue assignment here.
                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<string> multiLanguageValue in dc.Description)
                    {
                        model.Description.SetValueFromCulture(multiLanguageValue.Language, multiLanguageValue.Value);
                    }
                }

                // AccessType, ActivationState, Type, UniqueIdentifier and DefaultLanguage are
                // assigned unconditionally, unlike the two owner codes below.
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

                // A null OwnerPortalCode or OwnerCompanyCode in dc leaves the model's existing
                // value and original value as they were.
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

                // Audit fields are filled last, after all data fields are set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// When dcs is null or has Count 0, the list is returned as passed in, so a null list stays
        /// null.
        /// </summary>
        public static NodeBase<BaseContractTypeListModelValueNode> Transform(NodeBase<BaseContractTypeListModelValueNode> list, CustomListDataContract<BaseContractTypeListDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BaseContractTypeListModelValueNode>();
                }
                // The paging flag is taken from the contract list before any merging.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are indexed by InternalUID; ToDictionary throws if two
                // existing children share one.
                Dictionary<Guid, BaseContractTypeListModel> temp = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                BaseContractTypeListModel attachModel;
                foreach (BaseContractTypeListDataContract dc in dcs.Items)
                {
                    if (!temp.ContainsKey(dc.InternalUID))
                    {
                        // The cast on null selects the single-model overload, which then creates a
                        // fresh model from dc.
                        attachModel = SupportDataModelsAdapter.Transform((BaseContractTypeListModel)null, dc);
                        list.AddChildNode(new BaseContractTypeListModelValueNode(attachModel));
                        // Recording the new model in temp means a later contract with the same
                        // InternalUID updates it instead of adding a second node; for a list
                        // holding A and contracts A, B, B, A is updated and B is added once, then
                        // updated from the second B.
                        temp.Add(dc.InternalUID, attachModel);
                    }
                    else
                    {
                        // The existing model is mutated in place, so the returned reference is not
                        // needed.
                        SupportDataModelsAdapter.Transform(temp[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

    }
}
