/*
 * Converts specific legal framework lists between the MVC tree model and the service data
 * contracts. TransformToCreate and TransformToUpdate turn models, or tree nodes holding them, into
 * contracts to send. Transform fills models from received contracts and sets each field's
 * OriginalValue to the loaded Value, so the loaded state becomes the baseline. The list overload
 * of Transform merges contracts into an existing node tree by InternalUID: it updates matching
 * models in place and appends new ones. The collection overloads return null, not an empty list,
 * when there are no child nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region 3.1 TransformToUpdate
        /// <summary>
        /// Each child node is cast to SpecificLegalFrameworkListModelValueNode, and its Value goes
        /// through the single-model TransformToUpdate. Items keep the order of the child nodes, and
        /// a null or childless node gives a null result.
        /// </summary>
        public static CustomListDataContract<SpecificLegalFrameworkListUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkListModelValueNode> models)
        {
            CustomListDataContract<SpecificLegalFrameworkListUpdateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SpecificLegalFrameworkListUpdateDataContract>();
                result.Items = new CustomList<SpecificLegalFrameworkListUpdateDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate((item as SpecificLegalFrameworkListModelValueNode).Value));
                }
            }
            return result;
        }
        #endregion

        #region 3.2 TransformToCreate
        /// <summary>
        /// Copies only the fields whose wrappers exist and have a value, so unset fields keep the
        /// contract's defaults. A null model gives a null contract.
        /// </summary>
        public static SpecificLegalFrameworkListCreateDataContract TransformToCreate(SpecificLegalFrameworkListModel model)
        {
            SpecificLegalFrameworkListCreateDataContract result = null;

            if (model != null)
            {
                result = new SpecificLegalFrameworkListCreateDataContract();
                if (model != null)
                    result.InternalUID = model.InternalUID;

                if (model.SpecificLegalFrameworks != null)
                    result.SpecificLegalFrameworks = TransformToCUDList(model.SpecificLegalFrameworks);
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                if (model.Description != null && model.Description.HasValue)
                {
                    // Each localized value becomes one language and value pair, so a description
                    // set in two languages yields two entries.
                    result.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode item in model.Description.GetAllValues())
                    {
                        result.Description.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = item.Language,
                            Value = item.Value
                        });
                    }
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                    result.AccessType = model.AccessType.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                    result.ActivationState = model.ActivationState.Value.Value;
                if (model.Type != null && model.Type.HasValue)
                    result.Type = model.Type.Value.Value;
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                    result.OwnerPortalCode = model.OwnerPortalCode.Value;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                    result.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    result.DefaultLanguage = model.DefaultLanguage.Value;
            }
            return result;
        }

        /// <summary>
        /// Works like the update overload: children are cast, converted one by one in order, and a
        /// null or childless node yields null.
        /// </summary>
        public static CustomListDataContract<SpecificLegalFrameworkListCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkListModelValueNode> models)
        {
            CustomListDataContract<SpecificLegalFrameworkListCreateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SpecificLegalFrameworkListCreateDataContract>();
                result.Items = new CustomList<SpecificLegalFrameworkListCreateDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate((item as SpecificLegalFrameworkListModelValueNode).Value));
                }
            }
            return result;
            }
        #endregion

        #region 3.3 Transform
        /// <summary>
        /// Fills the given model in place, or a new one if model is null, and returns it. When dc
        /// is null, the model comes back untouched, which may be null.
        /// </summary>
        public static SpecificLegalFrameworkListModel Transform(SpecificLegalFrameworkListModel model, SpecificLegalFrameworkListDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new SpecificLegalFrameworkListModel();
                model.InternalUID = dc.InternalUID;

                // Id, AccessType, ActivationState, Type, UniqueIdentifier and DefaultLanguage are
                // always overwritten. The owner codes and the nested list are only set when the
                // contract carries them, so otherwise the existing model values survive.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.SpecificLegalFrameworks != null)
                {
                    // The current nested value is passed in, so the merge can reuse models that
                    // already exist instead of rebuilding them.
                    model.SpecificLegalFrameworks.Value = Transform(model.SpecificLegalFrameworks.Value, dc.SpecificLegalFrameworks);
                    model.SpecificLegalFrameworks.OriginalValue = model.SpecificLegalFrameworks.Value;
                }

                if (dc.Description != null)
                {
                    foreach (var item in dc.Description)
                    {
                        // Only languages present in the contract are set. No OriginalValue is
                        // recorded for the description here, and nothing here clears languages
                        // absent from the contract.
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }

                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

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

                // Audit data is copied last, after all field values are in place.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// When dcs is null or empty, the list is returned as given, which may be null, and
        /// HasMoreChildNodes is left unchanged.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkListModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkListModelValueNode> list, CustomListDataContract<SpecificLegalFrameworkListDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkListModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is keyed by the InternalUID of existing children. ToDictionary throws
                // if two existing children share an InternalUID.
                Dictionary<Guid, SpecificLegalFrameworkListModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Example: the list holds A and dcs holds A and B. A is updated in place and B
                    // is added as a new child. Because of the dict.Add below, a repeated
                    // InternalUID within dcs updates the model just added instead of adding a
                    // duplicate node.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                       var  model = Transform(null, dc);
                        list.AddChildNode(new SpecificLegalFrameworkListModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the existing model is filled in
                        // place.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
    }
}
