/*
 * Converts lists of search-order parameter and lookup data contracts into tree-model nodes and
 * back again, with one overload pair per contract type. Each forward overload wraps every contract
 * item in a typed value node under a fresh parent node. Each reverse overload collects the
 * non-empty values of a parent's child nodes into a fresh list contract. The paging flag travels
 * both ways: HasMoreEntities on the contract side and HasMoreChildNodes on the node side. The
 * methods keep no state, and overload resolution picks the pair from the static generic node type
 * the caller passes.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    public static partial class AdvertisingModelsAdapter
    {
        /// <summary>
        /// Builds a node tree from a contract list, and the returned node is never null. A null
        /// list becomes an empty node, and a null or empty enumDcList returns the caller's node
        /// untouched. When enumDcList has items, the result is a new parent, and the caller's node
        /// and its children are not carried over. Example: three contracts with HasMoreEntities
        /// true give a new parent with three children and HasMoreChildNodes true.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignSearchOrderParamValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignSearchOrderParamValueNode> list, 
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignSearchOrderParamDataContract> enumDcList)
        {
			// Guarantees a non-null result on the empty-input path below, where the incoming node
			// is returned as is.
			if (list == null)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignSearchOrderParamValueNode>();
			}
			
			// The Count guard means an empty contract list never replaces a node the caller
			// already filled.
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// A fresh parent is used instead of the incoming one, so calling again with a
				// reused node does not pile up children from earlier results.
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignSearchOrderParamValueNode>();
				// Copies the paging flag across, so the node reports whether more entries exist
				// than were returned in this list.
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
				// Children are added in the order Items yields them, so child order matches
				// contract order.
				foreach (var item in enumDcList.Items)
				{
					// Each child wraps one contract through its node constructor, and the reverse
					// overload reads it back through Value.
					list.AddChildNode(new AdCampaignSearchOrderParamValueNode(item));
				}
			}

			return list;
		}

        /// <summary>
        /// Rebuilds a contract list from a node tree as the inverse of the overload above, and the
        /// result is never null. A child is copied only when its HasValue is true and its Value is
        /// non-null, so a round trip can shrink the list. Example: a parent with three children,
        /// one without a value, yields two Items, and the parent's HasMoreChildNodes is copied into
        /// HasMoreEntities.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignSearchOrderParamDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignSearchOrderParamValueNode> node)
        {
			// This instance is returned as is when node is null or childless. Items is not
			// assigned on that path, so it holds whatever the contract's constructor gives it.
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignSearchOrderParamDataContract> list
				= new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignSearchOrderParamDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				// Replaces the default instance, and the populated path then gives it its own new
				// Items collection.
				list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignSearchOrderParamDataContract>();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.AdCampaignSearchOrderParamDataContract>();
				// The paging flag flows back from the node side, so the contract carries the same
				// more-entries state the node had.
				list.HasMoreEntities = node.HasMoreChildNodes;
				
				// If ChildNodes yields a wider element type, the declared loop type makes C#
				// convert each child, and a child of another node type would throw
				// InvalidCastException.
				foreach (AdCampaignSearchOrderParamValueNode item in node.ChildNodes)
				{
					// Children that fail either check are skipped, not added as null or empty
					// entries.
					if (item.HasValue 
						&& item.Value != null)
					{
						// The cast restores the contract type from Value; if Value held another
						// runtime type, this would throw InvalidCastException.
						list.Items.Add((AlneDex.Services.Community.Contracts.Advertising.AdCampaignSearchOrderParamDataContract)item.Value);
					}
				}
			}
			return list;
		}

        /// <summary>
        /// Builds nodes for indexed campaign search-order contracts by the same rules as the first
        /// forward overload. A fresh parent replaces the caller's node only when enumDcList has
        /// items, and the paging flag is copied onto it.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignIndexedSearchOrderParamValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignIndexedSearchOrderParamValueNode> list, 
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract> enumDcList)
        {
			if (list == null)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignIndexedSearchOrderParamValueNode>();
			}
			
			// A null or empty contract list returns the incoming node unchanged, and that node may
			// still hold children from earlier use.
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignIndexedSearchOrderParamValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
				foreach (var item in enumDcList.Items)
				{
					// Adds one child per contract, in contract order.
					list.AddChildNode(new AdCampaignIndexedSearchOrderParamValueNode(item));
				}
			}

			return list;
		}

        /// <summary>
        /// Inverse of the overload above: children without a value are dropped, so the resulting
        /// Items count can be lower than ChildNodesCount.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignIndexedSearchOrderParamValueNode> node)
        {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract> list
				= new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract>();

			// A null or childless node gets back the default contract built just before, with no
			// Items collection assigned here.
			if (node != null && node.ChildNodesCount > 0)
			{
				list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract>();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract>();
				list.HasMoreEntities = node.HasMoreChildNodes;
				
				foreach (AdCampaignIndexedSearchOrderParamValueNode item in node.ChildNodes)
				{
					if (item.HasValue 
						&& item.Value != null)
					{
						list.Items.Add((AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract)item.Value);
					}
				}
			}
			return list;
		}

        /// <summary>
        /// Builds nodes for target-company search-order contracts. With both list and enumDcList
        /// null, the result is a new node with no children.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceTargetCompaniesSearchOrderParamValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceTargetCompaniesSearchOrderParamValueNode> list, 
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceTargetCompaniesSearchOrderParamDataContract> enumDcList)
        {
			if (list == null)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceTargetCompaniesSearchOrderParamValueNode>();
			}
			
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceTargetCompaniesSearchOrderParamValueNode>();
				// HasMoreChildNodes is set only on this path; on the unchanged path the incoming
				// node keeps its own flag.
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
				foreach (var item in enumDcList.Items)
				{
					list.AddChildNode(new AdInstanceTargetCompaniesSearchOrderParamValueNode(item));
				}
			}

			return list;
		}

        /// <summary>
        /// Rebuilds target-company contracts from nodes. Example: two children that both hold
        /// values, under a parent with HasMoreChildNodes false, give two Items and HasMoreEntities
        /// false.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceTargetCompaniesSearchOrderParamDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceTargetCompaniesSearchOrderParamValueNode> node)
        {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceTargetCompaniesSearchOrderParamDataContract> list
				= new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceTargetCompaniesSearchOrderParamDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceTargetCompaniesSearchOrderParamDataContract>();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.AdInstanceTargetCompaniesSearchOrderParamDataContract>();
				list.HasMoreEntities = node.HasMoreChildNodes;
				
				foreach (AdInstanceTargetCompaniesSearchOrderParamValueNode item in node.ChildNodes)
				{
					// A child that holds no value contributes nothing, and its siblings are still
					// copied.
					if (item.HasValue 
						&& item.Value != null)
					{
						list.Items.Add((AlneDex.Services.Community.Contracts.Advertising.AdInstanceTargetCompaniesSearchOrderParamDataContract)item.Value);
					}
				}
			}
			return list;
		}

        /// <summary>
        /// Builds nodes for zone search-order contracts; the caller's node is replaced only when
        /// enumDcList is non-null and has a positive Count.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdZoneSearchOrderParamValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdZoneSearchOrderParamValueNode> list, 
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract> enumDcList)
        {
			if (list == null)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdZoneSearchOrderParamValueNode>();
			}
			
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdZoneSearchOrderParamValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
				foreach (var item in enumDcList.Items)
				{
					list.AddChildNode(new AdZoneSearchOrderParamValueNode(item));
				}
			}

			return list;
		}

        /// <summary>
        /// Rebuilds zone contracts from nodes. Only the children are read, so any value on the
        /// parent node itself is never copied into Items.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdZoneSearchOrderParamValueNode> node)
        {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract> list
				= new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract>();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract>();
				// Only the flag and the filtered child values are set on the new contract.
				list.HasMoreEntities = node.HasMoreChildNodes;
				
				foreach (AdZoneSearchOrderParamValueNode item in node.ChildNodes)
				{
					if (item.HasValue 
						&& item.Value != null)
					{
						list.Items.Add((AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract)item.Value);
					}
				}
			}
			return list;
		}

        /// <summary>
        /// Builds nodes for ad-type search-order contracts, returning the incoming node when there
        /// is nothing to convert.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdTypeSearchOrderParamValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdTypeSearchOrderParamValueNode> list, 
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract> enumDcList)
        {
			if (list == null)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdTypeSearchOrderParamValueNode>();
			}
			
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdTypeSearchOrderParamValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
				foreach (var item in enumDcList.Items)
				{
					list.AddChildNode(new AdTypeSearchOrderParamValueNode(item));
				}
			}

			return list;
		}

        /// <summary>
        /// Rebuilds ad-type contracts from nodes; Items holds what each qualifying child's Value
        /// returns, cast back to the contract type.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdTypeSearchOrderParamValueNode> node)
        {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract> list
				= new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract>();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract>();
				list.HasMoreEntities = node.HasMoreChildNodes;
				
				foreach (AdTypeSearchOrderParamValueNode item in node.ChildNodes)
				{
					if (item.HasValue 
						&& item.Value != null)
					{
						list.Items.Add((AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract)item.Value);
					}
				}
			}
			return list;
		}

        /// <summary>
        /// Builds nodes for campaign-indexed ad-instance search-order contracts, one child per
        /// contract under a fresh parent.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceByCampaignIndexedSearchOrderParamValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceByCampaignIndexedSearchOrderParamValueNode> list, 
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchOrderParamDataContract> enumDcList)
        {
			if (list == null)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceByCampaignIndexedSearchOrderParamValueNode>();
			}
			
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceByCampaignIndexedSearchOrderParamValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
				foreach (var item in enumDcList.Items)
				{
					list.AddChildNode(new AdInstanceByCampaignIndexedSearchOrderParamValueNode(item));
				}
			}

			return list;
		}

        /// <summary>
        /// Rebuilds campaign-indexed ad-instance contracts, keeping the children's order and
        /// dropping those without a value.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchOrderParamDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceByCampaignIndexedSearchOrderParamValueNode> node)
        {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchOrderParamDataContract> list
				= new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchOrderParamDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchOrderParamDataContract>();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchOrderParamDataContract>();
				list.HasMoreEntities = node.HasMoreChildNodes;
				
				foreach (AdInstanceByCampaignIndexedSearchOrderParamValueNode item in node.ChildNodes)
				{
					if (item.HasValue 
						&& item.Value != null)
					{
						list.Items.Add((AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchOrderParamDataContract)item.Value);
					}
				}
			}
			return list;
		}

        /// <summary>
        /// Builds nodes for the activation-state list of values by the same rules as the
        /// search-order overloads.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ActivationStateLovValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ActivationStateLovValueNode> list, 
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.ActivationStateLovDataContract> enumDcList)
        {
			if (list == null)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ActivationStateLovValueNode>();
			}
			
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ActivationStateLovValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
				foreach (var item in enumDcList.Items)
				{
					list.AddChildNode(new ActivationStateLovValueNode(item));
				}
			}

			return list;
		}

        /// <summary>
        /// Rebuilds activation-state values; a child whose HasValue is false is skipped while the
        /// other children are still copied.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.ActivationStateLovDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ActivationStateLovValueNode> node)
        {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.ActivationStateLovDataContract> list
				= new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.ActivationStateLovDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.ActivationStateLovDataContract>();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.ActivationStateLovDataContract>();
				list.HasMoreEntities = node.HasMoreChildNodes;
				
				foreach (ActivationStateLovValueNode item in node.ChildNodes)
				{
					if (item.HasValue 
						&& item.Value != null)
					{
						list.Items.Add((AlneDex.Services.Community.Contracts.Advertising.ActivationStateLovDataContract)item.Value);
					}
				}
			}
			return list;
		}

        /// <summary>
        /// Builds nodes for campaign target types; the paging flag is copied only when the contract
        /// list has entries.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignTargetTypeValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignTargetTypeValueNode> list, 
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignTargetTypeDataContract> enumDcList)
        {
			if (list == null)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignTargetTypeValueNode>();
			}
			
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignTargetTypeValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
				foreach (var item in enumDcList.Items)
				{
					list.AddChildNode(new AdCampaignTargetTypeValueNode(item));
				}
			}

			return list;
		}

        /// <summary>
        /// Rebuilds campaign target types from nodes; a null node yields a default contract instead
        /// of throwing.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignTargetTypeDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignTargetTypeValueNode> node)
        {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignTargetTypeDataContract> list
				= new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignTargetTypeDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignTargetTypeDataContract>();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.AdCampaignTargetTypeDataContract>();
				list.HasMoreEntities = node.HasMoreChildNodes;
				
				foreach (AdCampaignTargetTypeValueNode item in node.ChildNodes)
				{
					if (item.HasValue 
						&& item.Value != null)
					{
						list.Items.Add((AlneDex.Services.Community.Contracts.Advertising.AdCampaignTargetTypeDataContract)item.Value);
					}
				}
			}
			return list;
		}

        /// <summary>
        /// Builds nodes for ad-instance search-order contracts; like every forward overload here,
        /// the returned node is new whenever enumDcList has entries.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceSearchOrderParamValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceSearchOrderParamValueNode> list, 
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceSearchOrderParamDataContract> enumDcList)
        {
			if (list == null)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceSearchOrderParamValueNode>();
			}
			
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceSearchOrderParamValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
				foreach (var item in enumDcList.Items)
				{
					list.AddChildNode(new AdInstanceSearchOrderParamValueNode(item));
				}
			}

			return list;
		}

        /// <summary>
        /// Rebuilds ad-instance search-order contracts, dropping children without a value.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceSearchOrderParamDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceSearchOrderParamValueNode> node)
        {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceSearchOrderParamDataContract> list
				= new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceSearchOrderParamDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceSearchOrderParamDataContract>();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.AdInstanceSearchOrderParamDataContract>();
				list.HasMoreEntities = node.HasMoreChildNodes;
				
				foreach (AdInstanceSearchOrderParamValueNode item in node.ChildNodes)
				{
					if (item.HasValue 
						&& item.Value != null)
					{
						list.Items.Add((AlneDex.Services.Community.Contracts.Advertising.AdInstanceSearchOrderParamDataContract)item.Value);
					}
				}
			}
			// The returned contract is new on every call, whether or not node had children.
			return list;
		}	}
}
