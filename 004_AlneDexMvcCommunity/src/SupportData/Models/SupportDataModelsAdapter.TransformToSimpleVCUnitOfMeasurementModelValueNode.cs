/*
 * Converts unit-of-measurement models to and from service data contracts, both one record at a
 * time and as child nodes of a tree node. The TransformToUpdate and TransformToCreate model
 * overloads copy only the model fields that hold a value into a new contract. The matching tree
 * overloads wrap the per-child results in a CustomListDataContract. Transform works the other way:
 * it fills a new or existing model from a contract, or merges a contract list into a tree by
 * matching InternalUID. Each loaded field gets Value and OriginalValue set to the same thing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
        /// each child's Value goes through the single-model TransformToSimpleVC overload, and the
        /// results keep the order of ChildNodes.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementSimpleVCDataContract> TransformToSimpleVC(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UnitOfMeasurementModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementSimpleVCDataContract> ret = null;
            if (((models != null) 
                        && models.HasChildNodes))
            {
                ret = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementSimpleVCDataContract>();
                ret.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementSimpleVCDataContract>();
                foreach (UnitOfMeasurementModelValueNode child in models.ChildNodes)
                {
                    // The single-model overload is called with child.Value and no null check here,
                    // so whatever it returns for a given child is added as it is.
                    ret.Items.Add(TransformToSimpleVC(child.Value));
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns null for a null model. Otherwise a field is copied only when its model wrapper
        /// exists and HasValue is true, so unset fields keep the contract's defaults rather than
        /// being overwritten.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementUpdateDataContract TransformToUpdate(UnitOfMeasurementModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementUpdateDataContract ret = null;
            if ((model != null))
            {
                ret = new AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementUpdateDataContract();
                if ((model != null))
                {
                    // InternalUID is copied without a HasValue test, so the contract always
                    // carries the model's identity.
                    ret.InternalUID = model.InternalUID;
                }
                if (((model.Symbol != null) 
                            && model.Symbol.HasValue))
                {
                    // Every localized value becomes one Language/Value entry. For example, symbols
                    // in two cultures give a collection of two entries. A fresh collection is
                    // built only when Symbol has a value, so otherwise ret.Symbol keeps the
                    // contract's default.
                    ret.Symbol = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode valueNode in model.Symbol.GetAllValues())
                    {
                        ret.Symbol.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>() {Language=valueNode.Language, Value=valueNode.Value});
                    }
                }
                if (((model.ExternalReference != null) 
                            && model.ExternalReference.HasValue))
                {
                    ret.ExternalReference = model.ExternalReference.Value;
                }
                if (((model.Id != null) 
                            && model.Id.HasValue))
                {
                    // The explicit casts unwrap the wrapper's value into the contract's types.
                    // HasValue has already been checked, so the cast is applied to a set value.
                    ret.Id = ((long)(model.Id.Value));
                }
                if (((model.Description != null) 
                            && model.Description.HasValue))
                {
                    // Description is converted the same way as Symbol, one contract entry per
                    // localized value returned by GetAllValues.
                    ret.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode valueNode in model.Description.GetAllValues())
                    {
                        ret.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>() {Language=valueNode.Language, Value=valueNode.Value});
                    }
                }
                if (((model.ExternalID != null) 
                            && model.ExternalID.HasValue))
                {
                    ret.ExternalID = model.ExternalID.Value;
                }
                if (((model.Disabled != null) 
                            && model.Disabled.HasValue))
                {
                    ret.Disabled = ((bool)(model.Disabled.Value));
                }
                if (((model.MappingID != null) 
                            && model.MappingID.HasValue))
                {
                    ret.MappingID = model.MappingID.Value;
                }
                if (((model.UniqueIdentifier != null) 
                            && model.UniqueIdentifier.HasValue))
                {
                    ret.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (((model.UnitOfMeasurementPackUnitsOfMeasurementId != null) 
                            && model.UnitOfMeasurementPackUnitsOfMeasurementId.HasValue))
                {
                    ret.UnitOfMeasurementPackUnitsOfMeasurementId = model.UnitOfMeasurementPackUnitsOfMeasurementId.Value;
                }
                if (((model.DefaultLanguage != null) 
                            && model.DefaultLanguage.HasValue))
                {
                    ret.DefaultLanguage = model.DefaultLanguage.Value;
                }
                if (((model.VersionNumber != null) 
                            && model.VersionNumber.HasValue))
                {
                    // VersionNumber is sent on updates only. TransformToCreate has no matching
                    // step.
                    ret.VersionNumber = ((int)(model.VersionNumber.Value));
                }
            }
            return ret;
        }

        /// <summary>
        /// Null or childless input gives null. Otherwise there is one entry per child, in
        /// ChildNodes order. A child whose Value is null yields a null entry, because the
        /// single-model overload returns null for a null model.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UnitOfMeasurementModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementUpdateDataContract> ret = null;
            if ((models != null && models.HasChildNodes))
            {
                ret = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementUpdateDataContract>();
                ret.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementUpdateDataContract>();
                foreach (UnitOfMeasurementModelValueNode child in models.ChildNodes)
                {
                    ret.Items.Add(TransformToUpdate(child.Value));
                }
            }
            return ret;
        }

        /// <summary>
        /// Copies the same guarded fields as TransformToUpdate, except VersionNumber. The same rule
        /// applies: null in gives null out, and a field is set only when its wrapper exists and
        /// HasValue is true.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementCreateDataContract TransformToCreate(UnitOfMeasurementModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementCreateDataContract ret = null;
            if ((model != null))
            {
                ret = new AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementCreateDataContract();
                if ((model != null))
                {
                    // InternalUID is always copied, so a new record carries the identifier that
                    // Transform later uses to match returned contracts back to tree nodes.
                    ret.InternalUID = model.InternalUID;
                }
                if (((model.Symbol != null) 
                            && model.Symbol.HasValue))
                {
                    ret.Symbol = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode valueNode in model.Symbol.GetAllValues())
                    {
                        ret.Symbol.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>() {Language=valueNode.Language, Value=valueNode.Value});
                    }
                }
                if (((model.ExternalReference != null) 
                            && model.ExternalReference.HasValue))
                {
                    ret.ExternalReference = model.ExternalReference.Value;
                }
                if (((model.Id != null) 
                            && model.Id.HasValue))
                {
                    // Id is still copied on create when the model has one. A model without an Id
                    // leaves the contract's default.
                    ret.Id = ((long)(model.Id.Value));
                }
                if (((model.Description != null) 
                            && model.Description.HasValue))
                {
                    ret.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode valueNode in model.Description.GetAllValues())
                    {
                        ret.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>() {Language=valueNode.Language, Value=valueNode.Value});
                    }
                }
                if (((model.ExternalID != null) 
                            && model.ExternalID.HasValue))
                {
                    ret.ExternalID = model.ExternalID.Value;
                }
                if (((model.Disabled != null) 
                            && model.Disabled.HasValue))
                {
                    ret.Disabled = ((bool)(model.Disabled.Value));
                }
                if (((model.MappingID != null) 
                            && model.MappingID.HasValue))
                {
                    ret.MappingID = model.MappingID.Value;
                }
                if (((model.UniqueIdentifier != null) 
                            && model.UniqueIdentifier.HasValue))
                {
                    ret.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (((model.UnitOfMeasurementPackUnitsOfMeasurementId != null) 
                            && model.UnitOfMeasurementPackUnitsOfMeasurementId.HasValue))
                {
                    ret.UnitOfMeasurementPackUnitsOfMeasurementId = model.UnitOfMeasurementPackUnitsOfMeasurementId.Value;
                }
                if (((model.DefaultLanguage != null) 
                            && model.DefaultLanguage.HasValue))
                {
                    ret.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns null when models is null or has no children, otherwise one create contract per
        /// child in ChildNodes order. A child whose Value is null gives a null entry.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UnitOfMeasurementModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementCreateDataContract> ret = null;
            if ((models != null && models.HasChildNodes))
            {
                ret = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementCreateDataContract>();
                ret.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementCreateDataContract>();
                foreach (UnitOfMeasurementModelValueNode child in models.ChildNodes)
                {
                    ret.Items.Add(TransformToCreate(child.Value));
                }
            }
            return ret;
        }

        /// <summary>
        /// When dc is null, the given model is returned untouched, even if it is null. Otherwise a
        /// null model is replaced by a new one before filling, so the result is never null once dc
        /// is present. An existing model is updated in place and returned.
        /// </summary>
        public static UnitOfMeasurementModel Transform(UnitOfMeasurementModel model, AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementDataContract dc)
        {
            if ((dc != null))
            {
                if ((model == null))
                {
                    model = new UnitOfMeasurementModel();
                }
                model.InternalUID = dc.InternalUID;
                // Id, Disabled, UniqueIdentifier and DefaultLanguage are assigned without a null
                // test, so the contract's value replaces any existing model value, even an empty
                // one.
                model.Id.Value = ((long?)(dc.Id));
                // Setting OriginalValue equal to Value makes the two agree right after loading. A
                // later edit to Value leaves OriginalValue holding what came from the service.
                model.Id.OriginalValue = model.Id.Value;
                if ((dc.Symbol != null))
                {
                    foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> valueDC in dc.Symbol)
                    {
                        // Values are set one culture at a time, so this loop does not touch model
                        // cultures missing from dc.Symbol. On an existing model those entries keep
                        // their previous values.
                        model.Symbol.SetValueFromCulture(valueDC.Language, valueDC.Value);
                    }
                }
                // Nullable references such as ExternalReference, ExternalID and MappingID are
                // copied only when dc supplies them. A null in the contract leaves the model's
                // current value and OriginalValue as they were.
                if ((dc.ExternalReference != null))
                {
                    model.ExternalReference.Value = dc.ExternalReference;
                    model.ExternalReference.OriginalValue = model.ExternalReference.Value;
                }
                if ((dc.Description != null))
                {
                    foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> valueDC in dc.Description)
                    {
                        // Description is merged per culture in the same way as Symbol, and
                        // OriginalValue is not touched here.
                        model.Description.SetValueFromCulture(valueDC.Language, valueDC.Value);
                    }
                }
                if ((dc.ExternalID != null))
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }
                model.Disabled.Value = ((bool?)(dc.Disabled));
                model.Disabled.OriginalValue = model.Disabled.Value;
                if ((dc.MappingID != null))
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // This field is guarded with HasValue instead of a null comparison. An empty value
                // in the contract therefore leaves the model's field unchanged.
                if (dc.UnitOfMeasurementPackUnitsOfMeasurementId.HasValue)
                {
                    model.UnitOfMeasurementPackUnitsOfMeasurementId.Value = dc.UnitOfMeasurementPackUnitsOfMeasurementId;
                    model.UnitOfMeasurementPackUnitsOfMeasurementId.OriginalValue = model.UnitOfMeasurementPackUnitsOfMeasurementId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit data is filled last, after every field has been copied from dc.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// When dcs is null or has no entries, list is returned unchanged, possibly null, and
        /// HasMoreChildNodes is not touched. Otherwise each contract either updates the existing
        /// child with the same InternalUID or becomes a new child node appended to the end.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UnitOfMeasurementModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UnitOfMeasurementModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementDataContract> dcs)
        {
            if ((dcs != null && dcs.Count > 0))
            {
                if ((list == null))
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UnitOfMeasurementModelValueNode>();
                }
                // Copies the paging flag from the contract list, so the tree reports whether the
                // service has more entries.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID so each contract is matched with a
                // dictionary lookup instead of a scan. ToDictionary throws if two existing
                // children share an InternalUID.
                Dictionary<Guid, UnitOfMeasurementModel> modelsDics = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementDataContract dc in dcs.Items)
                {
                    if ((!modelsDics.ContainsKey(dc.InternalUID)))
                    {
                        // The null cast picks the single-model Transform overload, which builds a
                        // fresh model from dc.
                        UnitOfMeasurementModel model = Transform(((UnitOfMeasurementModel)(null)), dc);
                        list.AddChildNode(new UnitOfMeasurementModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID updates this model instead of adding a second node. For
                        // example, contracts A, B, A over an empty list give two nodes, and the
                        // second A is merged into the first.
                        modelsDics.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated in place. The returned reference is the
                        // same object, so the node already in the tree sees the new values.
                        Transform(modelsDics[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
