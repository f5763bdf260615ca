/*
 * Copies location data contracts from the service layer into LocationModel view models, with one
 * overload pair for create contracts and one for update contracts. The single-item overloads fill
 * a model field by field and set each field's OriginalValue equal to its Value. The list overloads
 * merge a batch into a NodeBase tree, matching items by InternalUID. Existing children whose
 * InternalUID matches are updated in place, and unmatched items are appended as new
 * LocationModelValueNode children.
 */
#pragma warning disable

namespace AlneDex.Mvc.Community.Common.Models
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    #endregion

    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// If dc is null, the model passed in is returned untouched, so null in with null dc gives
        /// null out. Otherwise a new model is created when none is given, and InternalUID, Id,
        /// CompanyCode and UniqueIdentifier are copied unconditionally.
        /// </summary>
        public static LocationModel Transform(LocationModel model, LocationCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new LocationModel();
                model.InternalUID = dc.InternalUID;          

                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value after the assignment, so both hold
                // whatever the Value setter stored.
                model.Id.OriginalValue = model.Id.Value;
                // Guarded fields are only overwritten when the contract carries a value, so a null
                // in the contract keeps the model's earlier value and its OriginalValue.
                if (dc.StreetAddress != null)
                {
                    model.StreetAddress.Value = dc.StreetAddress;
                    model.StreetAddress.OriginalValue = model.StreetAddress.Value;
                }             

                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                if (dc.ZipCode != null)
                {
                    model.ZipCode.Value = dc.ZipCode;
                    model.ZipCode.OriginalValue = model.ZipCode.Value;
                }             
                // Each coordinate part is checked on its own. A contract with LatitudeDegrees set
                // and LatitudeMinutes null updates the degrees and keeps the minutes already in
                // the model.
                if (dc.LatitudeDegrees != null)
                {
                    model.LatitudeDegrees.Value = dc.LatitudeDegrees;
                    model.LatitudeDegrees.OriginalValue = model.LatitudeDegrees.Value;
                }             
                if (dc.LatitudeMinutes != null)
                {
                    model.LatitudeMinutes.Value = dc.LatitudeMinutes;
                    model.LatitudeMinutes.OriginalValue = model.LatitudeMinutes.Value;
                }             
                if (dc.LatitudeSeconds != null)
                {
                    model.LatitudeSeconds.Value = dc.LatitudeSeconds;
                    model.LatitudeSeconds.OriginalValue = model.LatitudeSeconds.Value;
                }             
                if (dc.LongitudeDegrees != null)
                {
                    model.LongitudeDegrees.Value = dc.LongitudeDegrees;
                    model.LongitudeDegrees.OriginalValue = model.LongitudeDegrees.Value;
                }             
                if (dc.LongitudeSeconds != null)
                {
                    model.LongitudeSeconds.Value = dc.LongitudeSeconds;
                    model.LongitudeSeconds.OriginalValue = model.LongitudeSeconds.Value;
                }             
                if (dc.LongitudeMinutes != null)
                {
                    model.LongitudeMinutes.Value = dc.LongitudeMinutes;
                    model.LongitudeMinutes.OriginalValue = model.LongitudeMinutes.Value;
                }             
                if (dc.SelectedLocationCode != null)
                {
                    model.SelectedLocationCode.Value = dc.SelectedLocationCode;
                    model.SelectedLocationCode.OriginalValue = model.SelectedLocationCode.Value;
                }             
                if (dc.SelectedLocationVersion != null)
                {
                    model.SelectedLocationVersion.Value = dc.SelectedLocationVersion;
                    model.SelectedLocationVersion.OriginalValue = model.SelectedLocationVersion.Value;
                }             
                if (dc.SelectedLocationNorm != null)
                {
                    model.SelectedLocationNorm.Value = dc.SelectedLocationNorm;
                    model.SelectedLocationNorm.OriginalValue = model.SelectedLocationNorm.Value;
                }             

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
    
            }

            return model;
        }

        /// <summary>
        /// Merges a batch of create contracts into list. A null or empty batch returns list as
        /// given, possibly null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<LocationModelValueNode> Transform(NodeBase<LocationModelValueNode> list, CustomListDataContract<LocationCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<LocationModelValueNode>();

                // The paging flag is taken from the latest batch and replaces any earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The index is built from the children already in list. Two existing children with
                // the same InternalUID make ToDictionary throw ArgumentException, so children must
                // stay unique by InternalUID.
                Dictionary<Guid, LocationModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (LocationCreateDataContract dc in dcs.Items)
                {
                    // An unseen InternalUID gets a new model built by the single-item create
                    // overload and is appended as a child node.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        LocationModel model = CommonModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new LocationModelValueNode(model));
                        // The new model is indexed at once so a repeat of the same InternalUID
                        // later in this batch updates it instead of adding a second node. For two
                        // items with UID A, the first adds one node and the second overlays its
                        // non-null fields on that node.
                        dictionary.Add(dc.InternalUID, model);
                        continue;
                    }

                    // A known InternalUID updates the existing model object in place. The node
                    // keeps its position and nothing is re-added.
                    CommonModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
                }
            }
            return list;

        }

        /// <summary>
        /// Same copying rules as the create overload, and VersionNumber is also copied
        /// unconditionally.
        /// </summary>
        public static LocationModel Transform(LocationModel model, LocationUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new LocationModel();
                model.InternalUID = dc.InternalUID;          

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.StreetAddress != null)
                {
                    model.StreetAddress.Value = dc.StreetAddress;
                    model.StreetAddress.OriginalValue = model.StreetAddress.Value;
                }             

                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                if (dc.ZipCode != null)
                {
                    model.ZipCode.Value = dc.ZipCode;
                    model.ZipCode.OriginalValue = model.ZipCode.Value;
                }             
                if (dc.LatitudeDegrees != null)
                {
                    model.LatitudeDegrees.Value = dc.LatitudeDegrees;
                    model.LatitudeDegrees.OriginalValue = model.LatitudeDegrees.Value;
                }             
                if (dc.LatitudeMinutes != null)
                {
                    model.LatitudeMinutes.Value = dc.LatitudeMinutes;
                    model.LatitudeMinutes.OriginalValue = model.LatitudeMinutes.Value;
                }             
                if (dc.LatitudeSeconds != null)
                {
                    model.LatitudeSeconds.Value = dc.LatitudeSeconds;
                    model.LatitudeSeconds.OriginalValue = model.LatitudeSeconds.Value;
                }             
                if (dc.LongitudeDegrees != null)
                {
                    model.LongitudeDegrees.Value = dc.LongitudeDegrees;
                    model.LongitudeDegrees.OriginalValue = model.LongitudeDegrees.Value;
                }             
                if (dc.LongitudeSeconds != null)
                {
                    model.LongitudeSeconds.Value = dc.LongitudeSeconds;
                    model.LongitudeSeconds.OriginalValue = model.LongitudeSeconds.Value;
                }             
                if (dc.LongitudeMinutes != null)
                {
                    model.LongitudeMinutes.Value = dc.LongitudeMinutes;
                    model.LongitudeMinutes.OriginalValue = model.LongitudeMinutes.Value;
                }             
                if (dc.SelectedLocationCode != null)
                {
                    model.SelectedLocationCode.Value = dc.SelectedLocationCode;
                    model.SelectedLocationCode.OriginalValue = model.SelectedLocationCode.Value;
                }             
                if (dc.SelectedLocationVersion != null)
                {
                    model.SelectedLocationVersion.Value = dc.SelectedLocationVersion;
                    model.SelectedLocationVersion.OriginalValue = model.SelectedLocationVersion.Value;
                }             
                if (dc.SelectedLocationNorm != null)
                {
                    model.SelectedLocationNorm.Value = dc.SelectedLocationNorm;
                    model.SelectedLocationNorm.OriginalValue = model.SelectedLocationNorm.Value;
                }             

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
    

                // VersionNumber is set only by the update path, so a model built from a create
                // contract keeps whatever VersionNumber the new LocationModel starts with.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
    
            }

            return model;
        }

        /// <summary>
        /// Same merge as the create-list overload, applied to update contracts. It keeps the same
        /// empty-batch, paging and duplicate rules.
        /// </summary>
        public static NodeBase<LocationModelValueNode> Transform(NodeBase<LocationModelValueNode> list, CustomListDataContract<LocationUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<LocationModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, LocationModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (LocationUpdateDataContract dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        // Because dc is typed as LocationUpdateDataContract, this call binds to
                        // the update overload, which also copies VersionNumber.
                        LocationModel model = CommonModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new LocationModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                        continue;
                    }

                    // Existing entries are refreshed through the update overload, which overwrites
                    // VersionNumber on each call.
                    CommonModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
                }
            }
            return list;

        }
    }
}
#pragma warning restore
