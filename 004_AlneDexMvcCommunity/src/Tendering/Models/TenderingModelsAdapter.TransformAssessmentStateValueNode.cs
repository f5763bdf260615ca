/*
 * Converts between the tree-model node form used by the MVC views and the paged list data
 * contracts used by the service layer, for a set of enumeration-like tendering types. Each
 * Node-to-list overload walks the node's children and copies out the data contract of every child
 * that carries a value. Each list-to-Node overload builds a fresh node with one value-node child
 * per contract. Both directions copy the "more items" flag across, so paging state survives the
 * round trip. The C# compiler picks the overload from the node's generic type argument, and the
 * methods share no state.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		// Transform<T>
		// Transformação de Node de AssessmentStateValueNode em CustomListDataContract. 
		public static CustomListDataContract<AssessmentStateDataContract> Transform(NodeBase<AssessmentStateValueNode> node)
		{
			// A result is created up front so a null or childless node yields an empty contract
			// instead of null; in that case Items keeps whatever the contract's constructor gives
			// it.
			CustomListDataContract<AssessmentStateDataContract> result = new CustomListDataContract<AssessmentStateDataContract>();
			// Both conditions are needed: the null check guards the property reads, and a zero
			// child count skips the conversion entirely.
			if (node != null && node.ChildNodesCount > 0)
			{
				// Inside the branch the result is rebuilt and its Items set to a new list, so the
				// loop below always has a list to add to.
				result = new CustomListDataContract<AssessmentStateDataContract>();
				result.Items = new CustomList<AssessmentStateDataContract>();
				// The node's paging flag is copied so the service contract still reports that more
				// entities exist beyond the ones converted here.
				result.HasMoreEntities = node.HasMoreChildNodes;
				// Children are visited in the node's own order, and the resulting Items keep that
				// order.
				foreach (AssessmentStateValueNode childNode in node.ChildNodes)
				{
					// The child's own HasValue is checked first; a child that reports no value is
					// skipped and adds nothing to Items.
					if (childNode.HasValue)
					{
						// The contract is a nullable value type, so the child may report a value
						// while the value itself is empty; this second check drops that case too.
						AssessmentStateDataContract? value = childNode.Value;
						if (value.HasValue)
						{
							// Example: a node with three children, one of them without a value,
							// gives Items with two entries and HasMoreEntities equal to the node's
							// HasMoreChildNodes.
							result.Items.Add(childNode.Value.Value);
						}
					}
				}
			}
			// The returned contract is never null, even for a null input node.
			return result;
		}

		// Transform<T>
		// Transformação de CustomListDataContract em Node de ContractDetailIncotermsValueNode. 
		public static NodeBase<ContractDetailIncotermsValueNode> Transform(NodeBase<ContractDetailIncotermsValueNode> list, CustomListDataContract<ContractDetailIncotermsDataContract> enumDcList)
		{
			// A null node argument is replaced by an empty node so the method never returns null.
			if (list == null)
			{
				list = new NodeBase<ContractDetailIncotermsValueNode>();
			}
			// Only a non-null list with a positive Count is converted; otherwise the caller's
			// node, or the empty replacement, is returned unchanged.
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// When there is data, a new node replaces the one passed in, so any children the
				// caller's node already had are not kept in the result.
				list = new NodeBase<ContractDetailIncotermsValueNode>();
				// The contract's paging flag becomes the node's flag, mirroring the reverse
				// overload below.
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (ContractDetailIncotermsDataContract dataContract in enumDcList.Items)
				{
					// Each contract is wrapped in its own value node. Example: Items holding four
					// contracts with HasMoreEntities true yields four children and
					// HasMoreChildNodes true.
					list.AddChildNode(new ContractDetailIncotermsValueNode(dataContract));
				}
			}
			// The caller must use the returned node, because the reference passed in may have been
			// swapped for a new one.
			return list;
		}

		// Transform<T>
		// Transformação de Node de ContractDetailIncotermsValueNode em CustomListDataContract. 
		public static CustomListDataContract<ContractDetailIncotermsDataContract> Transform(NodeBase<ContractDetailIncotermsValueNode> node)
		{
			// Same rule as the other Node-to-list overloads: a null or childless node gives an
			// empty, non-null contract.
			CustomListDataContract<ContractDetailIncotermsDataContract> result = new CustomListDataContract<ContractDetailIncotermsDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				result = new CustomListDataContract<ContractDetailIncotermsDataContract>();
				result.Items = new CustomList<ContractDetailIncotermsDataContract>();
				// The paging flag is carried over before any items are added, so it holds even if
				// every child is skipped.
				result.HasMoreEntities = node.HasMoreChildNodes;
				foreach (ContractDetailIncotermsValueNode childNode in node.ChildNodes)
				{
					if (childNode.HasValue)
					{
						ContractDetailIncotermsDataContract? value = childNode.Value;
						if (value.HasValue)
						{
							// Only children whose value is present reach Items, so the item count
							// can be lower than the node's child count.
							result.Items.Add(childNode.Value.Value);
						}
					}
				}
			}
			return result;
		}

		// Transform<T>
		// Transformação de CustomListDataContract em Node de DocumentPlaceTypeValueNode. 
		public static NodeBase<DocumentPlaceTypeValueNode> Transform(NodeBase<DocumentPlaceTypeValueNode> list, CustomListDataContract<DocumentPlaceTypeDataContract> enumDcList)
		{
			// As in the other list-to-Node overloads, a null argument becomes an empty node.
			if (list == null)
			{
				list = new NodeBase<DocumentPlaceTypeValueNode>();
			}
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// A non-empty input list always produces a brand-new node rather than filling the
				// one supplied.
				list = new NodeBase<DocumentPlaceTypeValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (DocumentPlaceTypeDataContract dataContract in enumDcList.Items)
				{
					list.AddChildNode(new DocumentPlaceTypeValueNode(dataContract));
				}
			}
			return list;
		}

		// Transform<T>
		// Transformação de Node de DocumentPlaceTypeValueNode em CustomListDataContract. 
		public static CustomListDataContract<DocumentPlaceTypeDataContract> Transform(NodeBase<DocumentPlaceTypeValueNode> node)
		{
			// The empty result stands when the node is null or has no children.
			CustomListDataContract<DocumentPlaceTypeDataContract> result = new CustomListDataContract<DocumentPlaceTypeDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				result = new CustomListDataContract<DocumentPlaceTypeDataContract>();
				result.Items = new CustomList<DocumentPlaceTypeDataContract>();
				result.HasMoreEntities = node.HasMoreChildNodes;
				foreach (DocumentPlaceTypeValueNode childNode in node.ChildNodes)
				{
					if (childNode.HasValue)
					{
						DocumentPlaceTypeDataContract? value = childNode.Value;
						if (value.HasValue)
						{
							// A child is added only after both its HasValue flag and the nullable
							// contract confirm a value.
							result.Items.Add(childNode.Value.Value);
						}
					}
				}
			}
			return result;
		}

		// Transform<T>
		// Transformação de CustomListDataContract em Node de GetPublishedProcedureInterestedListItemsOrderParamValueNode. 
		public static NodeBase<GetPublishedProcedureInterestedListItemsOrderParamValueNode> Transform(NodeBase<GetPublishedProcedureInterestedListItemsOrderParamValueNode> list, CustomListDataContract<GetPublishedProcedureInterestedListItemsOrderParamDataContract> enumDcList)
		{
			// The null replacement ensures the caller gets a node back even with no input list.
			if (list == null)
			{
				list = new NodeBase<GetPublishedProcedureInterestedListItemsOrderParamValueNode>();
			}
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// The supplied node is discarded here whenever there are contracts to convert.
				list = new NodeBase<GetPublishedProcedureInterestedListItemsOrderParamValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (GetPublishedProcedureInterestedListItemsOrderParamDataContract dataContract in enumDcList.Items)
				{
					list.AddChildNode(new GetPublishedProcedureInterestedListItemsOrderParamValueNode(dataContract));
				}
			}
			return list;
		}

		// Transform<T>
		// Transformação de Node de GetPublishedProcedureInterestedListItemsOrderParamValueNode em CustomListDataContract. 
		public static CustomListDataContract<GetPublishedProcedureInterestedListItemsOrderParamDataContract> Transform(NodeBase<GetPublishedProcedureInterestedListItemsOrderParamValueNode> node)
		{
			// A null or empty node yields the contract built on this line, with no items copied.
			CustomListDataContract<GetPublishedProcedureInterestedListItemsOrderParamDataContract> result = new CustomListDataContract<GetPublishedProcedureInterestedListItemsOrderParamDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				result = new CustomListDataContract<GetPublishedProcedureInterestedListItemsOrderParamDataContract>();
				result.Items = new CustomList<GetPublishedProcedureInterestedListItemsOrderParamDataContract>();
				result.HasMoreEntities = node.HasMoreChildNodes;
				foreach (GetPublishedProcedureInterestedListItemsOrderParamValueNode childNode in node.ChildNodes)
				{
					if (childNode.HasValue)
					{
						GetPublishedProcedureInterestedListItemsOrderParamDataContract? value = childNode.Value;
						if (value.HasValue)
						{
							// Skipped children leave no placeholder, so positions in Items do not
							// line up with child positions in the node.
							result.Items.Add(childNode.Value.Value);
						}
					}
				}
			}
			return result;
		}

		// Transform<T>
		// Transformação de CustomListDataContract em Node de EnvisagedOperatorsLovValueNode. 
		public static NodeBase<EnvisagedOperatorsLovValueNode> Transform(NodeBase<EnvisagedOperatorsLovValueNode> list, CustomListDataContract<EnvisagedOperatorsLovDataContract> enumDcList)
		{
			// A null node argument becomes an empty node.
			if (list == null)
			{
				list = new NodeBase<EnvisagedOperatorsLovValueNode>();
			}
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// A new node is built for non-empty input, ignoring the node that was passed in.
				list = new NodeBase<EnvisagedOperatorsLovValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (EnvisagedOperatorsLovDataContract dataContract in enumDcList.Items)
				{
					list.AddChildNode(new EnvisagedOperatorsLovValueNode(dataContract));
				}
			}
			return list;
		}

		// Transform<T>
		// Transformação de Node de EnvisagedOperatorsLovValueNode em CustomListDataContract. 
		public static CustomListDataContract<EnvisagedOperatorsLovDataContract> Transform(NodeBase<EnvisagedOperatorsLovValueNode> node)
		{
			// The empty contract is returned as is when there is nothing to convert.
			CustomListDataContract<EnvisagedOperatorsLovDataContract> result = new CustomListDataContract<EnvisagedOperatorsLovDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				result = new CustomListDataContract<EnvisagedOperatorsLovDataContract>();
				result.Items = new CustomList<EnvisagedOperatorsLovDataContract>();
				result.HasMoreEntities = node.HasMoreChildNodes;
				foreach (EnvisagedOperatorsLovValueNode childNode in node.ChildNodes)
				{
					if (childNode.HasValue)
					{
						EnvisagedOperatorsLovDataContract? value = childNode.Value;
						if (value.HasValue)
						{
							// Children are added in node order once both value checks pass.
							result.Items.Add(childNode.Value.Value);
						}
					}
				}
			}
			return result;
		}

		// Transform<T>
		// Transformação de CustomListDataContract em Node de ModificationRejectionTypeValueNode. 
		public static NodeBase<ModificationRejectionTypeValueNode> Transform(NodeBase<ModificationRejectionTypeValueNode> list, CustomListDataContract<ModificationRejectionTypeDataContract> enumDcList)
		{
			// A null node argument becomes an empty node.
			if (list == null)
			{
				list = new NodeBase<ModificationRejectionTypeValueNode>();
			}
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// The returned node holds only the converted contracts and the copied paging flag.
				list = new NodeBase<ModificationRejectionTypeValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (ModificationRejectionTypeDataContract dataContract in enumDcList.Items)
				{
					list.AddChildNode(new ModificationRejectionTypeValueNode(dataContract));
				}
			}
			return list;
		}

		// Transform<T>
		// Transformação de Node de ModificationRejectionTypeValueNode em CustomListDataContract. 
		public static CustomListDataContract<ModificationRejectionTypeDataContract> Transform(NodeBase<ModificationRejectionTypeValueNode> node)
		{
			// The same null and zero-children handling as the other Node-to-list overloads
			// applies.
			CustomListDataContract<ModificationRejectionTypeDataContract> result = new CustomListDataContract<ModificationRejectionTypeDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				result = new CustomListDataContract<ModificationRejectionTypeDataContract>();
				result.Items = new CustomList<ModificationRejectionTypeDataContract>();
				result.HasMoreEntities = node.HasMoreChildNodes;
				foreach (ModificationRejectionTypeValueNode childNode in node.ChildNodes)
				{
					if (childNode.HasValue)
					{
						ModificationRejectionTypeDataContract? value = childNode.Value;
						if (value.HasValue)
						{
							// Children without a value are dropped rather than converted to a
							// default contract.
							result.Items.Add(childNode.Value.Value);
						}
					}
				}
			}
			return result;
		}

		// Transform<T>
		// Transformação de CustomListDataContract em Node de NegotiationRoundNoticeTypeEnumValueNode. 
		public static NodeBase<NegotiationRoundNoticeTypeEnumValueNode> Transform(NodeBase<NegotiationRoundNoticeTypeEnumValueNode> list, CustomListDataContract<NegotiationRoundNoticeTypeEnumDataContract> enumDcList)
		{
			// A null node argument becomes an empty node, so callers never receive null.
			if (list == null)
			{
				list = new NodeBase<NegotiationRoundNoticeTypeEnumValueNode>();
			}
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// Non-empty input always produces a fresh node rather than extending the caller's
				// node.
				list = new NodeBase<NegotiationRoundNoticeTypeEnumValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (NegotiationRoundNoticeTypeEnumDataContract dataContract in enumDcList.Items)
				{
					list.AddChildNode(new NegotiationRoundNoticeTypeEnumValueNode(dataContract));
				}
			}
			return list;
		}

		// Transform<T>
		// Transformação de Node de NegotiationRoundNoticeTypeEnumValueNode em CustomListDataContract. 
		public static CustomListDataContract<NegotiationRoundNoticeTypeEnumDataContract> Transform(NodeBase<NegotiationRoundNoticeTypeEnumValueNode> node)
		{
			// A null or childless node returns this empty contract.
			CustomListDataContract<NegotiationRoundNoticeTypeEnumDataContract> result = new CustomListDataContract<NegotiationRoundNoticeTypeEnumDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				result = new CustomListDataContract<NegotiationRoundNoticeTypeEnumDataContract>();
				result.Items = new CustomList<NegotiationRoundNoticeTypeEnumDataContract>();
				result.HasMoreEntities = node.HasMoreChildNodes;
				foreach (NegotiationRoundNoticeTypeEnumValueNode childNode in node.ChildNodes)
				{
					if (childNode.HasValue)
					{
						NegotiationRoundNoticeTypeEnumDataContract? value = childNode.Value;
						if (value.HasValue)
						{
							// Only present values are copied into Items.
							result.Items.Add(childNode.Value.Value);
						}
					}
				}
			}
			return result;
		}

		// Transform<T>
		// Transformação de CustomListDataContract em Node de AmendmentNoticeDetailFieldTypeValueNode. 
		public static NodeBase<AmendmentNoticeDetailFieldTypeValueNode> Transform(NodeBase<AmendmentNoticeDetailFieldTypeValueNode> list, CustomListDataContract<AmendmentNoticeDetailFieldTypeDataContract> enumDcList)
		{
			// A null node argument becomes an empty node.
			if (list == null)
			{
				list = new NodeBase<AmendmentNoticeDetailFieldTypeValueNode>();
			}
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// A fresh node replaces the argument whenever the input list has entries.
				list = new NodeBase<AmendmentNoticeDetailFieldTypeValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (AmendmentNoticeDetailFieldTypeDataContract dataContract in enumDcList.Items)
				{
					list.AddChildNode(new AmendmentNoticeDetailFieldTypeValueNode(dataContract));
				}
			}
			return list;
		}

		// Transform<T>
		// Transformação de Node de AmendmentNoticeDetailFieldTypeValueNode em CustomListDataContract. 
		public static CustomListDataContract<AmendmentNoticeDetailFieldTypeDataContract> Transform(NodeBase<AmendmentNoticeDetailFieldTypeValueNode> node)
		{
			// The empty contract is the result for null or childless input.
			CustomListDataContract<AmendmentNoticeDetailFieldTypeDataContract> result = new CustomListDataContract<AmendmentNoticeDetailFieldTypeDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				result = new CustomListDataContract<AmendmentNoticeDetailFieldTypeDataContract>();
				result.Items = new CustomList<AmendmentNoticeDetailFieldTypeDataContract>();
				result.HasMoreEntities = node.HasMoreChildNodes;
				foreach (AmendmentNoticeDetailFieldTypeValueNode childNode in node.ChildNodes)
				{
					if (childNode.HasValue)
					{
						AmendmentNoticeDetailFieldTypeDataContract? value = childNode.Value;
						if (value.HasValue)
						{
							// Items keep the node's child order, minus any children without a
							// value.
							result.Items.Add(childNode.Value.Value);
						}
					}
				}
			}
			return result;
		}

		// Transform<T>
		// Transformação de CustomListDataContract em Node de BusinessItemLineValuePropertyTypeValueNode. 
		public static NodeBase<BusinessItemLineValuePropertyTypeValueNode> Transform(NodeBase<BusinessItemLineValuePropertyTypeValueNode> list, CustomListDataContract<BusinessItemLineValuePropertyTypeDataContract> enumDcList)
		{
			// A null node argument becomes an empty node.
			if (list == null)
			{
				list = new NodeBase<BusinessItemLineValuePropertyTypeValueNode>();
			}
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// With data present, the node argument is replaced and only the new children
				// appear in the result.
				list = new NodeBase<BusinessItemLineValuePropertyTypeValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (BusinessItemLineValuePropertyTypeDataContract dataContract in enumDcList.Items)
				{
					list.AddChildNode(new BusinessItemLineValuePropertyTypeValueNode(dataContract));
				}
			}
			return list;
		}

		// Transform<T>
		// Transformação de Node de BusinessItemLineValuePropertyTypeValueNode em CustomListDataContract. 
		public static CustomListDataContract<BusinessItemLineValuePropertyTypeDataContract> Transform(NodeBase<BusinessItemLineValuePropertyTypeValueNode> node)
		{
			// A null or childless node returns an empty, non-null contract.
			CustomListDataContract<BusinessItemLineValuePropertyTypeDataContract> result = new CustomListDataContract<BusinessItemLineValuePropertyTypeDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				result = new CustomListDataContract<BusinessItemLineValuePropertyTypeDataContract>();
				result.Items = new CustomList<BusinessItemLineValuePropertyTypeDataContract>();
				result.HasMoreEntities = node.HasMoreChildNodes;
				foreach (BusinessItemLineValuePropertyTypeValueNode childNode in node.ChildNodes)
				{
					if (childNode.HasValue)
					{
						BusinessItemLineValuePropertyTypeDataContract? value = childNode.Value;
						if (value.HasValue)
						{
							// Only children that pass both value checks are copied.
							result.Items.Add(childNode.Value.Value);
						}
					}
				}
			}
			return result;
		}

		// Transform<T>
		// Transformação de CustomListDataContract em Node de WarrantyPurposeTypeValueNode. 
		public static NodeBase<WarrantyPurposeTypeValueNode> Transform(NodeBase<WarrantyPurposeTypeValueNode> list, CustomListDataContract<WarrantyPurposeTypeDataContract> enumDcList)
		{
			// A null node argument becomes an empty node.
			if (list == null)
			{
				list = new NodeBase<WarrantyPurposeTypeValueNode>();
			}
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// A new node replaces the argument here, and its flag comes from the contract's
				// HasMoreEntities.
				list = new NodeBase<WarrantyPurposeTypeValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (WarrantyPurposeTypeDataContract dataContract in enumDcList.Items)
				{
					list.AddChildNode(new WarrantyPurposeTypeValueNode(dataContract));
				}
			}
			// The result is the argument node, the empty replacement, or the newly built node,
			// depending on the inputs.
			return list;
		}
	}
}
