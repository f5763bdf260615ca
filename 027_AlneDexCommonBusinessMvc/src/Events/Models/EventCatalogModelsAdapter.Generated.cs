/*
 * Converts event catalog view models into service data contracts, and query-parameter contracts
 * back into view models. The single-item Transform overloads copy most fields only when the model
 * node exists and holds a value, so unset fields keep the contract's defaults. The list overloads
 * walk a node tree's children in order and call the single-item overload for each child. For query
 * parameters there is also a reverse path: one overload fills or creates a model from a contract,
 * and another merges a contract list into an existing node tree by matching entries on
 * InternalUID. TransformToCreate uses the same field mapping as Transform but builds create
 * contracts and adds no audit data.
 */
using System;
using System.Linq;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        #region EventCatalogGetByUIDQueryParametersDataContract
        /// <summary>
        /// Returns null when the model is null; otherwise builds a new contract and copies each
        /// field that has a value.
        /// </summary>
        public static EventCatalogGetByUIDQueryParametersDataContract Transform(EventCatalogGetByUIDQueryParametersModel model)
        {
            EventCatalogGetByUIDQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new EventCatalogGetByUIDQueryParametersDataContract();
                if (model != null)
                {
                    // InternalUID is copied unconditionally, unlike the optional fields below,
                    // because it is the key the merge overload further down uses to match
                    // contracts back to model nodes.
                    dc.InternalUID = model.InternalUID;
                }
                // A null or empty UID node leaves dc.UID at the contract's default instead of
                // failing. GetAuditFields below follows the same rule.
                if (model.UID != null && model.UID.HasValue)
                {
                    dc.UID = model.UID.Value;
                }
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                {
                    dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Yields null, not an empty list, when the tree is null or has no children. Otherwise it
        /// yields one contract per child in child order, and a child whose Value is null becomes a
        /// null item.
        /// </summary>
        public static CustomListDataContract<EventCatalogGetByUIDQueryParametersDataContract> Transform(NodeBase<EventCatalogGetByUIDQueryParametersModelValueNode> models)
        {
            CustomListDataContract<EventCatalogGetByUIDQueryParametersDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<EventCatalogGetByUIDQueryParametersDataContract>();
                dc.Items = new CustomList<EventCatalogGetByUIDQueryParametersDataContract>();
                foreach (EventCatalogGetByUIDQueryParametersModelValueNode EventCatalogGetByUIDQueryParametersModelValueNode in models.ChildNodes)
                {
                    dc.Items.Add(EventsModelsAdapter.Transform(EventCatalogGetByUIDQueryParametersModelValueNode.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns the model untouched, including a null one, when dc is null. Otherwise it creates
        /// a model if needed and overwrites its fields from the contract.
        /// </summary>
        public static EventCatalogGetByUIDQueryParametersModel Transform(EventCatalogGetByUIDQueryParametersModel model, EventCatalogGetByUIDQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EventCatalogGetByUIDQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                model.UID.Value = dc.UID;
                // Storing the loaded value as OriginalValue as well makes Value and OriginalValue
                // agree right after loading, until the model is later changed.
                model.UID.OriginalValue = model.UID.Value;
                // GetAuditFields is written only when the contract carries a value. Otherwise the
                // model keeps what it already held, which matters when this overload updates an
                // existing model.
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields.Value;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges a contract list into an existing node tree and returns that same tree. When dcs
        /// is null or empty, the list comes back unchanged, which may be null. New nodes are
        /// created only for contracts whose InternalUID is not already present.
        /// </summary>
        public static NodeBase<EventCatalogGetByUIDQueryParametersModelValueNode> Transform(NodeBase<EventCatalogGetByUIDQueryParametersModelValueNode> list, CustomListDataContract<EventCatalogGetByUIDQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EventCatalogGetByUIDQueryParametersModelValueNode>();
                }
                // The more-entities flag from the contract list is carried onto the tree on every
                // non-empty merge, overwriting the previous flag.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing nodes by InternalUID. ToDictionary throws ArgumentException
                // if two existing nodes share an InternalUID.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                EventCatalogGetByUIDQueryParametersModel model;
                foreach (EventCatalogGetByUIDQueryParametersDataContract dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        model = EventsModelsAdapter.Transform((EventCatalogGetByUIDQueryParametersModel)null, dc);
                        list.AddChildNode(new EventCatalogGetByUIDQueryParametersModelValueNode(model));
                        // Recording the new model here means a later contract in the same batch
                        // with the same InternalUID updates this model instead of adding a second
                        // node. For example, if the list holds A and B and dcs holds B, C, C, then
                        // B is updated in place and C is added once and then overwritten by the
                        // second C, leaving three nodes.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The matched model is changed in place through the two-argument overload,
                        // so its return value can be ignored and the existing node keeps its
                        // position.
                        EventsModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region EventCatalogDataContract
        /// <summary>
        /// Returns null for a null model. Otherwise it copies fields into a full contract,
        /// including audit data, and skips any field whose node is null or empty.
        /// </summary>
        public static EventCatalogDataContract Transform(EventCatalogModel model)
        {
            EventCatalogDataContract dc = null;
            if (model != null)
            {
                dc = new EventCatalogDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Active != null && model.Active.HasValue)
                {
                    // Active, Level, Type and Id unwrap the node's Value once more to reach the
                    // plain value that the contract field takes.
                    dc.Active = model.Active.Value.Value;
                }
                if (model.Level != null && model.Level.HasValue)
                {
                    dc.Level = model.Level.Value.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    // Each localized entry from GetAllValues becomes one language/value pair, so a
                    // name held in two languages yields two entries. The collection is created
                    // only when the node has a value; otherwise dc.Name is left unset.
                    dc.Name = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode LocalizedStringValueNode in model.Name.GetAllValues())
                    {
                        dc.Name.Add(new MultiLanguageDataContractValue<string>
                                        {
                                            Language = LocalizedStringValueNode.Language,
                                            Value = LocalizedStringValueNode.Value
                                        });
                    }
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode LocalizedStringValueNode in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>
                                        {
                                            Language = LocalizedStringValueNode.Language,
                                            Value = LocalizedStringValueNode.Value
                                        });
                    }
                }
                if (model.Category != null && model.Category.HasValue)
                {
                    dc.Category = model.Category.Value;
                }
                if (model.SubCategory != null && model.SubCategory.HasValue)
                {
                    dc.SubCategory = model.SubCategory.Value;
                }
                // ExposedParameters is tested only for null, with no HasValue check, and is handed
                // as a whole to TransformToCUDList.
                if (model.ExposedParameters != null)
                {
                    dc.ExposedParameters = TransformToCUDList(model.ExposedParameters);
                }
                if (model.SenderEmailAddress != null && model.SenderEmailAddress.HasValue)
                {
                    dc.SenderEmailAddress = model.SenderEmailAddress.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Audit data is filled last, after all other fields are set. TransformToCreate has
                // no such call.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless tree. Otherwise it returns one full contract per
        /// child node, in order.
        /// </summary>
        public static CustomListDataContract<EventCatalogDataContract> Transform(NodeBase<EventCatalogModelValueNode> models)
        {
            CustomListDataContract<EventCatalogDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<EventCatalogDataContract>();
                dc.Items = new CustomList<EventCatalogDataContract>();
                foreach (EventCatalogModelValueNode EventCatalogModelValueNode in models.ChildNodes)
                {
                    dc.Items.Add(EventsModelsAdapter.Transform(EventCatalogModelValueNode.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Uses the same field-by-field mapping as Transform, including InternalUID, but targets
        /// the create contract and adds no audit data.
        /// </summary>
        public static EventCatalogCreateDataContract TransformToCreate(EventCatalogModel model)
        {
            EventCatalogCreateDataContract dc = null;
            if (model != null)
            {
                dc = new EventCatalogCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Active != null && model.Active.HasValue)
                {
                    dc.Active = model.Active.Value.Value;
                }
                if (model.Level != null && model.Level.HasValue)
                {
                    dc.Level = model.Level.Value.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode LocalizedStringValueNode in model.Name.GetAllValues())
                    {
                        dc.Name.Add(new MultiLanguageDataContractValue<string>
                                        {
                                            Language = LocalizedStringValueNode.Language,
                                            Value = LocalizedStringValueNode.Value
                                        });
                    }
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode LocalizedStringValueNode in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>
                                        {
                                            Language = LocalizedStringValueNode.Language,
                                            Value = LocalizedStringValueNode.Value
                                        });
                    }
                }
                if (model.Category != null && model.Category.HasValue)
                {
                    dc.Category = model.Category.Value;
                }
                if (model.SubCategory != null && model.SubCategory.HasValue)
                {
                    dc.SubCategory = model.SubCategory.Value;
                }
                if (model.ExposedParameters != null)
                {
                    // The create contract receives exposed parameters through the same
                    // TransformToCUDList conversion as the full contract.
                    dc.ExposedParameters = TransformToCUDList(model.ExposedParameters);
                }
                if (model.SenderEmailAddress != null && model.SenderEmailAddress.HasValue)
                {
                    dc.SenderEmailAddress = model.SenderEmailAddress.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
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
        /// Like the full-contract list overload, this returns null rather than an empty list when
        /// the tree is null or has no children.
        /// </summary>
        public static CustomListDataContract<EventCatalogCreateDataContract> TransformToCreate(NodeBase<EventCatalogModelValueNode> models)
        {
            CustomListDataContract<EventCatalogCreateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<EventCatalogCreateDataContract>();
                dc.Items = new CustomList<EventCatalogCreateDataContract>();
                foreach (EventCatalogModelValueNode EventCatalogModelValueNode in models.ChildNodes)
                {
                    dc.Items.Add(EventsModelsAdapter.TransformToCreate(EventCatalogModelValueNode.Value));
                }
            }
            return dc;
        }
        #endregion
    }
}
