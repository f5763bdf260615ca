/*
 * Converts an advertising campaign model into the service contracts for generic, update and create
 * calls, either one model at a time or as a list built from a tree node's children. Each
 * single-model method copies InternalUID without any check. It then copies each optional property
 * only when the property's wrapper exists and reports a value, so unset fields keep the contract's
 * defaults. The variants differ only at the end: the generic one fills audit data from the model,
 * the update one also carries VersionNumber, and the create one does neither. Each list method
 * walks the node's child collection and delegates every child's value to the matching converter of
 * the same name.
 */
namespace AlneDex.Mvc.Community.Advertising.Models
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Logger;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    
    /// <summary>
    ///  Methods for MODEL AdCampaign Adapter.
    /// </summary>
    public static partial class AdvertisingModelsAdapter
    {
        /// <summary>
        /// Transforms the AdCampaignModel into AdCampaignDataContract.
        /// </summary>
        /// <param name="model">The AdCampaignModel.</param>
        /// <returns>The converted AdCampaignDataContract.</returns>
        public static AlneDex.Services.Community.Contracts.Advertising.AdCampaignDataContract Transform(AdCampaignModel model)
        {
            // Stays null when no model is given, so callers get null back rather than an empty
            // contract.
            AlneDex.Services.Community.Contracts.Advertising.AdCampaignDataContract item = null;
            if (model != null)
            {
                item = new AlneDex.Services.Community.Contracts.Advertising.AdCampaignDataContract();
                if (model != null)
                {
                    // InternalUID is copied with no value check, so the identifier reaches the
                    // contract even when every optional field below is unset.
                    item.InternalUID = model.InternalUID;
                }
                
                // Handle proper property conversion to the model
                if (model.Name != null && model.Name.HasValue)
                {
                    item.Name = model.Name.Value;
                }
                
                // Each guard tests the wrapper reference first and then HasValue, so a missing
                // wrapper and an empty one are treated alike. For example, a model with Name set
                // and a null Description gives a contract with Name filled and Description left at
                // its default.
                if (model.Description != null && model.Description.HasValue)
                {
                    item.Description = model.Description.Value;
                }
                
                if (model.StartDate != null && model.StartDate.HasValue)
                {
                    // The second Value reads the value held inside the wrapper's value, while
                    // EndDate below is assigned from a single Value.
                    item.StartDate = model.StartDate.Value.Value;
                }
                
                if (model.EndDate != null && model.EndDate.HasValue)
                {
                    item.EndDate = model.EndDate.Value;
                }
                
                if (model.PlafondValue != null && model.PlafondValue.HasValue)
                {
                    // PlafondValue and PlafondCurrencyCode are guarded independently, so a
                    // contract can carry an amount without a currency code, or the reverse.
                    item.PlafondValue = model.PlafondValue.Value.Value;
                }
                
                if (model.Target != null && model.Target.HasValue)
                {
                    item.Target = model.Target.Value.Value;
                }
                
                if (model.OwnerId != null && model.OwnerId.HasValue)
                {
                    // OwnerId takes a single Value, while Id below needs the extra unwrap.
                    item.OwnerId = model.OwnerId.Value;
                }
                
                if (model.Id != null && model.Id.HasValue)
                {
                    item.Id = model.Id.Value.Value;
                }
                
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    item.ActivationState = model.ActivationState.Value.Value;
                }
                
                if (model.PlafondCurrencyCode != null && model.PlafondCurrencyCode.HasValue)
                {
                    item.PlafondCurrencyCode = model.PlafondCurrencyCode.Value;
                }

                // fill audit data of the DC class
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(item, model);
            }

            // Only this generic path fills audit data from the model; the update and create
            // converters return without it.
            return item;
        }

        /// <summary>
        /// Transforms an MvcComposite, which hold a NodeBase (of AdCampaignModelValueNode type), into a CustomListDataContract (of AdCampaignDataContract type).
        /// </summary>
        /// <param name="models">An Node of AdCampaignModelValueNode.</param>
        /// <returns>The converted AdCampaignDataContract.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignModelValueNode> models)
        {
            // Null is returned both for a null node and for a node without children, so callers
            // must test for null rather than for an empty list.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignDataContract> item = null; 
            if (models != null && models.HasChildNodes)
            {
                item = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignDataContract>();
                item.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.AdCampaignDataContract>();
                // Each child's Value is converted and appended in the order ChildNodes enumerates
                // them. Because every converter here returns null for null input, a child with no
                // value adds a null entry instead of being skipped.
                foreach (var child in models.ChildNodes)
                {
                    // Example: a node with three children yields a list of three contracts in the
                    // same order as the children.
                    item.Items.Add(Transform(child.Value));
                }
            }

            return item;
        }

        /// <summary>
        /// Transforms the AdCampaignModel into AdCampaignUpdateDataContract.
        /// </summary>
        /// <param name="model">The AdCampaignModel.</param>
        /// <returns>The converted AdCampaignUpdateDataContract.</returns>
        public static AlneDex.Services.Community.Contracts.Advertising.AdCampaignUpdateDataContract TransformToUpdate(AdCampaignModel model)
        {
            // The update contract is created only for a non-null model; a null model returns null.
            AlneDex.Services.Community.Contracts.Advertising.AdCampaignUpdateDataContract item = null;
            if (model != null)
            {
                item = new AlneDex.Services.Community.Contracts.Advertising.AdCampaignUpdateDataContract();
                if (model != null)
                {
                    // From InternalUID through PlafondCurrencyCode, the mapping matches Transform
                    // field for field, so a change to one property mapping usually needs the same
                    // change in all three converters.
                    item.InternalUID = model.InternalUID;
                }
                
                // Handle proper property conversion to the model
                if (model.Name != null && model.Name.HasValue)
                {
                    item.Name = model.Name.Value;
                }
                
                if (model.Description != null && model.Description.HasValue)
                {
                    item.Description = model.Description.Value;
                }
                
                if (model.StartDate != null && model.StartDate.HasValue)
                {
                    item.StartDate = model.StartDate.Value.Value;
                }
                
                if (model.EndDate != null && model.EndDate.HasValue)
                {
                    item.EndDate = model.EndDate.Value;
                }
                
                if (model.PlafondValue != null && model.PlafondValue.HasValue)
                {
                    item.PlafondValue = model.PlafondValue.Value.Value;
                }
                
                if (model.Target != null && model.Target.HasValue)
                {
                    item.Target = model.Target.Value.Value;
                }
                
                if (model.OwnerId != null && model.OwnerId.HasValue)
                {
                    item.OwnerId = model.OwnerId.Value;
                }
                
                if (model.Id != null && model.Id.HasValue)
                {
                    item.Id = model.Id.Value.Value;
                }
                
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    item.ActivationState = model.ActivationState.Value.Value;
                }
                
                if (model.PlafondCurrencyCode != null && model.PlafondCurrencyCode.HasValue)
                {
                    item.PlafondCurrencyCode = model.PlafondCurrencyCode.Value;
                }
                
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // Among the single-model converters, only this one copies VersionNumber. When
                    // the model's wrapper is missing or empty, the contract keeps its default
                    // version number.
                    item.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            // No audit data is filled here, unlike Transform, so the update contract carries only
            // the mapped fields.
            return item;
        }
        
        /// <summary>
        /// Transforms an MvcComposite, which hold a NodeBase (of AdCampaignModelValueNode type), into a CustomListDataContract (of AdCampaignUpdateDataContract type).
        /// </summary>
        /// <param name="models">An Node of AdCampaignModelValueNode.</param>
        /// <returns>The converted AdCampaignUpdateDataContract.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignUpdateDataContract> item = null; 
            // Like the Transform list converter, this returns null for a null node or a node with
            // zero children, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                item = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignUpdateDataContract>();
                item.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.AdCampaignUpdateDataContract>();
                foreach (var child in models.ChildNodes)
                {
                    // Each child goes through TransformToUpdate, so every entry carries
                    // VersionNumber whenever that child's model has one.
                    item.Items.Add(TransformToUpdate(child.Value));
                }
            }

            return item;
        }

        /// <summary>
        /// Transforms the AdCampaignModel into AdCampaignCreateDataContract.
        /// </summary>
        /// <param name="model">The AdCampaignModel.</param>
        /// <returns>The converted AdCampaignCreateDataContract.</returns>
        public static AlneDex.Services.Community.Contracts.Advertising.AdCampaignCreateDataContract TransformToCreate(AdCampaignModel model)
        {
            // A null model returns null here as well.
            AlneDex.Services.Community.Contracts.Advertising.AdCampaignCreateDataContract item = null;
            if (model != null)
            {
                item = new AlneDex.Services.Community.Contracts.Advertising.AdCampaignCreateDataContract();
                if (model != null)
                {
                    // The create contract gets the same field mapping as Transform but receives
                    // neither VersionNumber nor audit data.
                    item.InternalUID = model.InternalUID;
                }
                
                // Handle proper property conversion to the model
                if (model.Name != null && model.Name.HasValue)
                {
                    item.Name = model.Name.Value;
                }
                
                if (model.Description != null && model.Description.HasValue)
                {
                    item.Description = model.Description.Value;
                }
                
                if (model.StartDate != null && model.StartDate.HasValue)
                {
                    item.StartDate = model.StartDate.Value.Value;
                }
                
                if (model.EndDate != null && model.EndDate.HasValue)
                {
                    item.EndDate = model.EndDate.Value;
                }
                
                if (model.PlafondValue != null && model.PlafondValue.HasValue)
                {
                    item.PlafondValue = model.PlafondValue.Value.Value;
                }
                
                if (model.Target != null && model.Target.HasValue)
                {
                    item.Target = model.Target.Value.Value;
                }
                
                if (model.OwnerId != null && model.OwnerId.HasValue)
                {
                    item.OwnerId = model.OwnerId.Value;
                }
                
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is still copied when the model holds one, so a create contract can carry
                    // an Id that already exists on the model.
                    item.Id = model.Id.Value.Value;
                }
                
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    item.ActivationState = model.ActivationState.Value.Value;
                }
                
                if (model.PlafondCurrencyCode != null && model.PlafondCurrencyCode.HasValue)
                {
                    item.PlafondCurrencyCode = model.PlafondCurrencyCode.Value;
                }
            }

            // Returns the populated create contract, or null when no model was passed.
            return item;
        }
        
        /// <summary>
        /// Transforms an MvcComposite, which hold a NodeBase (of AdCampaignModelValueNode type), into a CustomListDataContract (of AdCampaignCreateDataContract type).
        /// </summary>
        /// <param name="models">An Node of AdCampaignModelValueNode.</param>
        /// <returns>The converted AdCampaignCreateDataContract.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignCreateDataContract> item = null; 
            // A node with zero children gives null, matching the other two list converters.
            if (models != null && models.HasChildNodes)
            {
                item = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignCreateDataContract>();
                item.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.AdCampaignCreateDataContract>();
                foreach (var child in models.ChildNodes)
                {
                    // One entry is appended per child, in ChildNodes order, each converted with
                    // TransformToCreate.
                    item.Items.Add(TransformToCreate(child.Value));
                }
            }

            return item;
        }
    }
}
