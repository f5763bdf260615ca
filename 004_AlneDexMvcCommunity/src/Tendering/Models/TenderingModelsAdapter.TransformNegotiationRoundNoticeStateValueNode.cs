/*
 * Converts between paged data-contract lists and tree-model nodes for several enumeration-like
 * value types. Each region pairs two overloads: one builds a NodeBase holding one value node per
 * data contract item, and one collects the values of a NodeBase's children back into a
 * CustomListDataContract. NegotiationRoundNoticeState has only the node-to-contract direction. The
 * paging flag travels in both directions, from HasMoreEntities to HasMoreChildNodes and back. The
 * C# compiler picks the overload from the node's generic argument and the number of parameters,
 * and the methods keep no state of their own.
 */
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.SupplierCatalogs;
using AlneDex.Services.Community.Contracts.Supplier;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Widgets;
using AlneDex.Contracts.Common;
using AlneDex.Services.Community.Contracts.StandardForms;
using AlneDex.Services.Community.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Shell;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Mvc.Common.Models.Common.Community;
using AlneDex.Mvc.Common.Models.Common;
using AlneDex.Mvc.Common.Models.Common.Community;
using AlneDex.Mvc.Common.Models.Common.Converters;
using AlneDex.Mvc.Common.Models.Common.Converters.Community;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
		#region NegotiationRoundNoticeState
		/// <summary>
		/// Transforms a node to a model
		/// </summary> 
		public static CustomListDataContract<NegotiationRoundNoticeStateDataContract> Transform(NodeBase<NegotiationRoundNoticeStateValueNode> node)
		{
			// A contract is returned even for a null node or a node with no children, so callers
			// never get null back. In that case this method assigns neither Items nor
			// HasMoreEntities, so both keep whatever the contract's constructor gives them.
			CustomListDataContract<NegotiationRoundNoticeStateDataContract> enumDcCollection = new CustomListDataContract<NegotiationRoundNoticeStateDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				// For a populated node the contract is built again with a new Items list, so the
				// result owns its list and shares no collection object with the node.
				enumDcCollection = new CustomListDataContract<NegotiationRoundNoticeStateDataContract>();
				enumDcCollection.Items = new CustomList<NegotiationRoundNoticeStateDataContract>();
				// Copying the paging flag keeps the signal that more entries exist beyond this
				// page. The number of items alone could not tell a caller that the source was cut
				// short.
				enumDcCollection.HasMoreEntities = node.HasMoreChildNodes;
				foreach (NegotiationRoundNoticeStateValueNode cNode in node.ChildNodes)
				{
					// A child contributes only when HasValue is true and Value is non-null, and
					// the unwrapped Value.Value is what gets stored. For example, a node with four
					// children where one lacks a value yields three items, in the order that
					// ChildNodes enumerates them.
					if (cNode.HasValue)
					{
						if (cNode.Value != null)
						{
							enumDcCollection.Items.Add(cNode.Value.Value);
						}
					}
				}
			}
			return enumDcCollection;
		}
		#endregion NegotiationRoundNoticeState
			#region AttestationDocumentType
		/// <summary>
		/// Transforms a model to a node
		/// </summary> 
		public static NodeBase<AttestationDocumentTypeValueNode> Transform(NodeBase<AttestationDocumentTypeValueNode> list, CustomListDataContract<AttestationDocumentTypeDataContract> enumDcList)
		{     
            // A null target is replaced by an empty node, so the method returns a non-null node
            // even when the incoming list is null or empty.
            if (list == null) list = new NodeBase<AttestationDocumentTypeValueNode>();
			// When the list has items, the target passed in is discarded and a fresh node is
			// built. The caller must therefore use the return value, because children already on
			// the passed node do not carry over.
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<AttestationDocumentTypeValueNode>();
                // Example: a list of three items with HasMoreEntities true gives a new node with
                // three child value nodes and HasMoreChildNodes true.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (AttestationDocumentTypeDataContract itemDc in enumDcList.Items)
					list.AddChildNode(new AttestationDocumentTypeValueNode(itemDc));                            
			}
            // With a null or empty list, the passed node comes back unchanged, keeping its
            // existing children and its HasMoreChildNodes value.
            return list;
		}

		/// <summary>
		/// Transforms a node to a model
		/// </summary> 
		public static CustomListDataContract<AttestationDocumentTypeDataContract> Transform(NodeBase<AttestationDocumentTypeValueNode> node)
		{
			// This overload takes only the node and goes from node to contract, while the
			// two-argument overload above goes the other way. Both share the same value type, so
			// the two can be called in turn.
			CustomListDataContract<AttestationDocumentTypeDataContract> enumDcCollection = new CustomListDataContract<AttestationDocumentTypeDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				enumDcCollection = new CustomListDataContract<AttestationDocumentTypeDataContract>();
				enumDcCollection.Items = new CustomList<AttestationDocumentTypeDataContract>();
				enumDcCollection.HasMoreEntities = node.HasMoreChildNodes;
				foreach (AttestationDocumentTypeValueNode cNode in node.ChildNodes)
				{
					// Both checks must pass before the double unwrap on the add line, and a child
					// failing either one is skipped rather than stopping the loop.
					if (cNode.HasValue)
					{
						if (cNode.Value != null)
						{
							enumDcCollection.Items.Add(cNode.Value.Value);
						}
					}
				}
			}
			return enumDcCollection;
		}
		#endregion AttestationDocumentType
			#region ContractNoticeDeliveredEnvelopeAction
		/// <summary>
		/// Transforms a model to a node
		/// </summary> 
		public static NodeBase<ContractNoticeDeliveredEnvelopeActionValueNode> Transform(NodeBase<ContractNoticeDeliveredEnvelopeActionValueNode> list, CustomListDataContract<ContractNoticeDeliveredEnvelopeActionDataContract> enumDcList)
		{     
            // Each data contract item is wrapped in its own value node through that node's
            // constructor, one child per item.
            if (list == null) list = new NodeBase<ContractNoticeDeliveredEnvelopeActionValueNode>();
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<ContractNoticeDeliveredEnvelopeActionValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				// Nothing filters the items, so duplicates produce duplicate children: a list
				// holding the same action twice yields a node with two equal children.
				foreach (ContractNoticeDeliveredEnvelopeActionDataContract itemDc in enumDcList.Items)
					list.AddChildNode(new ContractNoticeDeliveredEnvelopeActionValueNode(itemDc));                            
			}
            return list;
		}

		/// <summary>
		/// Transforms a node to a model
		/// </summary> 
		public static CustomListDataContract<ContractNoticeDeliveredEnvelopeActionDataContract> Transform(NodeBase<ContractNoticeDeliveredEnvelopeActionValueNode> node)
		{
			// Duplicate values pass through in the same way: two children holding the same value
			// give two entries in the list.
			CustomListDataContract<ContractNoticeDeliveredEnvelopeActionDataContract> enumDcCollection = new CustomListDataContract<ContractNoticeDeliveredEnvelopeActionDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				enumDcCollection = new CustomListDataContract<ContractNoticeDeliveredEnvelopeActionDataContract>();
				enumDcCollection.Items = new CustomList<ContractNoticeDeliveredEnvelopeActionDataContract>();
				enumDcCollection.HasMoreEntities = node.HasMoreChildNodes;
				foreach (ContractNoticeDeliveredEnvelopeActionValueNode cNode in node.ChildNodes)
				{
					if (cNode.HasValue)
					{
						if (cNode.Value != null)
						{
							// Value.Value is the item stored, not the child node, so the returned
							// list holds plain data contracts and keeps no reference to the tree.
							enumDcCollection.Items.Add(cNode.Value.Value);
						}
					}
				}
			}
			return enumDcCollection;
		}
		#endregion ContractNoticeDeliveredEnvelopeAction
			#region ContractDetailModificationDetailChangeType
		/// <summary>
		/// Transforms a model to a node
		/// </summary> 
		public static NodeBase<ContractDetailModificationDetailChangeTypeValueNode> Transform(NodeBase<ContractDetailModificationDetailChangeTypeValueNode> list, CustomListDataContract<ContractDetailModificationDetailChangeTypeDataContract> enumDcList)
		{     
            // The HasMoreEntities flag moves to the node only when the list has at least one item.
            // A non-null list with zero items and HasMoreEntities true leaves the returned node's
            // flag as it was.
            if (list == null) list = new NodeBase<ContractDetailModificationDetailChangeTypeValueNode>();
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<ContractDetailModificationDetailChangeTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				// Items are visited in the order Items enumerates them, and each visit adds one
				// child node.
				foreach (ContractDetailModificationDetailChangeTypeDataContract itemDc in enumDcList.Items)
					list.AddChildNode(new ContractDetailModificationDetailChangeTypeValueNode(itemDc));                            
			}
            return list;
		}

		/// <summary>
		/// Transforms a node to a model
		/// </summary> 
		public static CustomListDataContract<ContractDetailModificationDetailChangeTypeDataContract> Transform(NodeBase<ContractDetailModificationDetailChangeTypeValueNode> node)
		{
			// On the reverse path, a node with no children but HasMoreChildNodes true yields a
			// contract whose HasMoreEntities this method never sets, because the flag is copied
			// only inside the populated branch.
			CustomListDataContract<ContractDetailModificationDetailChangeTypeDataContract> enumDcCollection = new CustomListDataContract<ContractDetailModificationDetailChangeTypeDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				enumDcCollection = new CustomListDataContract<ContractDetailModificationDetailChangeTypeDataContract>();
				enumDcCollection.Items = new CustomList<ContractDetailModificationDetailChangeTypeDataContract>();
				// The flag is copied before any child is examined. A page whose children all lack
				// values still reports that more entries exist, even though its Items list is
				// empty.
				enumDcCollection.HasMoreEntities = node.HasMoreChildNodes;
				foreach (ContractDetailModificationDetailChangeTypeValueNode cNode in node.ChildNodes)
				{
					if (cNode.HasValue)
					{
						if (cNode.Value != null)
						{
							enumDcCollection.Items.Add(cNode.Value.Value);
						}
					}
				}
			}
			return enumDcCollection;
		}
		#endregion ContractDetailModificationDetailChangeType
			#region PPCatalogsSearchQueryOrderParam
		/// <summary>
		/// Transforms a model to a node
		/// </summary> 
		public static NodeBase<PPCatalogsSearchQueryOrderParamValueNode> Transform(NodeBase<PPCatalogsSearchQueryOrderParamValueNode> list, CustomListDataContract<PPCatalogsSearchQueryOrderParamDataContract> enumDcList)
		{     
            // Passing null here is allowed and costs one empty node, which is what comes back if
            // the list is also null or empty.
            if (list == null) list = new NodeBase<PPCatalogsSearchQueryOrderParamValueNode>();
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// From this point the argument node is no longer referenced, so a node held
				// elsewhere by the caller is not modified by this call.
				list = new NodeBase<PPCatalogsSearchQueryOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (PPCatalogsSearchQueryOrderParamDataContract itemDc in enumDcList.Items)
					list.AddChildNode(new PPCatalogsSearchQueryOrderParamValueNode(itemDc));                            
			}
            return list;
		}

		/// <summary>
		/// Transforms a node to a model
		/// </summary> 
		public static CustomListDataContract<PPCatalogsSearchQueryOrderParamDataContract> Transform(NodeBase<PPCatalogsSearchQueryOrderParamValueNode> node)
		{
			// A null node is handled the same as a childless one, so no null check is needed
			// before calling.
			CustomListDataContract<PPCatalogsSearchQueryOrderParamDataContract> enumDcCollection = new CustomListDataContract<PPCatalogsSearchQueryOrderParamDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				enumDcCollection = new CustomListDataContract<PPCatalogsSearchQueryOrderParamDataContract>();
				enumDcCollection.Items = new CustomList<PPCatalogsSearchQueryOrderParamDataContract>();
				enumDcCollection.HasMoreEntities = node.HasMoreChildNodes;
				// A child with a missing value is skipped silently rather than becoming a
				// placeholder, so positions can shift. For example, if the middle child of three
				// is empty, the values from children zero and two land at list indexes zero and
				// one.
				foreach (PPCatalogsSearchQueryOrderParamValueNode cNode in node.ChildNodes)
				{
					if (cNode.HasValue)
					{
						if (cNode.Value != null)
						{
							enumDcCollection.Items.Add(cNode.Value.Value);
						}
					}
				}
			}
			return enumDcCollection;
		}
		#endregion PPCatalogsSearchQueryOrderParam
			#region OpportunitiesWidgetIndexedSearchOrderParam
		/// <summary>
		/// Transforms a model to a node
		/// </summary> 
		public static NodeBase<OpportunitiesWidgetIndexedSearchOrderParamValueNode> Transform(NodeBase<OpportunitiesWidgetIndexedSearchOrderParamValueNode> list, CustomListDataContract<OpportunitiesWidgetIndexedSearchOrderParamDataContract> enumDcList)
		{     
            // The handling of null, empty and populated lists matches the sections above. Only the
            // node and contract types differ, and the generic types keep each section's values
            // separate.
            if (list == null) list = new NodeBase<OpportunitiesWidgetIndexedSearchOrderParamValueNode>();
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<OpportunitiesWidgetIndexedSearchOrderParamValueNode>();
                // The flag is set before children are added, which has no effect on the children
                // because only the flag's value is carried over.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (OpportunitiesWidgetIndexedSearchOrderParamDataContract itemDc in enumDcList.Items)
					list.AddChildNode(new OpportunitiesWidgetIndexedSearchOrderParamValueNode(itemDc));                            
			}
            return list;
		}

		/// <summary>
		/// Transforms a node to a model
		/// </summary> 
		public static CustomListDataContract<OpportunitiesWidgetIndexedSearchOrderParamDataContract> Transform(NodeBase<OpportunitiesWidgetIndexedSearchOrderParamValueNode> node)
		{
			// The item count in the result is at most ChildNodesCount, and it is smaller by one
			// for each child skipped by the value checks.
			CustomListDataContract<OpportunitiesWidgetIndexedSearchOrderParamDataContract> enumDcCollection = new CustomListDataContract<OpportunitiesWidgetIndexedSearchOrderParamDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				enumDcCollection = new CustomListDataContract<OpportunitiesWidgetIndexedSearchOrderParamDataContract>();
				enumDcCollection.Items = new CustomList<OpportunitiesWidgetIndexedSearchOrderParamDataContract>();
				enumDcCollection.HasMoreEntities = node.HasMoreChildNodes;
				foreach (OpportunitiesWidgetIndexedSearchOrderParamValueNode cNode in node.ChildNodes)
				{
					if (cNode.HasValue)
					{
						if (cNode.Value != null)
						{
							enumDcCollection.Items.Add(cNode.Value.Value);
						}
					}
				}
			}
			return enumDcCollection;
		}
		#endregion OpportunitiesWidgetIndexedSearchOrderParam
			#region SpecialProceduralInstrumentType
		/// <summary>
		/// Transforms a model to a node
		/// </summary> 
		public static NodeBase<SpecialProceduralInstrumentTypeValueNode> Transform(NodeBase<SpecialProceduralInstrumentTypeValueNode> list, CustomListDataContract<SpecialProceduralInstrumentTypeDataContract> enumDcList)
		{     
            // A populated list always yields a node distinct from the argument, so reference
            // equality between argument and result shows whether the list had items.
            if (list == null) list = new NodeBase<SpecialProceduralInstrumentTypeValueNode>();
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<SpecialProceduralInstrumentTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (SpecialProceduralInstrumentTypeDataContract itemDc in enumDcList.Items)
					list.AddChildNode(new SpecialProceduralInstrumentTypeValueNode(itemDc));                            
			}
            return list;
		}

		/// <summary>
		/// Transforms a node to a model
		/// </summary> 
		public static CustomListDataContract<SpecialProceduralInstrumentTypeDataContract> Transform(NodeBase<SpecialProceduralInstrumentTypeValueNode> node)
		{
			// The result is a fresh contract on every path, so the caller can change it without
			// affecting the node it came from.
			CustomListDataContract<SpecialProceduralInstrumentTypeDataContract> enumDcCollection = new CustomListDataContract<SpecialProceduralInstrumentTypeDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				enumDcCollection = new CustomListDataContract<SpecialProceduralInstrumentTypeDataContract>();
				enumDcCollection.Items = new CustomList<SpecialProceduralInstrumentTypeDataContract>();
				enumDcCollection.HasMoreEntities = node.HasMoreChildNodes;
				foreach (SpecialProceduralInstrumentTypeValueNode cNode in node.ChildNodes)
				{
					if (cNode.HasValue)
					{
						if (cNode.Value != null)
						{
							enumDcCollection.Items.Add(cNode.Value.Value);
						}
					}
				}
			}
			return enumDcCollection;
		}
		#endregion SpecialProceduralInstrumentType
			#region ContractNoticeIndexedSearchOrderParam
		/// <summary>
		/// Transforms a model to a node
		/// </summary> 
		public static NodeBase<ContractNoticeIndexedSearchOrderParamValueNode> Transform(NodeBase<ContractNoticeIndexedSearchOrderParamValueNode> list, CustomListDataContract<ContractNoticeIndexedSearchOrderParamDataContract> enumDcList)
		{     
            // The null target handling comes first so that the method returns a non-null node on
            // every path, whether or not the list has items.
            if (list == null) list = new NodeBase<ContractNoticeIndexedSearchOrderParamValueNode>();
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// Replacing rather than clearing the target means the node returned here starts
				// with no children before the loop, so its child count equals the number of list
				// items.
				list = new NodeBase<ContractNoticeIndexedSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (ContractNoticeIndexedSearchOrderParamDataContract itemDc in enumDcList.Items)
					list.AddChildNode(new ContractNoticeIndexedSearchOrderParamValueNode(itemDc));                            
			}
            return list;
		}

		/// <summary>
		/// Transforms a node to a model
		/// </summary> 
		public static CustomListDataContract<ContractNoticeIndexedSearchOrderParamDataContract> Transform(NodeBase<ContractNoticeIndexedSearchOrderParamValueNode> node)
		{
			// The empty-input result and the populated result are both new contracts, but only the
			// populated one has an Items list and paging flag assigned by this method.
			CustomListDataContract<ContractNoticeIndexedSearchOrderParamDataContract> enumDcCollection = new CustomListDataContract<ContractNoticeIndexedSearchOrderParamDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				enumDcCollection = new CustomListDataContract<ContractNoticeIndexedSearchOrderParamDataContract>();
				enumDcCollection.Items = new CustomList<ContractNoticeIndexedSearchOrderParamDataContract>();
				enumDcCollection.HasMoreEntities = node.HasMoreChildNodes;
				foreach (ContractNoticeIndexedSearchOrderParamValueNode cNode in node.ChildNodes)
				{
					if (cNode.HasValue)
					{
						if (cNode.Value != null)
						{
							// Example: three children holding values X, X and Y produce Items [X,
							// X, Y], and HasMoreEntities equals the node's HasMoreChildNodes.
							enumDcCollection.Items.Add(cNode.Value.Value);
						}
					}
				}
			}
			return enumDcCollection;
		}
		#endregion ContractNoticeIndexedSearchOrderParam
			#region ContractNoticeDocumentSearchForMigrationOrderParam
		/// <summary>
		/// Transforms a model to a node
		/// </summary> 
		public static NodeBase<ContractNoticeDocumentSearchForMigrationOrderParamValueNode> Transform(NodeBase<ContractNoticeDocumentSearchForMigrationOrderParamValueNode> list, CustomListDataContract<ContractNoticeDocumentSearchForMigrationOrderParamDataContract> enumDcList)
		{     
            // This section follows the same conversion rules, applied to another order-parameter
            // value type.
            if (list == null) list = new NodeBase<ContractNoticeDocumentSearchForMigrationOrderParamValueNode>();
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<ContractNoticeDocumentSearchForMigrationOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				// An enumDcList whose Count is positive is expected to enumerate its items through
				// Items, which is the collection the loop reads.
				foreach (ContractNoticeDocumentSearchForMigrationOrderParamDataContract itemDc in enumDcList.Items)
					list.AddChildNode(new ContractNoticeDocumentSearchForMigrationOrderParamValueNode(itemDc));                            
			}
            return list;
		}

		/// <summary>
		/// Transforms a node to a model
		/// </summary> 
		public static CustomListDataContract<ContractNoticeDocumentSearchForMigrationOrderParamDataContract> Transform(NodeBase<ContractNoticeDocumentSearchForMigrationOrderParamValueNode> node)
		{
			// Output depends only on the node's children and its paging flag. Nothing is looked up
			// or validated beyond the value checks below.
			CustomListDataContract<ContractNoticeDocumentSearchForMigrationOrderParamDataContract> enumDcCollection = new CustomListDataContract<ContractNoticeDocumentSearchForMigrationOrderParamDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				enumDcCollection = new CustomListDataContract<ContractNoticeDocumentSearchForMigrationOrderParamDataContract>();
				enumDcCollection.Items = new CustomList<ContractNoticeDocumentSearchForMigrationOrderParamDataContract>();
				enumDcCollection.HasMoreEntities = node.HasMoreChildNodes;
				foreach (ContractNoticeDocumentSearchForMigrationOrderParamValueNode cNode in node.ChildNodes)
				{
					if (cNode.HasValue)
					{
						if (cNode.Value != null)
						{
							// Only the value moves across, so anything else a child node holds is
							// dropped on this path.
							enumDcCollection.Items.Add(cNode.Value.Value);
						}
					}
				}
			}
			return enumDcCollection;
		}
		#endregion ContractNoticeDocumentSearchForMigrationOrderParam
    }
}
