/*
 * Converts portal data contracts from the community administration service into tracked
 * PortalModel objects for the MVC layer. Each single-item overload copies fields onto a new or
 * existing model and sets each copied field's OriginalValue equal to its Value. The list overload
 * merges a contract list into a node tree by InternalUID, calling the single-item overload for
 * each entry. Marketplaces are filled through another Transform overload, and only the
 * PortalDataContract overload also copies audit data.
 */
using AlneDex.Services.Community.Contracts.Administration;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        #region Transform

        /// <summary>
        /// Returns the given model untouched, possibly null, when dc is null; otherwise fills it in
        /// place, creating one only if none was passed.
        /// </summary>
        public static PortalModel Transform(PortalModel model, PortalDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new PortalModel();

                //Entity
                model.InternalUID = dc.InternalUID;

                //Int64 Id
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue straight after the assignment means the field
                // holds no difference between current and original value once loaded.
                model.Id.OriginalValue = model.Id.Value;

                //String Name
                model.Name.Value = dc.Name;
                // Unlike the guarded fields below, Name is assigned even when the contract holds
                // null, so a null here clears the model's existing value.
                model.Name.OriginalValue = model.Name.Value;

                //String Description
                if (dc.Description != null)
                {
                    // Description is copied only when the contract has one, so a null in the
                    // contract keeps whatever the model already held.
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                //Nullable<Int64> MandatorySkinId
                if (dc.MandatorySkinId != null)
                {
                    // A null MandatorySkinId leaves the model's previous value and baseline as
                    // they were.
                    model.MandatorySkinId.Value = dc.MandatorySkinId;
                    model.MandatorySkinId.OriginalValue = model.MandatorySkinId.Value;
                }

                //Nullable<Int64> DefaultSkinId
                if (dc.DefaultSkinId != null)
                {
                    // Same rule as MandatorySkinId: only a non-null DefaultSkinId replaces the
                    // model value.
                    model.DefaultSkinId.Value = dc.DefaultSkinId;
                    model.DefaultSkinId.OriginalValue = model.DefaultSkinId.Value;
                }

                //Node<Int64ValueNode> MarketsIds
                if (dc.MarketsIds != null)
                {
                    // The raw id collection is converted into a node collection through the shared
                    // SOA adapter before being stored.
                    model.MarketsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.MarketsIds);
                    model.MarketsIds.OriginalValue = model.MarketsIds.Value;
                    // After Value and OriginalValue are set, MarkAsSaved is also called on this
                    // collection.
                    model.MarketsIds.MarkAsSaved();
                }

                //Node<MarketplaceConfigurationModelValueNode> Marketplaces
                model.Marketplaces.Value = Transform(model.Marketplaces.Value, dc.Marketplaces);
                // The Marketplaces value comes from another Transform overload applied to the
                // model's existing value, so that overload decides whether entries are merged or
                // replaced.
                model.Marketplaces.OriginalValue = model.Marketplaces.Value;

                //Nullable<BaseState> State
                model.State.Value = dc.State;
                // State is assigned without a null check, so a null State in the contract
                // overwrites the model.
                model.State.OriginalValue = model.State.Value;

                //Nullable<PortalType> Type
                model.Type.Value = dc.Type;
                // Type is also assigned unconditionally, including null.
                model.Type.OriginalValue = model.Type.Value;

                //String MainCategorizationSystem
                model.MainCategorizationSystem.Value = dc.MainCategorizationSystem;
                // Both categorization system strings are assigned without a null check.
                model.MainCategorizationSystem.OriginalValue = model.MainCategorizationSystem.Value;

                //String PublicSearchCategorizationSystem
                model.PublicSearchCategorizationSystem.Value = dc.PublicSearchCategorizationSystem;
                model.PublicSearchCategorizationSystem.OriginalValue = model.PublicSearchCategorizationSystem.Value;

                //String DefaultCountryCode
                if (dc.DefaultCountryCode != null)
                {
                    // A null country code in the contract leaves the model's code as it was.
                    model.DefaultCountryCode.Value = dc.DefaultCountryCode;
                    model.DefaultCountryCode.OriginalValue = model.DefaultCountryCode.Value;
                }

                //Nullable<Boolean> HasDefaultCountryCode
                if (dc.HasDefaultCountryCode != null)
                {
                    // HasDefaultCountryCode is handled separately from DefaultCountryCode; either
                    // one can be updated while the other is kept.
                    model.HasDefaultCountryCode.Value = dc.HasDefaultCountryCode;
                    model.HasDefaultCountryCode.OriginalValue = model.HasDefaultCountryCode.Value;
                }

                //String Code
                if (dc.Code != null)
                {
                    // Code follows the same keep-on-null rule as the other guarded fields.
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                // Audit data is filled here after all fields are mapped; the create-contract
                // overload below has no such step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }


        /// <summary>
        /// Merges contracts into the node list by InternalUID: matching models are updated in
        /// place, new ones are appended, and nodes not in the contracts are kept.
        /// </summary>
        public static NodeBase<PortalModelValueNode> Transform(NodeBase<PortalModelValueNode> list, CustomListDataContract<PortalDataContract> dcs)
        {
            // A null or empty contract list returns the list unchanged, which may still be null,
            // and leaves HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<PortalModelValueNode>();
                // The paging flag is copied from the contract list so callers can tell more
                // entities remain on the service side.
                list.HasMoreChildNodes = dcs.HasMoreEntities;


                // The lookup is built from the models already in the list; ToDictionary throws if
                // two existing nodes share an InternalUID.
                Dictionary<Guid, PortalModel> environment = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (PortalDataContract dc in dcs.Items)
                {
                    if (!environment.ContainsKey(dc.InternalUID))
                    {
                        PortalModel model = Transform(null, dc);
                        list.AddChildNode(new PortalModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in dcs
                        // updates that model instead of adding a second node. Example: list holds
                        // A, dcs holds A, B, B; A is updated, B is added once and then updated by
                        // the second B.
                        environment.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the existing model is filled in
                        // place.
                        Transform(environment[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Uses the same field mapping and null rules as the PortalDataContract overload, but for
        /// create contracts and without filling audit data.
        /// </summary>
        public static PortalModel Transform(PortalModel model, PortalCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new PortalModel();

                //Entity
                model.InternalUID = dc.InternalUID;

                //Int64 Id
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                //String Name
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                //String Description
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                //Nullable<Int64> MandatorySkinId
                if (dc.MandatorySkinId != null)
                {
                    model.MandatorySkinId.Value = dc.MandatorySkinId;
                    model.MandatorySkinId.OriginalValue = model.MandatorySkinId.Value;
                }

                //Nullable<Int64> DefaultSkinId
                if (dc.DefaultSkinId != null)
                {
                    model.DefaultSkinId.Value = dc.DefaultSkinId;
                    model.DefaultSkinId.OriginalValue = model.DefaultSkinId.Value;
                }

                //Node<Int64ValueNode> MarketsIds
                if (dc.MarketsIds != null)
                {
                    model.MarketsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.MarketsIds);
                    model.MarketsIds.OriginalValue = model.MarketsIds.Value;
                    // As in the other overload, the converted collection is marked as saved right
                    // after its baseline is set.
                    model.MarketsIds.MarkAsSaved();
                }

                //Node<MarketplaceConfigurationModelValueNode> Marketplaces
                model.Marketplaces.Value = Transform(model.Marketplaces.Value, dc.Marketplaces);
                // Marketplaces are again delegated to the matching Transform overload on the
                // model's current value.
                model.Marketplaces.OriginalValue = model.Marketplaces.Value;

                //Nullable<BaseState> State
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;

                //Nullable<PortalType> Type
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

                //String MainCategorizationSystem
                model.MainCategorizationSystem.Value = dc.MainCategorizationSystem;
                model.MainCategorizationSystem.OriginalValue = model.MainCategorizationSystem.Value;

                //String PublicSearchCategorizationSystem
                model.PublicSearchCategorizationSystem.Value = dc.PublicSearchCategorizationSystem;
                model.PublicSearchCategorizationSystem.OriginalValue = model.PublicSearchCategorizationSystem.Value;

                //String DefaultCountryCode
                if (dc.DefaultCountryCode != null)
                {
                    model.DefaultCountryCode.Value = dc.DefaultCountryCode;
                    model.DefaultCountryCode.OriginalValue = model.DefaultCountryCode.Value;
                }

                //Nullable<Boolean> HasDefaultCountryCode
                if (dc.HasDefaultCountryCode != null)
                {
                    model.HasDefaultCountryCode.Value = dc.HasDefaultCountryCode;
                    model.HasDefaultCountryCode.OriginalValue = model.HasDefaultCountryCode.Value;
                }

                //String Code
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
            }
            // With a null dc this returns the input model unchanged, which may be null.
            return model;
        }

        #endregion
    }
}
