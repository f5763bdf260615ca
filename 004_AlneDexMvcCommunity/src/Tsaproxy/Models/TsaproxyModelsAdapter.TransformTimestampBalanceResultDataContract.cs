/*
 * Merges timestamp balance result data contracts from the service into MVC models and into a tree
 * node list of those models. Each list overload first indexes the nodes already in the list by
 * InternalUID. For each incoming contract it then either builds a new model with the matching
 * single-item Transform and appends it as a child node, or overwrites the existing model in place.
 * The single-item overloads copy every contract field into the model's Value and OriginalValue
 * pairs, creating a model when none is passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tsaproxy.Models 
{
    public static partial class TsaproxyModelsAdapter
    {
	        /// <summary>
	        /// Takes the existing node list, which may be null, and returns it with the contracts
	        /// merged in, so callers can pass the same list across several pages of results.
	        /// </summary>
	        public static NodeBase<TimestampBalanceResultModelValueNode> Transform(NodeBase<TimestampBalanceResultModelValueNode> list,  CustomListDataContract<TimestampBalanceResultDataContract> dcs)
        {
            // A null or empty contract list returns the list exactly as passed, even if it is
            // null, and leaves HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TimestampBalanceResultModelValueNode>();
                }

                // Copies the paging flag from the contract list, so the tree knows whether further
                // entities can still be fetched.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes share an InternalUID, and it reads
                // Value on every node, so each node must hold a model.
                Dictionary<Guid, TimestampBalanceResultModel> keys = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!keys.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new TimestampBalanceResultModelValueNode(model));
						// Keeping the index in step makes repeated UIDs within one batch merge
						// into a single node. For example, contracts A, B, A add two nodes, and
						// the second A overwrites the model created by the first.
						keys.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The node already references this model, so overwriting its fields
                        // updates the tree without adding or replacing a node.
                        Transform(keys[dc.InternalUID], dc);
                    } 
                } 
            } 

	            return list;
        } 


        /// <summary>
        /// Returns the passed model unchanged, possibly null, when the contract is null; otherwise
        /// it fills a new or existing model and returns it.
        /// </summary>
        public static TimestampBalanceResultModel Transform(TimestampBalanceResultModel model, TimestampBalanceResultCreateDataContract dc)
        {
            if (dc != null)
            { 
				if (model == null)
				{
					model = new TimestampBalanceResultModel();
				}
	
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue to the value just assigned leaves each pair equal, so
				// after the call both hold the incoming contract value.
				model.Id.OriginalValue = model.Id.Value;
				model.CanExecuteAction.Value = dc.CanExecuteAction;
				model.CanExecuteAction.OriginalValue = model.CanExecuteAction.Value;
				model.TSAProviderName.Value = dc.TSAProviderName;
				model.TSAProviderName.OriginalValue = model.TSAProviderName.Value;
				model.ProviderName.Value = dc.ProviderName;
				model.ProviderName.OriginalValue = model.ProviderName.Value;
				model.TimestampsNecessary.Value = dc.TimestampsNecessary;
				model.TimestampsNecessary.OriginalValue = model.TimestampsNecessary.Value;
				model.TimestampsOwned.Value = dc.TimestampsOwned;
				model.TimestampsOwned.OriginalValue = model.TimestampsOwned.Value;
				model.Message.Value = dc.Message;
				model.Message.OriginalValue = model.Message.Value;
				model.ResultType.Value = dc.ResultType;
				model.ResultType.OriginalValue = model.ResultType.Value;
            }

            return model;
        }
        /// <summary>
        /// Same merge as the overload above, but for create contracts. Because this mapping omits
        /// VersionNumber, an existing model keeps the VersionNumber it already had.
        /// </summary>
        public static NodeBase<TimestampBalanceResultModelValueNode> Transform(NodeBase<TimestampBalanceResultModelValueNode> list,  CustomListDataContract<TimestampBalanceResultCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TimestampBalanceResultModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, TimestampBalanceResultModel> keys = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!keys.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new TimestampBalanceResultModelValueNode(model));
						keys.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(keys[dc.InternalUID], dc);
                    } 
                } 
            } 

	            return list;
        } 


        /// <summary>
        /// Same mapping as the create overload, plus VersionNumber, which only update contracts
        /// carry.
        /// </summary>
        public static TimestampBalanceResultModel Transform(TimestampBalanceResultModel model, TimestampBalanceResultUpdateDataContract dc)
        {
            if (dc != null)
            { 
				if (model == null)
				{
					model = new TimestampBalanceResultModel();
				}
	
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.CanExecuteAction.Value = dc.CanExecuteAction;
				model.CanExecuteAction.OriginalValue = model.CanExecuteAction.Value;
				model.TSAProviderName.Value = dc.TSAProviderName;
				model.TSAProviderName.OriginalValue = model.TSAProviderName.Value;
				model.ProviderName.Value = dc.ProviderName;
				model.ProviderName.OriginalValue = model.ProviderName.Value;
				model.TimestampsNecessary.Value = dc.TimestampsNecessary;
				model.TimestampsNecessary.OriginalValue = model.TimestampsNecessary.Value;
				model.TimestampsOwned.Value = dc.TimestampsOwned;
				model.TimestampsOwned.OriginalValue = model.TimestampsOwned.Value;
				model.Message.Value = dc.Message;
				model.Message.OriginalValue = model.Message.Value;
				model.ResultType.Value = dc.ResultType;
				model.ResultType.OriginalValue = model.ResultType.Value;
				// This pair is the only one the create mapping does not set.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

		public static NodeBase<TimestampBalanceResultModelValueNode> Transform(NodeBase<TimestampBalanceResultModelValueNode> list,  CustomListDataContract<TimestampBalanceResultUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TimestampBalanceResultModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // As in the other list overloads, existing nodes with a duplicate InternalUID make
                // this call throw before any contract is merged.
                Dictionary<Guid, TimestampBalanceResultModel> keys = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!keys.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new TimestampBalanceResultModelValueNode(model));
						keys.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(keys[dc.InternalUID], dc);
                    } 
                } 
            } 

            return list;
        } 
    }
}
