/*
 * Converts ad zone search parameters and active-company result rows between the MVC model form and
 * the service data contracts. Going from model to contract, a field is copied only when its
 * wrapper is present and HasValue, so unset fields keep the contract's defaults. The list
 * overloads walk a node's ChildNodes and convert each child's Value. Going from contract to model,
 * each field's Value and OriginalValue are set together. The tree overload matches incoming
 * contracts to existing nodes by InternalUID, so repeated loads update nodes in place rather than
 * adding duplicates. Each overload returns null, or its input unchanged, when the source is null
 * or empty.
 */
using AlneDex.Services.Community.Contracts.Advertising;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Advertising.Models {
    public static partial class AdvertisingModelsAdapter {

        /// <summary>
        /// Returns null for a null model; otherwise builds a new contract. InternalUID is copied
        /// unconditionally, and every other field is copied only when its wrapper is non-null and
        /// HasValue.
        /// </summary>
        public static AdZoneSearchQueryParametersDataContract Transform(AdZoneSearchQueryParametersModel model)
        {
        	AdZoneSearchQueryParametersDataContract dc = null;
        	if (model != null) {
        		dc = new AdZoneSearchQueryParametersDataContract();
        		if (model != null) {
                    // InternalUID is the key the tree overload below uses to match incoming
                    // contracts to existing nodes, so it is copied even when no other field is
                    // set.
                    dc.InternalUID = model.InternalUID;
                }
           		if (model.Name != null && model.Name.HasValue) {
                dc.Name = model.Name.Value;
        	}
                if (model.MaximumWidth != null && model.MaximumWidth.HasValue) {
                dc.MaximumWidth = model.MaximumWidth.Value;
        	}
                if (model.MinimumWidth != null && model.MinimumWidth.HasValue) {
                dc.MinimumWidth = model.MinimumWidth.Value;
        	}
                if (model.MaximumHeight != null && model.MaximumHeight.HasValue) {
                dc.MaximumHeight = model.MaximumHeight.Value;
        	}
                if (model.MinimumHeight != null && model.MinimumHeight.HasValue) {
                dc.MinimumHeight = model.MinimumHeight.Value;
        	}
                if (model.AllowedTypes != null && model.AllowedTypes.HasValue) {
                dc.AllowedTypes = model.AllowedTypes.Value;
        	}
                if (model.State != null && model.State.HasValue) {
                // State reads one level deeper (Value.Value) than the string and numeric fields
                // above.
                dc.State = model.State.Value.Value;
        	}
                if (model.StartIdx != null && model.StartIdx.HasValue) {
                dc.StartIdx = model.StartIdx.Value;
        	}
                if (model.EndIdx != null && model.EndIdx.HasValue) {
                dc.EndIdx = model.EndIdx.Value;
        	}
                if (model.OrderParam != null && model.OrderParam.HasValue) {
                // OrderParam is unwrapped the same two levels as State.
                dc.OrderParam = model.OrderParam.Value.Value;
        	}
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue) {
                dc.AllWords2Search = model.AllWords2Search.Value;
        	}
        	}
        	return dc;
        }

        /// <summary>
        /// Returns null when the node is null or has no children. Otherwise it returns one contract
        /// per child, in child order. A child whose Value is null adds a null item, because the
        /// single-model overload returns null for it.
        /// </summary>
        public static CustomListDataContract<AdZoneSearchQueryParametersDataContract> Transform(NodeBase<AdZoneSearchQueryParametersModelValueNode> models) {
            CustomListDataContract<AdZoneSearchQueryParametersDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes) {
                dataContracts = new CustomListDataContract<AdZoneSearchQueryParametersDataContract>();
                dataContracts.Items = new CustomList<AdZoneSearchQueryParametersDataContract>();
                foreach (AdZoneSearchQueryParametersModelValueNode child in models.ChildNodes) {
                    dataContracts.Items.Add(Transform(child.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// Fills the given model, or a new one if it is null, from the contract. A null contract
        /// returns the model exactly as passed in. For each field, Value and OriginalValue end up
        /// equal after the load. A field that is null in the contract leaves the model's previous
        /// Value and OriginalValue untouched.
        /// </summary>
        public static AdZoneSearchQueryParametersModel Transform(AdZoneSearchQueryParametersModel model, AdZoneSearchQueryParametersDataContract dataContract) {
            if (dataContract != null) {
                if (model == null)
                    model = new AdZoneSearchQueryParametersModel();
                // InternalUID is overwritten unconditionally, even on an existing model.
                model.InternalUID = dataContract.InternalUID;
                if (dataContract.Name != null) {
                    model.Name.Value = dataContract.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                // The local copy is only used for the null test; the assignment below reads the
                // contract again.
                int? MaximumWidth = dataContract.MaximumWidth;
                if (MaximumWidth != null) {
                    model.MaximumWidth.Value = dataContract.MaximumWidth;
                    model.MaximumWidth.OriginalValue = model.MaximumWidth.Value;
                }
                int? MinimumWidth = dataContract.MinimumWidth;
                if (MinimumWidth != null) {
                    model.MinimumWidth.Value = dataContract.MinimumWidth;
                    model.MinimumWidth.OriginalValue = model.MinimumWidth.Value;
                }
                int? MaximumHeight = dataContract.MaximumHeight;
                if (MaximumHeight != null) {
                    model.MaximumHeight.Value = dataContract.MaximumHeight;
                    model.MaximumHeight.OriginalValue = model.MaximumHeight.Value;
                }
                if (dataContract.MinimumHeight != null) {
                    model.MinimumHeight.Value = dataContract.MinimumHeight;
                    model.MinimumHeight.OriginalValue = model.MinimumHeight.Value;
                }
                if (dataContract.AllowedTypes != null) {
                    model.AllowedTypes.Value = dataContract.AllowedTypes;
                    model.AllowedTypes.OriginalValue = model.AllowedTypes.Value;
                }
                if (dataContract.State != null) {
                    model.State.Value = dataContract.State;
                    model.State.OriginalValue = model.State.Value;
                }
                long? StartIdx = dataContract.StartIdx;
                if (StartIdx != null) {
                    model.StartIdx.Value = dataContract.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dataContract.EndIdx != null) {
                    model.EndIdx.Value = dataContract.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dataContract.OrderParam != null) {
                    model.OrderParam.Value = dataContract.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dataContract.AllWords2Search != null) {
                    model.AllWords2Search.Value = dataContract.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the tree. For example, with existing nodes A and B and
        /// contracts B and C: B's model is updated in place, C is appended as a new node, and A
        /// stays. Null or empty contracts return the list unchanged, possibly null.
        /// </summary>
        public static NodeBase<AdZoneSearchQueryParametersModelValueNode> Transform(NodeBase<AdZoneSearchQueryParametersModelValueNode> list, CustomListDataContract<AdZoneSearchQueryParametersDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<AdZoneSearchQueryParametersModelValueNode>();
                }
                // The tree takes its has-more flag from the contract list, even when every item
                // matches an existing node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes share an InternalUID, so the tree must
                // keep InternalUIDs unique.
                Dictionary<Guid, AdZoneSearchQueryParametersModel> existings = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AdZoneSearchQueryParametersDataContract dc in dcs.Items) {
                    if (!existings.ContainsKey(dc.InternalUID)) {
                        // The cast makes the null select the single-model overload, which creates
                        // a fresh model for an unseen InternalUID.
                        AdZoneSearchQueryParametersModel newItem = Transform((AdZoneSearchQueryParametersModel)null, dc);
                        list.AddChildNode(new AdZoneSearchQueryParametersModelValueNode(newItem));
                        // Registering the new item means that a second contract with the same
                        // InternalUID in this batch updates this node instead of adding another
                        // one.
                        existings.Add(dc.InternalUID, newItem);
                    }
                    else {
                        // The existing model is mutated in place, so the node already in the tree
                        // reflects the update without being replaced.
                        Transform(existings[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Follows the same pattern as the ad zone converter: a null model gives null, InternalUID
        /// is always copied, and other fields are copied only when present and HasValue. Id,
        /// IsSupplier and IsBuyer are unwrapped two levels, while Name and Code are unwrapped one.
        /// </summary>
        public static AdCampaignGetActiveCompaniesByTargetQueryResultSetDataContract Transform(AdCampaignGetActiveCompaniesByTargetQueryResultSetModel model)
        {
        	AdCampaignGetActiveCompaniesByTargetQueryResultSetDataContract dc = null;
        	if (model != null) {
        		dc = new AdCampaignGetActiveCompaniesByTargetQueryResultSetDataContract();
        		if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
           		if (model.Id != null && model.Id.HasValue) {
                dc.Id = model.Id.Value.Value;
        	}
                if (model.Name != null && model.Name.HasValue) {
                dc.Name = model.Name.Value;
        	}
                if (model.Code != null && model.Code.HasValue) {
                dc.Code = model.Code.Value;
        	}
                if (model.IsSupplier != null && model.IsSupplier.HasValue) {
                dc.IsSupplier = model.IsSupplier.Value.Value;
        	}
                if (model.IsBuyer != null && model.IsBuyer.HasValue) {
                dc.IsBuyer = model.IsBuyer.Value.Value;
        	}
        	}
        	return dc;
        }

        /// <summary>
        /// Follows the same rules as the ad zone list overload. It returns null for a null or
        /// childless node; otherwise it returns one contract per child in order, with null items
        /// for children whose Value is null.
        /// </summary>
        public static CustomListDataContract<AdCampaignGetActiveCompaniesByTargetQueryResultSetDataContract> Transform(NodeBase<AdCampaignGetActiveCompaniesByTargetQueryResultSetModelValueNode> models) {
            CustomListDataContract<AdCampaignGetActiveCompaniesByTargetQueryResultSetDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes) {
                dataContracts = new CustomListDataContract<AdCampaignGetActiveCompaniesByTargetQueryResultSetDataContract>();
                dataContracts.Items = new CustomList<AdCampaignGetActiveCompaniesByTargetQueryResultSetDataContract>();
                foreach (AdCampaignGetActiveCompaniesByTargetQueryResultSetModelValueNode child in models.ChildNodes) {
                    dataContracts.Items.Add(Transform(child.Value));
                }
            }
            return dataContracts;
        }
    }
}
