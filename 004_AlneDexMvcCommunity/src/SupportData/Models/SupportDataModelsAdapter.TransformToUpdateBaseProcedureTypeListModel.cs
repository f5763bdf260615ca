/*
 * Converts the base procedure type list between its MVC model and its service data contracts in
 * both directions. TransformToUpdate builds an update contract that copies only those model fields
 * whose value node exists and holds a value, and its list overload applies that to every child
 * node of a tree node. Transform fills a model from a read contract, creating the model when none
 * is given, and sets each field's Value and OriginalValue to the same loaded value. The list
 * Transform merges contracts into a tree node by InternalUID: new entries are appended as child
 * nodes, and existing ones are updated in place.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;


namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {

        public static BaseProcedureTypeListUpdateDataContract TransformToUpdate(BaseProcedureTypeListModel model)
        {
            // Stays null when the model is null, so callers must handle a null contract.
            BaseProcedureTypeListUpdateDataContract result = null;

            if (model != null)
            {
                result = new BaseProcedureTypeListUpdateDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

                if (model.BaseProcedureTypes != null)
                {
                    result.BaseProcedureTypes = TransformToCUDList(model.BaseProcedureTypes);
                }

                // Each field is copied only when its node exists and has a value, so unset fields
                // remain at the contract's defaults. The double .Value unwraps the node and then
                // the nullable it holds.
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    // A fresh collection gets one entry per language value in the model, each
                    // carrying its language and text.
                    result.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode dto in model.Description.GetAllValues())
                    {
                        result.Description.Add(new MultiLanguageDataContractValue<string>() { Language = dto.Language, Value = dto.Value });
                    }
                }

                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    result.AccessType = model.AccessType.Value.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    result.ActivationState = model.ActivationState.Value.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    result.Type = model.Type.Value.Value;
                }

                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    result.OwnerPortalCode = model.OwnerPortalCode.Value;
                }

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    result.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                }

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }

            }

            return result;
        }

        /// <summary>
        /// Returns null rather than an empty list when the node is null or has no children.
        /// </summary>
        public static CustomListDataContract<BaseProcedureTypeListUpdateDataContract> TransformToUpdate(NodeBase<BaseProcedureTypeListModelValueNode> models)
        {
            CustomListDataContract<BaseProcedureTypeListUpdateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<BaseProcedureTypeListUpdateDataContract>();
                result.Items = new CustomList<BaseProcedureTypeListUpdateDataContract>();
                foreach (BaseProcedureTypeListModelValueNode node in models.ChildNodes)
                {
                    // Each child's model goes through the single-model overload above, keeping the
                    // children's order.
                    result.Items.Add(TransformToUpdate(node.Value));
                }

            }
            return result;
        }

        public static BaseProcedureTypeListModel Transform(BaseProcedureTypeListModel model, BaseProcedureTypeListDataContract dc)
        {
            if (dc != null)
            {
                // Passing null makes a new model, which the list overload relies on for entries it
                // has not seen yet.
                if (model == null)
                {
                    model = new BaseProcedureTypeListModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value records the loaded value as the field's
                // baseline. The same pairing is repeated for each field below.
                model.Id.OriginalValue = model.Id.Value;

                if (dc.BaseProcedureTypes != null)
                {
                    // The current nested value is passed in together with the contract, so the
                    // matching Transform overload receives what the model already holds.
                    model.BaseProcedureTypes.Value = Transform(model.BaseProcedureTypes.Value, dc.BaseProcedureTypes);
                    model.BaseProcedureTypes.OriginalValue = model.BaseProcedureTypes.Value;
                }

                if (dc.Description != null)
                {
                    // Languages are set one at a time, so languages missing from the contract are
                    // not cleared by this loop. No OriginalValue is set for Description here.
                    foreach (MultiLanguageDataContractValue<string> item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }

                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // A null owner code in the contract leaves the model's existing value and baseline
                // untouched. The same applies to the company code below.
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
                // The remaining audit data comes from the contract through the shared helper.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;

        }

        public static NodeBase<BaseProcedureTypeListModelValueNode> Transform(NodeBase<BaseProcedureTypeListModelValueNode> list, CustomListDataContract<BaseProcedureTypeListDataContract> dcs)
        {
            // A null or empty contract list returns the input unchanged, which may be null, and
            // HasMoreChildNodes is left as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BaseProcedureTypeListModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID. If two existing children share a
                // UID, ToDictionary throws an ArgumentException.
                Dictionary<Guid, BaseProcedureTypeListModel> idToBaseModel = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                BaseProcedureTypeListModel target;
                foreach (BaseProcedureTypeListDataContract dc in dcs.Items)
                {
                    if (!idToBaseModel.ContainsKey(dc.InternalUID))
                    {
                        target = Transform(null, dc);
                        list.AddChildNode(new BaseProcedureTypeListModelValueNode(target));
                        // Registering the new model means a later contract with the same
                        // InternalUID updates it instead of adding a second node. For example, two
                        // contracts with the same UID produce one child node that holds the second
                        // contract's values.
                        idToBaseModel.Add(dc.InternalUID, target);
                    }
                    else
                    {
                        // The return value is ignored because the dictionary holds the same model
                        // instance that sits in the tree, and it is updated in place.
                        Transform(idToBaseModel[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
