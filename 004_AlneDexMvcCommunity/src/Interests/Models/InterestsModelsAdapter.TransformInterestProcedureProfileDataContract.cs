/*
 * Maps interest procedure profile data contracts (full, create and update) onto MVC models and
 * onto trees of model nodes, and maps buyers-filter query parameters both to and from their data
 * contract. Each single-item overload fills a model, creating one when none is passed, and sets
 * each copied field's OriginalValue equal to its Value. Each list overload merges a service list
 * into an existing node tree keyed by InternalUID. It calls the matching single-item overload for
 * each entry, so repeated calls refresh models already in the tree rather than adding duplicates.
 */
using AlneDex.Services.Community.Contracts.Interests;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Interests.Models
{

    public static partial class InterestsModelsAdapter
    {
		
        #region InterestProcedureProfileDataContract


        /// <summary>
        /// A null dc returns the given model untouched, which may itself be null. Otherwise the
        /// model is created if needed and filled in place, so callers can pass an existing instance
        /// to refresh it.
        /// </summary>
        public static InterestProcedureProfileModel Transform(InterestProcedureProfileModel model, InterestProcedureProfileDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new InterestProcedureProfileModel();
                }
                
                model.InternalUID = dc.InternalUID;
                // Writing the same value to Value and OriginalValue makes the loaded field start
                // out unchanged relative to its source.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // MarketCode is only overwritten when the contract carries one, so a null here
                // keeps whatever the passed-in model already held.
                if (dc.MarketCode != null)
                {
                    model.MarketCode.Value = dc.MarketCode;
                    model.MarketCode.OriginalValue = model.MarketCode.Value;
                }
                // Same rule for the nullable profiles id: no value in the contract leaves the
                // model's current value in place.
                if (dc.InterestTenderProcedureProfilesId.HasValue)
                {
                    model.InterestTenderProcedureProfilesId.Value = dc.InterestTenderProcedureProfilesId;
                    model.InterestTenderProcedureProfilesId.OriginalValue = model.InterestTenderProcedureProfilesId.Value;
                }
                
                // Audit fields are copied only in this overload; the create and update overloads
                // below skip this step.
                ModelAdapterHelper.FillModelAudit(model, dc);            }
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list as given (possibly null) without touching
        /// HasMoreChildNodes.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestProcedureProfileModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestProcedureProfileModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<InterestProcedureProfileDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestProcedureProfileModelValueNode>();
                }
                
                // Carries the paging flag from the service list onto the tree so the view can tell
                // more entries exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                // Indexes the nodes already in the tree by InternalUID. ToDictionary throws if two
                // existing nodes share an InternalUID.
                Dictionary<System.Guid, InterestProcedureProfileModel> idsMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                InterestProcedureProfileModel model;
                foreach (InterestProcedureProfileDataContract dc in dcs.Items)
                {
                    // Unknown ids get a new model and node. Known ids update the existing model in
                    // place, keeping the node's position. For example, with tree [A] and dcs [A,
                    // B, B], A is refreshed, B is appended once, and the second B updates that
                    // same new model.
                    if (!idsMap.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);                        
                        list.AddChildNode(new InterestProcedureProfileModelValueNode(model));
                        // Registering the new model here is what makes a later duplicate in the
                        // same dcs update it instead of adding a second node.
                        idsMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(idsMap[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

        #region InterestProcedureProfileCreateDataContract


        /// <summary>
        /// Same mapping as the full contract overload, but no audit fill happens. The null and
        /// existing-model rules are unchanged.
        /// </summary>
        public static InterestProcedureProfileModel Transform(InterestProcedureProfileModel model, InterestProcedureProfileCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new InterestProcedureProfileModel();
                }
                
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                if (dc.MarketCode != null)
                {
                    model.MarketCode.Value = dc.MarketCode;
                    model.MarketCode.OriginalValue = model.MarketCode.Value;
                }
                if (dc.InterestTenderProcedureProfilesId.HasValue)
                {
                    model.InterestTenderProcedureProfilesId.Value = dc.InterestTenderProcedureProfilesId;
                    model.InterestTenderProcedureProfilesId.OriginalValue = model.InterestTenderProcedureProfilesId.Value;
                }
                            }
            return model;
        }

        /// <summary>
        /// Merge logic matches the full-contract list overload: match by InternalUID, add unknown
        /// entries, refresh known ones, and return list untouched when dcs is null or empty.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestProcedureProfileModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestProcedureProfileModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<InterestProcedureProfileCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestProcedureProfileModelValueNode>();
                }
                
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                Dictionary<System.Guid, InterestProcedureProfileModel> idsMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                InterestProcedureProfileModel model;
                foreach (InterestProcedureProfileCreateDataContract dc in dcs.Items)
                {
                    if (!idsMap.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);                        
                        list.AddChildNode(new InterestProcedureProfileModelValueNode(model));
                        idsMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(idsMap[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

        #region InterestProcedureProfileUpdateDataContract


        /// <summary>
        /// Besides the shared fields, this overload copies VersionNumber. It does not fill audit
        /// fields.
        /// </summary>
        public static InterestProcedureProfileModel Transform(InterestProcedureProfileModel model, InterestProcedureProfileUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new InterestProcedureProfileModel();
                }
                
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                if (dc.MarketCode != null)
                {
                    model.MarketCode.Value = dc.MarketCode;
                    model.MarketCode.OriginalValue = model.MarketCode.Value;
                }
                if (dc.InterestTenderProcedureProfilesId.HasValue)
                {
                    model.InterestTenderProcedureProfilesId.Value = dc.InterestTenderProcedureProfilesId;
                    model.InterestTenderProcedureProfilesId.OriginalValue = model.InterestTenderProcedureProfilesId.Value;
                }
                // VersionNumber is always assigned, even when the contract's value is the default,
                // unlike the guarded MarketCode and profiles id.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the other list overloads, calling the update-contract single-item
        /// Transform for each entry.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestProcedureProfileModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestProcedureProfileModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<InterestProcedureProfileUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestProcedureProfileModelValueNode>();
                }
                
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                Dictionary<System.Guid, InterestProcedureProfileModel> idsMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                InterestProcedureProfileModel model;
                foreach (InterestProcedureProfileUpdateDataContract dc in dcs.Items)
                {
                    if (!idsMap.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);                        
                        list.AddChildNode(new InterestProcedureProfileModelValueNode(model));
                        idsMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(idsMap[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

        #region BuyersFilterGetByInterestIdsQueryParametersModel


        /// <summary>
        /// Builds a new contract from the model, or returns null when the model is null.
        /// </summary>
        public static BuyersFilterGetByInterestIdsQueryParametersDataContract Transform(BuyersFilterGetByInterestIdsQueryParametersModel model)
        {
            BuyersFilterGetByInterestIdsQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new BuyersFilterGetByInterestIdsQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // InterestIds is set only when the model field exists and holds a value. Otherwise
                // the contract's InterestIds is whatever the new contract starts with.
                if (model.InterestIds != null && model.InterestIds.HasValue)
                {
                    dc.InterestIds = new EntityIdListDataRecord();
                    // Converts the model's tree of id nodes into a plain list of ids and casts it
                    // to the contract's record type.
                    dc.InterestIds = (EntityIdListDataRecord)model.InterestIds.ToNonNullableValueList();
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes.
        /// HasMoreEntities is not set on the result.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<BuyersFilterGetByInterestIdsQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BuyersFilterGetByInterestIdsQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<BuyersFilterGetByInterestIdsQueryParametersDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BuyersFilterGetByInterestIdsQueryParametersDataContract>();
                list.Items = new CustomList<BuyersFilterGetByInterestIdsQueryParametersDataContract>();
                foreach (BuyersFilterGetByInterestIdsQueryParametersModelValueNode childNode in models.ChildNodes)
                {
                    // A child whose Value is null adds a null item, because the single-model
                    // Transform returns null for a null model.
                    list.Items.Add(Transform(childNode.Value));
                }
            }
            return list;
        }

        /// <summary>
        /// A null dc returns the given model unchanged. Otherwise the model is created if needed,
        /// and InternalUID is always copied.
        /// </summary>
        public static BuyersFilterGetByInterestIdsQueryParametersModel Transform(BuyersFilterGetByInterestIdsQueryParametersModel model, BuyersFilterGetByInterestIdsQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BuyersFilterGetByInterestIdsQueryParametersModel();
                }
                
                model.InternalUID = dc.InternalUID;
                // InterestIds is replaced only when the contract list is non-null and non-empty.
                // An empty or missing list keeps the model's existing ids.
                if (dc.InterestIds != null)
                {
                    if (dc.InterestIds.Count > 0)
                    {
                    model.InterestIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                    // OriginalValue holds the same node instance as Value, so the ids added below
                    // appear in both.
                    model.InterestIds.OriginalValue = model.InterestIds.Value;
                    foreach (long value in dc.InterestIds)
                    {
                        // Each id becomes its own Int64ValueNode child, in contract order;
                        // duplicate ids produce duplicate nodes.
                        model.InterestIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(value));
                    }
                    }
                }
            }
            return model;
        }

        #endregion


    }
}
