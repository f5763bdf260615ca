/*
 * Maps portal data contracts from the service layer onto PortalModel view models and onto tree
 * nodes of PortalModelValueNode. Each contract type has a single-item Transform that fills a given
 * or new PortalModel, plus a list Transform that merges a CustomListDataContract into an existing
 * NodeBase. The list overloads index the current child nodes by InternalUID, update models already
 * present and append new ones, so repeated calls (for example when loading further pages) extend
 * the same tree instead of rebuilding it. Every copied field gets its OriginalValue set to the new
 * Value, so the freshly loaded model starts with no pending edits.
 */
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        
        /// <summary>
        /// Merges create contracts into the tree. Items are resolved by InternalUID and filled
        /// through the single-item PortalCreateDataContract overload. Example: the list holds
        /// portals A and B and dcs brings B and C; B's model is updated where it sits, C is
        /// appended, and the order becomes A, B, C.
        /// </summary>
        public static NodeBase<PortalModelValueNode> Transform(NodeBase<PortalModelValueNode> list, CustomListDataContract<PortalCreateDataContract> dcs)
        {
           
            // A null or empty batch returns the list untouched, which may still be null, and
            // leaves HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PortalModelValueNode>();
                }
                // Copies the paging flag from the batch, so after several merges the flag reflects
                // only the most recent call.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws ArgumentException if two existing nodes share an
                // InternalUID. Models are read through o.Value, so every child node must have a
                // non-null Value.
                Dictionary<System.Guid, PortalModel> existingList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (PortalCreateDataContract dc in dcs.Items)
                {
                    if (!existingList.ContainsKey(dc.InternalUID))
                    {
                        PortalModel model = Transform((PortalModel)null, dc);
                        list.AddChildNode(new PortalModelValueNode(model));
                        // Registering the new model here means a later item in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        existingList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Fills only InternalUID, Code and Name from the reference contract. Any other fields an
        /// existing model already holds are kept. A null dc returns the model as passed, possibly
        /// null.
        /// </summary>
        public static PortalModel Transform(PortalModel model, PortalReferencedPortalByCodeAttrGroupDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PortalModel();
                }
                model.InternalUID = dc.InternalUID;
                // A null Code leaves the model's previous Code in place, whereas Name is always
                // overwritten, even with null.
                if (dc.Code != null)
                {
                    // Making OriginalValue equal to Value marks the field as unchanged relative to
                    // what the service returned.
                    model.Code.Value = dc.Code; model.Code.OriginalValue = model.Code.Value;
                }
                model.Name.Value = dc.Name; model.Name.OriginalValue = model.Name.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the create overload above, with reference contracts filled through the
        /// overload just above.
        /// </summary>
        public static NodeBase<PortalModelValueNode> Transform(NodeBase<PortalModelValueNode> list, CustomListDataContract<PortalReferencedPortalByCodeAttrGroupDataContract> dcs)
        {
           
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PortalModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<System.Guid, PortalModel> existingList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (PortalReferencedPortalByCodeAttrGroupDataContract dc in dcs.Items)
                {
                    if (!existingList.ContainsKey(dc.InternalUID))
                    {
                        PortalModel model = Transform((PortalModel)null, dc);
                        list.AddChildNode(new PortalModelValueNode(model));
                        existingList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Copies the full editable portal state. Fields guarded by a null check keep their current
        /// model value when the contract omits them. Unguarded fields such as Id, Name, State,
        /// Type, the categorization systems and VersionNumber are always overwritten.
        /// </summary>
        public static PortalModel Transform(PortalModel model, PortalUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PortalModel();
                }
                // InternalUID is the key the list overloads match on, so it must be set before the
                // model is stored in a tree.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name; model.Name.OriginalValue = model.Name.Value;
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description; model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.MandatorySkinId != null) 
                {
                    model.MandatorySkinId.Value = dc.MandatorySkinId; model.MandatorySkinId.OriginalValue = model.MandatorySkinId.Value;
                }
                if (dc.DefaultSkinId != null) 
                {
                    model.DefaultSkinId.Value = dc.DefaultSkinId; model.DefaultSkinId.OriginalValue = model.DefaultSkinId.Value;
                }
                if (dc.MarketsIds != null)
                {
                    // The market ids are converted into a node collection, taken as the original
                    // value and then marked as saved through MarkAsSaved.
                    model.MarketsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.MarketsIds);
                    model.MarketsIds.OriginalValue = model.MarketsIds.Value;
                    model.MarketsIds.MarkAsSaved();
                }
                // The current Marketplaces value is passed in so the matching Transform overload
                // can merge into it. That overload's result then becomes both the value and the
                // original.
                model.Marketplaces.Value = Transform(model.Marketplaces.Value, dc.Marketplaces); model.Marketplaces.OriginalValue = model.Marketplaces.Value;
                model.State.Value = dc.State; model.State.OriginalValue = model.State.Value;
                model.Type.Value = dc.Type; model.Type.OriginalValue = model.Type.Value;
                model.MainCategorizationSystem.Value = dc.MainCategorizationSystem; model.MainCategorizationSystem.OriginalValue = model.MainCategorizationSystem.Value;
                model.PublicSearchCategorizationSystem.Value = dc.PublicSearchCategorizationSystem; model.PublicSearchCategorizationSystem.OriginalValue = model.PublicSearchCategorizationSystem.Value;
                if (dc.DefaultCountryCode != null)
                {
                    model.DefaultCountryCode.Value = dc.DefaultCountryCode; model.DefaultCountryCode.OriginalValue = model.DefaultCountryCode.Value;
                }
                if (dc.HasDefaultCountryCode != null) 
                {
                    model.HasDefaultCountryCode.Value = dc.HasDefaultCountryCode; model.HasDefaultCountryCode.OriginalValue = model.HasDefaultCountryCode.Value;
                }
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code; model.Code.OriginalValue = model.Code.Value;
                }
                // VersionNumber is copied on every call, so a model refreshed from the service
                // carries the contract's version.
                model.VersionNumber.Value = dc.VersionNumber; model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge pattern for update contracts. An existing model matched by InternalUID
        /// receives the full field copy, with the null-guarded fields keeping their old values.
        /// </summary>
        public static NodeBase<PortalModelValueNode> Transform(NodeBase<PortalModelValueNode> list, CustomListDataContract<PortalUpdateDataContract> dcs)
        {
           
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PortalModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<System.Guid, PortalModel> existingList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (PortalUpdateDataContract dc in dcs.Items)
                {
                    if (!existingList.ContainsKey(dc.InternalUID))
                    {
                        PortalModel model = Transform((PortalModel)null, dc);
                        list.AddChildNode(new PortalModelValueNode(model));
                        existingList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Minimal mapping for drop-down use: InternalUID, Id, Name and a non-null Code are copied.
        /// Other fields on a reused model stay as they were.
        /// </summary>
        public static PortalModel Transform(PortalModel model, PortalDropDownDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PortalModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                if (dc.Code != null) 
                {
                    model.Code.Value = dc.Code; model.Code.OriginalValue = model.Code.Value;
                }
                model.Name.Value = dc.Name; model.Name.OriginalValue = model.Name.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge pattern for drop-down contracts. Merging drop-down data over models loaded
        /// from update contracts refreshes only Id, Code and Name.
        /// </summary>
        public static NodeBase<PortalModelValueNode> Transform(NodeBase<PortalModelValueNode> list, CustomListDataContract<PortalDropDownDataContract> dcs)
        {
           
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PortalModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<System.Guid, PortalModel> existingList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (PortalDropDownDataContract dc in dcs.Items)
                {
                    if (!existingList.ContainsKey(dc.InternalUID))
                    {
                        PortalModel model = Transform((PortalModel)null, dc);
                        list.AddChildNode(new PortalModelValueNode(model));
                        existingList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
