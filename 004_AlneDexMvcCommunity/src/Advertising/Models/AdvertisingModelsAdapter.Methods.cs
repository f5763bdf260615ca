#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Advertising.Models
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.Translator.Mvc.Models;
    using Fenlalio.ReferenceData.Mvc.Models;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.Services.Community.Contracts.Advertising;

    public static partial  class  AdvertisingModelsAdapter 
    {
        #region Methods
        
        
        
    /// <summary>
    ///AdZoneModel CUD Transformation
    /// </summary>
    /// <param name="model">model</param>
    /// <returns>CUD to Command</returns>
    public static global::AlneDex.Services.Community.Contracts.Advertising.AdZoneCUDListDataContract TransformToCUDList(AdZoneModelValueNodeCollectionValueNode  model)
            {
                // Result stays null until a new, existing or removed entry needs it, so a null
                // model, or one with no items and no removed ids, returns null rather than an
                // empty contract; callers must handle null.
                AdZoneCUDListDataContract result = null;

            // A null model skips all the work and returns the null result.
            if (model != null)
            {
                // When HasValue is false, only the item loop is skipped; removed ids are still
                // read below, so an edit that only deletes still produces a contract.
                if (model.HasValue)
                {
                    foreach (AdZoneModelValueNode item in model.Value)
                    {
                        // An item counts as new when its Id is missing or not positive; for
                        // example, Ids null, 0 and 5 put the first two into NewEntities and only 5
                        // into ExistingEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {

                            if (result == null)
                                result = new AdZoneCUDListDataContract();

                            // The list wrapper and its Items list are created together, once per
                            // result, the first time a new item is seen.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Advertising.AdZoneCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<global::AlneDex.Services.Community.Contracts.Advertising.AdZoneCreateDataContract>();
                            }

                            // The create contract is built by TransformToCreate; the continue
                            // keeps the same item from also being added as an update.
                            result.NewEntities.Add(TransformToCreate(item.Value));
                            continue;
                        }

                        // Reached only for items whose Id has a value greater than zero.
                        if (result == null)
                            result = new AdZoneCUDListDataContract();

                        // The update list is created on the first existing item, in the same way
                        // as the create list.
                        if (result.ExistingEntities == null)
                        {
                            result.ExistingEntities = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AdZoneUpdateDataContract>();
                            result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdZoneUpdateDataContract>();
                        }

                        // TransformToUpdate builds the update contract, which is expected to carry
                        // the item's positive Id.
                        result.ExistingEntities.Add(TransformToUpdate(item.Value));
                    }
                }

                // Removed ids are handled whatever HasValue says; a null or empty RemovedIds adds
                // no DeletedEntities list at all.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new AdZoneCUDListDataContract();

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Each id is copied in enumeration order, with no filtering and no check for
                    // duplicates in this loop.
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }

            // Example: items with Ids null and 5 plus RemovedIds {7} give one create, one update
            // and one delete entry.
            return result;
            }


            

    /// <summary>
    /// AdZoneModel Transformation
    /// </summary>
    /// <param name="dc">CUDR</param>
    /// <param name="list">Model List</param>
    /// <returns>Model List</returns>
    public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdZoneModelValueNode> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdZoneModelValueNode> list, AlneDex.Services.Community.Contracts.Advertising.AdZoneCUDListDataContract dc)
            {
                // The helper is given the contract, the current list, a new empty NodeBase and two
                // Transform method groups. Which Transform overloads get bound depends on the
                // delegate parameter types that TransformLists declares, so adding or changing a
                // Transform overload for these types can change what is bound here.
                return global::Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<global::AlneDex.Services.Community.Contracts.Advertising.AdZoneCUDListDataContract, 
            global::AlneDex.Services.Community.Contracts.Advertising.AdZoneCreateDataContract, 
            global::AlneDex.Services.Community.Contracts.Advertising.AdZoneUpdateDataContract, 
            AdZoneModelValueNode, 
            AdZoneModel >(
                    dc, 
                    list,
                    new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdZoneModelValueNode>(),
                    Transform, Transform);
            }

            
        
        
    /// <summary>
    ///SmartyTipResourceModel CUD Transformation
    /// </summary>
    /// <param name="model">model</param>
    /// <returns>CUD to Command</returns>
    public static global::AlneDex.Services.Community.Contracts.Advertising.SmartyTipResourceCUDListDataContract TransformToCUDList(SmartyTipResourceModelValueNodeCollectionValueNode  model)
            {
                // This follows the same lazy rule as the ad zone version: null is returned when
                // there is nothing to create, update or delete.
                SmartyTipResourceCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (SmartyTipResourceModelValueNode item in model.Value)
                    {
                        // A missing Id, or one of zero or less, marks a smarty tip resource as
                        // new; for example, an Id of -1 is sent to TransformToCreate, not
                        // TransformToUpdate.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {

                            if (result == null)
                                result = new SmartyTipResourceCUDListDataContract();

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Advertising.SmartyTipResourceCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<global::AlneDex.Services.Community.Contracts.Advertising.SmartyTipResourceCreateDataContract>();
                            }

                            // The continue is what keeps new and existing entries apart; without
                            // it, a new item would also reach TransformToUpdate.
                            result.NewEntities.Add(TransformToCreate(item.Value));
                            continue;
                        }

                        if (result == null)
                            result = new SmartyTipResourceCUDListDataContract();

                        // This list is only created when at least one item has a positive Id, so
                        // ExistingEntities stays null if every item is new.
                        if (result.ExistingEntities == null)
                        {
                            result.ExistingEntities = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<SmartyTipResourceUpdateDataContract>();
                            result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SmartyTipResourceUpdateDataContract>();
                        }

                        result.ExistingEntities.Add(TransformToUpdate(item.Value));
                    }
                }

                // Deletions are collected even when the model has no items, so removing every
                // resource still sends their ids.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new SmartyTipResourceCUDListDataContract();

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }

            // The result may hold any mix of the three lists, and each list that was never needed
            // is null.
            return result;
            }


            

    /// <summary>
    /// SmartyTipResourceModel Transformation
    /// </summary>
    /// <param name="dc">CUDR</param>
    /// <param name="list">Model List</param>
    /// <returns>Model List</returns>
    public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SmartyTipResourceModelValueNode> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SmartyTipResourceModelValueNode> list, AlneDex.Services.Community.Contracts.Advertising.SmartyTipResourceCUDListDataContract dc)
            {
                // This uses the same helper pattern as the ad zone Transform, typed for smarty tip
                // resource contracts and model nodes; the fresh NodeBase passed here is a new
                // instance on every call.
                return global::Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<global::AlneDex.Services.Community.Contracts.Advertising.SmartyTipResourceCUDListDataContract, 
            global::AlneDex.Services.Community.Contracts.Advertising.SmartyTipResourceCreateDataContract, 
            global::AlneDex.Services.Community.Contracts.Advertising.SmartyTipResourceUpdateDataContract, 
            SmartyTipResourceModelValueNode, 
            SmartyTipResourceModel >(
                    dc, 
                    list,
                    new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SmartyTipResourceModelValueNode>(),
                    Transform, Transform);
            }

            
        
        
    /// <summary>
    ///AdCampaignModel CUD Transformation
    /// </summary>
    /// <param name="model">model</param>
    /// <returns>CUD to Command</returns>
    public static global::AlneDex.Services.Community.Contracts.Advertising.AdCampaignCUDListDataContract TransformToCUDList(AdCampaignModelValueNodeCollectionValueNode  model)
            {
                // The ad campaign contract is also created only on demand, so an unchanged
                // campaign collection yields null.
                AdCampaignCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (AdCampaignModelValueNode item in model.Value)
                    {
                        // The same Id test applies to campaigns: null, zero or negative means
                        // create, and a positive Id means update.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {

                            if (result == null)
                                result = new AdCampaignCUDListDataContract();

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Advertising.AdCampaignCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<global::AlneDex.Services.Community.Contracts.Advertising.AdCampaignCreateDataContract>();
                            }

                            // Each new campaign model becomes one create contract, in the order
                            // the items are enumerated.
                            result.NewEntities.Add(TransformToCreate(item.Value));
                            continue;
                        }

                        if (result == null)
                            result = new AdCampaignCUDListDataContract();

                        if (result.ExistingEntities == null)
                        {
                            result.ExistingEntities = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AdCampaignUpdateDataContract>();
                            result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdCampaignUpdateDataContract>();
                        }

                        // Campaigns with a positive Id are sent as updates and keep their
                        // enumeration order.
                        result.ExistingEntities.Add(TransformToUpdate(item.Value));
                    }
                }

                // The removed ids are read straight from the model, and this check stops an empty
                // DeletedEntities list from being created.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new AdCampaignCUDListDataContract();

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }

            // Example: a model with HasValue false and RemovedIds {3, 3} returns a contract
            // holding only DeletedEntities, with 3 added twice.
            return result;
            }


            

    /// <summary>
    /// AdCampaignModel Transformation
    /// </summary>
    /// <param name="dc">CUDR</param>
    /// <param name="list">Model List</param>
    /// <returns>Model List</returns>
    public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignModelValueNode> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignModelValueNode> list, AlneDex.Services.Community.Contracts.Advertising.AdCampaignCUDListDataContract dc)
            {
                // The merge back into the campaign model tree is delegated to TransformLists with
                // the campaign create, update and model types; the type arguments must stay in the
                // same order as in the other two Transform methods.
                return global::Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<global::AlneDex.Services.Community.Contracts.Advertising.AdCampaignCUDListDataContract, 
            global::AlneDex.Services.Community.Contracts.Advertising.AdCampaignCreateDataContract, 
            global::AlneDex.Services.Community.Contracts.Advertising.AdCampaignUpdateDataContract, 
            AdCampaignModelValueNode, 
            AdCampaignModel >(
                    dc, 
                    list,
                    new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignModelValueNode>(),
                    Transform, Transform);
            }

     #endregion
}
}
#pragma warning restore 1591
