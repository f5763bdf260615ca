/*
 * Converts between MVC tree-model node collections and service data contracts for three editable
 * entity kinds (AdInstance, AdType, SmartyTip) and two enum-like value lists. For each editable
 * kind, TransformToCUDList splits a submitted node collection into create, update and delete
 * buckets for sending to the service. A matching Transform overload hands the service's CUD
 * contract and the current node list to ModelsAdapterHelper.TransformLists, together with per-item
 * Transform delegates, to rebuild the tree. For the two enum-like kinds, a pair of Transform
 * overloads copies items in each direction and carries the "has more" paging flag across. The
 * methods share no state.
 */
using System.Linq;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    public static partial class AdvertisingModelsAdapter
    {
		#region AdInstanceModel

        #region TransformToCUDList

        /// <summary>
        /// Returns null when model is null, or when it has no value and no removed ids. Otherwise
        /// the contract is created lazily, so only buckets that actually received items are
        /// non-null. For example, items with Ids null, 0 and 5 plus RemovedIds {7} give two
        /// NewEntities, one ExistingEntities and one DeletedEntities entry.
        /// </summary>
        public static AdInstanceCUDListDataContract TransformToCUDList(AdInstanceModelValueNodeCollectionValueNode model)
        {
            AdInstanceCUDListDataContract dcList = null;
            if(model != null)
            {
                if(model.HasValue)
                {
                    foreach(AdInstanceModelValueNode item in model.Value)
                    {
                        // Both a missing Id and a zero or negative Id mark an item as not yet
                        // saved, so it becomes a create contract. item.Value is read without a
                        // null check, so every node in the collection must carry a value.
                        if(!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if(dcList == null)
			                {
                                dcList = new AdInstanceCUDListDataContract();
                            }
                            if(dcList.NewEntities == null)
                            {
                                // The wrapper and its Items collection are both created on the
                                // first new item only; later new items are added to the same
                                // bucket.
                                dcList.NewEntities = new CustomListDataContract<AdInstanceCreateDataContract>();
                                dcList.NewEntities.Items = new CustomList<AdInstanceCreateDataContract>();
                            }
                            dcList.NewEntities.Add(TransformToCreate(item.Value));
                        }                        
                        else
                        {
                            if(dcList == null)
			                {
                                dcList = new AdInstanceCUDListDataContract();
                            }
                            if(dcList.ExistingEntities == null)
                            {
                                dcList.ExistingEntities = new CustomListDataContract<AdInstanceUpdateDataContract>();
                                dcList.ExistingEntities.Items = new CustomList<AdInstanceUpdateDataContract>();
                            }
                            // Items with a positive Id are sent as updates. The service is
                            // expected to match them by that Id.
                            dcList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }                
                // Removed ids are checked whether or not HasValue is true. A model whose items
                // were all deleted therefore still yields a contract that holds only
                // DeletedEntities. Ids are copied in order, with no de-duplication.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if(dcList == null)
	                {
                        dcList = new AdInstanceCUDListDataContract();
                    }
                    if(dcList.DeletedEntities == null)
                    {
                        dcList.DeletedEntities = new CustomListDataContract<long>();
                        dcList.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach(long removeId in model.RemovedIds)
                    {
                        dcList.DeletedEntities.Add(removeId);
                    }
                }
            }

            return dcList;
        }

        #endregion //TransformToCUDList

        #region Transform

        /// <summary>
        /// Rebuilds the AdInstance node list from the service's CUD result. A fresh empty NodeBase
        /// is passed as the target, so the result is a new node rather than the incoming list
        /// modified in place. The two Transform method groups are resolved by overload against the
        /// delegate parameter types that TransformLists declares.
        /// </summary>
        public static NodeBase<AdInstanceModelValueNode> Transform(NodeBase<AdInstanceModelValueNode> list, AdInstanceCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<
                AdInstanceCUDListDataContract,
                AdInstanceCreateDataContract,
                AdInstanceUpdateDataContract,
                AdInstanceModelValueNode,
                AdInstanceModel
            >(dc, list, new NodeBase<AdInstanceModelValueNode>(), Transform, Transform);
        }

        #endregion //Transform

		#endregion //AdInstanceModel
		
		#region AdTypeModel

        #region TransformToCUDList

        /// <summary>
        /// Same split as the AdInstance version, applied to AdType nodes. Ids that are null or ≤ 0
        /// go to NewEntities via TransformToCreate, and the rest go to ExistingEntities via
        /// TransformToUpdate. RemovedIds become DeletedEntities. It returns null when there is
        /// nothing to send.
        /// </summary>
        public static AdTypeCUDListDataContract TransformToCUDList(AdTypeModelValueNodeCollectionValueNode model)
        {
            AdTypeCUDListDataContract dcList = null;
            if(model != null)
            {
                if(model.HasValue)
                {
                    foreach(AdTypeModelValueNode item in model.Value)
                    {
                        // As with AdInstance, item.Value must be non-null for every node in the
                        // collection.
                        if(!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if(dcList == null)
			                {
                                dcList = new AdTypeCUDListDataContract();
                            }
                            if(dcList.NewEntities == null)
                            {
                                dcList.NewEntities = new CustomListDataContract<AdTypeCreateDataContract>();
                                dcList.NewEntities.Items = new CustomList<AdTypeCreateDataContract>();
                            }
                            dcList.NewEntities.Add(TransformToCreate(item.Value));
                        }                        
                        else
                        {
                            if(dcList == null)
			                {
                                dcList = new AdTypeCUDListDataContract();
                            }
                            if(dcList.ExistingEntities == null)
                            {
                                dcList.ExistingEntities = new CustomListDataContract<AdTypeUpdateDataContract>();
                                dcList.ExistingEntities.Items = new CustomList<AdTypeUpdateDataContract>();
                            }
                            dcList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }                
                // Deletions are collected even when the model has no value, so a pure-delete
                // submission still produces a contract.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if(dcList == null)
	                {
                        dcList = new AdTypeCUDListDataContract();
                    }
                    if(dcList.DeletedEntities == null)
                    {
                        dcList.DeletedEntities = new CustomListDataContract<long>();
                        dcList.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach(long removeId in model.RemovedIds)
                    {
                        dcList.DeletedEntities.Add(removeId);
                    }
                }
            }

            return dcList;
        }

        #endregion //TransformToCUDList

        #region Transform

        /// <summary>
        /// AdType counterpart of the CUD merge. It passes a fresh target node and lets overload
        /// resolution pick the per-item create and update conversions.
        /// </summary>
        public static NodeBase<AdTypeModelValueNode> Transform(NodeBase<AdTypeModelValueNode> list, AdTypeCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<AdTypeCUDListDataContract,
                AdTypeCreateDataContract,
                AdTypeUpdateDataContract,
                AdTypeModelValueNode,
                AdTypeModel>(dc, list, new NodeBase<AdTypeModelValueNode>(), Transform, Transform);
        }

        #endregion //Transform

		#endregion //AdTypeModel
		
		#region SmartyTipModel

        #region TransformToCUDList

        /// <summary>
        /// SmartyTip version of the create/update/delete split. The rules are the same: a null or
        /// non-positive Id means create, a positive Id means update, and RemovedIds are copied to
        /// DeletedEntities. The result is null only when nothing falls into any bucket.
        /// </summary>
        public static SmartyTipCUDListDataContract TransformToCUDList(SmartyTipModelValueNodeCollectionValueNode model)
        {
            SmartyTipCUDListDataContract dcList = null;
            if(model != null)
            {
                if(model.HasValue)
                {
                    foreach(SmartyTipModelValueNode item in model.Value)
                    {
                        // item.Value is dereferenced directly, so a SmartyTip node without a value
                        // would throw here.
                        if(!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if(dcList == null)
			                {
                                dcList = new SmartyTipCUDListDataContract();
                            }
                            if(dcList.NewEntities == null)
                            {
                                dcList.NewEntities = new CustomListDataContract<SmartyTipCreateDataContract>();
                                dcList.NewEntities.Items = new CustomList<SmartyTipCreateDataContract>();
                            }
                            dcList.NewEntities.Add(TransformToCreate(item.Value));
                        }                        
                        else
                        {
                            if(dcList == null)
			                {
                                dcList = new SmartyTipCUDListDataContract();
                            }
                            if(dcList.ExistingEntities == null)
                            {
                                dcList.ExistingEntities = new CustomListDataContract<SmartyTipUpdateDataContract>();
                                dcList.ExistingEntities.Items = new CustomList<SmartyTipUpdateDataContract>();
                            }
                            dcList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }                
                // Handled outside the HasValue block so that deletions are not lost when no items
                // remain.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if(dcList == null)
	                {
                        dcList = new SmartyTipCUDListDataContract();
                    }
                    if(dcList.DeletedEntities == null)
                    {
                        dcList.DeletedEntities = new CustomListDataContract<long>();
                        dcList.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach(long removeId in model.RemovedIds)
                    {
                        dcList.DeletedEntities.Add(removeId);
                    }
                }
            }

            return dcList;
        }

        #endregion //TransformToCUDList

        #region Transform

        /// <summary>
        /// SmartyTip counterpart of the CUD merge into a new NodeBase.
        /// </summary>
        public static NodeBase<SmartyTipModelValueNode> Transform(NodeBase<SmartyTipModelValueNode> list, SmartyTipCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<SmartyTipCUDListDataContract,
                SmartyTipCreateDataContract,
                SmartyTipUpdateDataContract,
                SmartyTipModelValueNode,
                SmartyTipModel>(dc, list, new NodeBase<SmartyTipModelValueNode>(), Transform, Transform);
        }

        #endregion //Transform

		#endregion //SmartyTipModel
		
		#region AdInstanceByCampaignSearchOrderParam

		#region Transform Methods

		#region Transform from DataContract list to TreeModel:
        /// <summary>
        /// When enumDcList is null or empty, the caller's list is returned as is, or a new empty
        /// node if list was null. Otherwise a brand-new node replaces it. Existing children of the
        /// passed list are therefore discarded rather than merged with the incoming items.
        /// </summary>
        public static NodeBase<AdInstanceByCampaignSearchOrderParamValueNode> Transform(NodeBase<AdInstanceByCampaignSearchOrderParamValueNode> list,
        	CustomListDataContract<AdInstanceByCampaignSearchOrderParamDataContract> enumDcList)
        {
            if(list == null)
            {
                list = new NodeBase<AdInstanceByCampaignSearchOrderParamValueNode>();
            }

            // Count is tested before Items is enumerated, so an empty contract never replaces a
            // list the caller already populated.
            if(enumDcList != null && enumDcList.Count > 0)
            {
                //manually reinitialize the list:
                list = new NodeBase<AdInstanceByCampaignSearchOrderParamValueNode>();
                // The paging flag is copied before the children are added, so the node reports
                // whether the service holds further entries beyond this page.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AdInstanceByCampaignSearchOrderParamDataContract item in enumDcList.Items)
                {
                    list.AddChildNode(new AdInstanceByCampaignSearchOrderParamValueNode(item));
                }
            }

            return list;
        }
        #endregion

        #region Transform from TreeModel list to DataContract list:
        /// <summary>
        /// Always returns a non-null contract. For a null or childless node, the result is a new
        /// contract whose Items this method never assigns.
        /// </summary>
        public static CustomListDataContract<AdInstanceByCampaignSearchOrderParamDataContract> Transform(NodeBase<AdInstanceByCampaignSearchOrderParamValueNode> node)
        {
            CustomListDataContract<AdInstanceByCampaignSearchOrderParamDataContract> list = new CustomListDataContract<AdInstanceByCampaignSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<AdInstanceByCampaignSearchOrderParamDataContract>();
                list.Items = new CustomList<AdInstanceByCampaignSearchOrderParamDataContract>();
                // HasMoreEntities mirrors the node's flag even if some children are skipped below.
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (AdInstanceByCampaignSearchOrderParamValueNode item in node.ChildNodes)
                {
                    // A child is copied only when the node has a value and that nullable value is
                    // itself set. For example, three children with one unset value produce two
                    // Items while ChildNodesCount is 3.
                    if (item.HasValue && item.Value.HasValue)
                    {
                        list.Items.Add(item.Value.Value);
                    }
                }
            }
            return list;
        }
        #endregion

		#endregion
		
		#endregion //AdInstanceByCampaignSearchOrderParam
		
		#region AdTypeFormatType

		#region Transform Methods

		#region Transform from DataContract list to TreeModel:
        /// <summary>
        /// Builds an AdTypeFormatType node list from a data-contract list, following the same rule.
        /// A null or empty contract list leaves the caller's list (or a new empty node) in place,
        /// while a non-empty one replaces it with a new node holding one child per item.
        /// </summary>
        public static NodeBase<AdTypeFormatTypeValueNode> Transform(NodeBase<AdTypeFormatTypeValueNode> list,
        	CustomListDataContract<AdTypeFormatTypeDataContract> enumDcList)
        {
            if(list == null)
            {
                list = new NodeBase<AdTypeFormatTypeValueNode>();
            }

            // A non-empty check is required before rebuilding. Without it, an empty service
            // response would wipe the list the caller passed in.
            if(enumDcList != null && enumDcList.Count > 0)
            {
                //manually reinitialize the list:
                list = new NodeBase<AdTypeFormatTypeValueNode>();
                // Preserves the service's paging indicator on the rebuilt node.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AdTypeFormatTypeDataContract item in enumDcList.Items)
                {
                    list.AddChildNode(new AdTypeFormatTypeValueNode(item));
                }
            }

            return list;
        }
        #endregion

        #region Transform from TreeModel list to DataContract list:
        /// <summary>
        /// Converts an AdTypeFormatType node list back to a contract list. The result is never
        /// null, and Items is assigned only when the node has children.
        /// </summary>
        public static CustomListDataContract<AdTypeFormatTypeDataContract> Transform(NodeBase<AdTypeFormatTypeValueNode> node)
        {
            CustomListDataContract<AdTypeFormatTypeDataContract> list = new CustomListDataContract<AdTypeFormatTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<AdTypeFormatTypeDataContract>();
                list.Items = new CustomList<AdTypeFormatTypeDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (AdTypeFormatTypeValueNode item in node.ChildNodes)
                {
                    // Children whose node value or inner nullable value is unset are skipped
                    // silently, so the output can hold fewer items than the node has children.
                    if (item.HasValue && item.Value.HasValue)
                    {
                        list.Items.Add(item.Value.Value);
                    }
                }
            }
            return list;
        }
        #endregion

		#endregion
		
		#endregion //AdTypeFormatType
    }
}
