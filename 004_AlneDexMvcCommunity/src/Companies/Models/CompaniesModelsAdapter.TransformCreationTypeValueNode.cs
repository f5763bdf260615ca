/*
 * Converts between tree-model nodes whose children wrap single data contracts and paged
 * data-contract lists, for several contract types. Each node-to-list overload walks a node's
 * children in order and keeps only children whose wrapped value holds a contract. Each
 * list-to-node overload wraps every contract in a new child node. Both directions copy the "more
 * entries exist" flag between HasMoreChildNodes and HasMoreEntities, so paging information
 * survives conversion. The methods are static and share no state; the compiler picks the overload
 * from the argument types.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Contracts.Filters.Models;
using Fenlalio.CommonLibrary.Models;






using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models.MetaModels;

namespace AlneDex.Mvc.Community.Companies.Models {
    public static partial class CompaniesModelsAdapter 
	{

		#region Transform CreationTypeDataContract  

		/// <summary>
		/// Flattens a node's children into a data-contract list. Given a node with three children
		/// where the second child's wrapped value holds nothing, the result holds the first and
		/// third contracts in child order, and HasMoreEntities takes the node's HasMoreChildNodes.
		/// A null node, or one with no children, returns the object built on the next line, with
		/// Items and HasMoreEntities left as its constructor sets them.
		/// </summary>
		public static CustomListDataContract<CreationTypeDataContract> Transform(NodeBase<CreationTypeValueNode> node)
		{
			CustomListDataContract<CreationTypeDataContract> dcList = new CustomListDataContract<CreationTypeDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				// A second instance replaces the first, and only this branch assigns Items and the
				// paging flag.
				dcList = new CustomListDataContract<CreationTypeDataContract>();
				dcList.Items = new CustomList<CreationTypeDataContract>();
				// Copying the flag keeps the hint that more entries exist beyond those listed
				// here.
				dcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (CreationTypeValueNode childNode in node.ChildNodes)
				{
					// Two checks guard the read: the child must hold a value, and that value must
					// itself hold one. If either is missing, the child is skipped and no
					// placeholder is added.
					if (childNode.HasValue)
					{
						var dc = childNode.Value;
						if (dc.HasValue)
						{
							// Reads through the same two levels that were just checked, so only
							// the inner contract is stored.
							dcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}
			return dcList;
		}
		/// <summary>
		/// Builds a node whose children wrap each contract in the list, the reverse of the
		/// node-to-list overloads. The node passed in is returned unchanged only when the contract
		/// list is null or reports a Count of zero. Otherwise a fresh node is built, so any
		/// children already on the passed node are not kept.
		/// </summary>
		public static NodeBase<SpecialConditionsTypeValueNode> Transform(
			NodeBase<SpecialConditionsTypeValueNode> list,
			CustomListDataContract<SpecialConditionsTypeDataContract> enumDcList) {
			// Ensures a non-null node is returned even when both arguments are null or empty.
			if (list == null)
			{
				list = new NodeBase<SpecialConditionsTypeValueNode>();
			}
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// The fresh node starts with no children, so the result holds one child per
				// enumerated item, in list order; two items give two children.
				list = new NodeBase<SpecialConditionsTypeValueNode>();
				// The flag is carried back so it survives a round trip through the matching
				// node-to-list overload.
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (var item in enumDcList.Items)
				{
					// Items are added without filtering; any item that yields an empty child is
					// only dropped later, when converting back to a list.
					list.AddChildNode(new SpecialConditionsTypeValueNode(item));
				}
			}
			return list;
		}

		/// <summary>
		/// Special-conditions counterpart of the node-to-list conversion: children lacking a value
		/// at either level are dropped and the paging flag is copied only when the node has
		/// children.
		/// </summary>
		public static CustomListDataContract<SpecialConditionsTypeDataContract> Transform(NodeBase<SpecialConditionsTypeValueNode> node) {
			CustomListDataContract<SpecialConditionsTypeDataContract> dcList = new CustomListDataContract<SpecialConditionsTypeDataContract>();
			if (node != null && node.ChildNodesCount > 0) {
				dcList = new CustomListDataContract<SpecialConditionsTypeDataContract>();
				dcList.Items = new CustomList<SpecialConditionsTypeDataContract>();
				dcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (SpecialConditionsTypeValueNode childNode in node.ChildNodes) {
					if (childNode.HasValue) {
						var dc = childNode.Value;
						if (dc.HasValue) {
							dcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}
			return dcList;
		}
		#endregion
		#region Transform PaymentFrequencyDataContract  

		/// <summary>
		/// Wraps payment-frequency contracts into child nodes; a non-empty list always produces a
		/// new node rather than filling the one passed in.
		/// </summary>
		public static NodeBase<PaymentFrequencyValueNode> Transform(
			NodeBase<PaymentFrequencyValueNode> list,
			CustomListDataContract<PaymentFrequencyDataContract> enumDcList) {
			if (list == null)
			{
				list = new NodeBase<PaymentFrequencyValueNode>();
			}
			// Count is checked but Items is what gets enumerated, so both must describe the same
			// entries.
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<PaymentFrequencyValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (var item in enumDcList.Items)
				{
					list.AddChildNode(new PaymentFrequencyValueNode(item));
				}
			}
			return list;
		}

		/// <summary>
		/// Payment-frequency node-to-list conversion; a null or childless node gives a list whose
		/// Items and flag were not assigned here.
		/// </summary>
		public static CustomListDataContract<PaymentFrequencyDataContract> Transform(NodeBase<PaymentFrequencyValueNode> node) {
			CustomListDataContract<PaymentFrequencyDataContract> dcList = new CustomListDataContract<PaymentFrequencyDataContract>();
			if (node != null && node.ChildNodesCount > 0) {
				dcList = new CustomListDataContract<PaymentFrequencyDataContract>();
				dcList.Items = new CustomList<PaymentFrequencyDataContract>();
				dcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (PaymentFrequencyValueNode childNode in node.ChildNodes) {
					if (childNode.HasValue) {
						var dc = childNode.Value;
						if (dc.HasValue) {
							dcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}
			return dcList;
		}
		#endregion
		#region Transform CompanySearchQueryOrderParamDataContract  

		/// <summary>
		/// Company search ordering parameters, list to node, following the same replace-or-return
		/// rule: the passed node comes back only for a null or empty list.
		/// </summary>
		public static NodeBase<CompanySearchQueryOrderParamValueNode> Transform(
			NodeBase<CompanySearchQueryOrderParamValueNode> list,
			CustomListDataContract<CompanySearchQueryOrderParamDataContract> enumDcList) {
			if (list == null)
			{
				list = new NodeBase<CompanySearchQueryOrderParamValueNode>();
			}
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<CompanySearchQueryOrderParamValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (var item in enumDcList.Items)
				{
					list.AddChildNode(new CompanySearchQueryOrderParamValueNode(item));
				}
			}
			return list;
		}

		/// <summary>
		/// Reverse conversion for company search ordering parameters; the result preserves child
		/// order, minus children without a contract.
		/// </summary>
		public static CustomListDataContract<CompanySearchQueryOrderParamDataContract> Transform(NodeBase<CompanySearchQueryOrderParamValueNode> node) {
			CustomListDataContract<CompanySearchQueryOrderParamDataContract> dcList = new CustomListDataContract<CompanySearchQueryOrderParamDataContract>();
			if (node != null && node.ChildNodesCount > 0) {
				dcList = new CustomListDataContract<CompanySearchQueryOrderParamDataContract>();
				dcList.Items = new CustomList<CompanySearchQueryOrderParamDataContract>();
				dcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (CompanySearchQueryOrderParamValueNode childNode in node.ChildNodes) {
					if (childNode.HasValue) {
						var dc = childNode.Value;
						if (dc.HasValue) {
							dcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}
			return dcList;
		}
		#endregion
		#region Transform DirectoryCompanySearchQueryOrderParamDataContract  

		/// <summary>
		/// Directory company search ordering parameters, list to node; a null node and a null list
		/// together give a new empty node.
		/// </summary>
		public static NodeBase<DirectoryCompanySearchQueryOrderParamValueNode> Transform(
			NodeBase<DirectoryCompanySearchQueryOrderParamValueNode> list,
			CustomListDataContract<DirectoryCompanySearchQueryOrderParamDataContract> enumDcList) {
			if (list == null)
			{
				list = new NodeBase<DirectoryCompanySearchQueryOrderParamValueNode>();
			}
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<DirectoryCompanySearchQueryOrderParamValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (var item in enumDcList.Items)
				{
					list.AddChildNode(new DirectoryCompanySearchQueryOrderParamValueNode(item));
				}
			}
			return list;
		}

		/// <summary>
		/// Directory search ordering parameters back to a list, with the same two-level value check
		/// per child.
		/// </summary>
		public static CustomListDataContract<DirectoryCompanySearchQueryOrderParamDataContract> Transform(NodeBase<DirectoryCompanySearchQueryOrderParamValueNode> node) {
			CustomListDataContract<DirectoryCompanySearchQueryOrderParamDataContract> dcList = new CustomListDataContract<DirectoryCompanySearchQueryOrderParamDataContract>();
			if (node != null && node.ChildNodesCount > 0) {
				dcList = new CustomListDataContract<DirectoryCompanySearchQueryOrderParamDataContract>();
				dcList.Items = new CustomList<DirectoryCompanySearchQueryOrderParamDataContract>();
				dcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (DirectoryCompanySearchQueryOrderParamValueNode childNode in node.ChildNodes) {
					if (childNode.HasValue) {
						var dc = childNode.Value;
						if (dc.HasValue) {
							dcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}
			return dcList;
		}
		#endregion
		#region Transform BankAccountTypeDataContract  

		/// <summary>
		/// Bank account type contracts into child nodes, one child per item, with the paging flag
		/// copied.
		/// </summary>
		public static NodeBase<BankAccountTypeValueNode> Transform(
			NodeBase<BankAccountTypeValueNode> list,
			CustomListDataContract<BankAccountTypeDataContract> enumDcList) {
			if (list == null)
			{
				list = new NodeBase<BankAccountTypeValueNode>();
			}
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<BankAccountTypeValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (var item in enumDcList.Items)
				{
					list.AddChildNode(new BankAccountTypeValueNode(item));
				}
			}
			return list;
		}

		/// <summary>
		/// Bank account type nodes back to a contract list; for example, a node with one child
		/// holding a contract gives a one-item list.
		/// </summary>
		public static CustomListDataContract<BankAccountTypeDataContract> Transform(NodeBase<BankAccountTypeValueNode> node) {
			CustomListDataContract<BankAccountTypeDataContract> dcList = new CustomListDataContract<BankAccountTypeDataContract>();
			if (node != null && node.ChildNodesCount > 0) {
				dcList = new CustomListDataContract<BankAccountTypeDataContract>();
				dcList.Items = new CustomList<BankAccountTypeDataContract>();
				dcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (BankAccountTypeValueNode childNode in node.ChildNodes) {
					if (childNode.HasValue) {
						var dc = childNode.Value;
						if (dc.HasValue) {
							dcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}
			return dcList;
		}
		#endregion
		#region Transform CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract  

		/// <summary>
		/// Registration-confirmation indexed search ordering parameters, list to node; a non-empty
		/// list discards the passed node's children.
		/// </summary>
		public static NodeBase<CompanyRegistrationConfirmationIndexedSearchOrderParamValueNode> Transform(
			NodeBase<CompanyRegistrationConfirmationIndexedSearchOrderParamValueNode> list,
			CustomListDataContract<CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract> enumDcList) {
			if (list == null)
			{
				list = new NodeBase<CompanyRegistrationConfirmationIndexedSearchOrderParamValueNode>();
			}
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<CompanyRegistrationConfirmationIndexedSearchOrderParamValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (var item in enumDcList.Items)
				{
					list.AddChildNode(new CompanyRegistrationConfirmationIndexedSearchOrderParamValueNode(item));
				}
			}
			return list;
		}

		/// <summary>
		/// Registration-confirmation search ordering parameters back to a list, skipping children
		/// without a contract.
		/// </summary>
		public static CustomListDataContract<CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract> Transform(NodeBase<CompanyRegistrationConfirmationIndexedSearchOrderParamValueNode> node) {
			CustomListDataContract<CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract> dcList = new CustomListDataContract<CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract>();
			if (node != null && node.ChildNodesCount > 0) {
				dcList = new CustomListDataContract<CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract>();
				dcList.Items = new CustomList<CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract>();
				dcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (CompanyRegistrationConfirmationIndexedSearchOrderParamValueNode childNode in node.ChildNodes) {
					if (childNode.HasValue) {
						var dc = childNode.Value;
						if (dc.HasValue) {
							dcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}
			return dcList;
		}
		#endregion
		#region Transform ScopeDataContract  

		/// <summary>
		/// Scope contracts into child nodes under a new node whenever the list reports any entries.
		/// </summary>
		public static NodeBase<ScopeValueNode> Transform(
			NodeBase<ScopeValueNode> list,
			CustomListDataContract<ScopeDataContract> enumDcList) {
			if (list == null)
			{
				list = new NodeBase<ScopeValueNode>();
			}
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<ScopeValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (var item in enumDcList.Items)
				{
					list.AddChildNode(new ScopeValueNode(item));
				}
			}
			return list;
		}

		/// <summary>
		/// Scope nodes back to a contract list; the paging flag is set only when the node has
		/// children.
		/// </summary>
		public static CustomListDataContract<ScopeDataContract> Transform(NodeBase<ScopeValueNode> node) {
			CustomListDataContract<ScopeDataContract> dcList = new CustomListDataContract<ScopeDataContract>();
			if (node != null && node.ChildNodesCount > 0) {
				dcList = new CustomListDataContract<ScopeDataContract>();
				dcList.Items = new CustomList<ScopeDataContract>();
				dcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (ScopeValueNode childNode in node.ChildNodes) {
					if (childNode.HasValue) {
						var dc = childNode.Value;
						if (dc.HasValue) {
							dcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}
			return dcList;
		}
		#endregion
		#region Transform GetCompanyInfoForAutocompleteOrderParamDataContract  

		/// <summary>
		/// Autocomplete ordering parameters, list to node, following the same replace-or-return
		/// rule.
		/// </summary>
		public static NodeBase<GetCompanyInfoForAutocompleteOrderParamValueNode> Transform(
			NodeBase<GetCompanyInfoForAutocompleteOrderParamValueNode> list,
			CustomListDataContract<GetCompanyInfoForAutocompleteOrderParamDataContract> enumDcList) {
			if (list == null)
			{
				list = new NodeBase<GetCompanyInfoForAutocompleteOrderParamValueNode>();
			}
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<GetCompanyInfoForAutocompleteOrderParamValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (var item in enumDcList.Items)
				{
					list.AddChildNode(new GetCompanyInfoForAutocompleteOrderParamValueNode(item));
				}
			}
			return list;
		}

		/// <summary>
		/// Autocomplete ordering parameter nodes back to a list, keeping only children that hold a
		/// contract.
		/// </summary>
		public static CustomListDataContract<GetCompanyInfoForAutocompleteOrderParamDataContract> Transform(NodeBase<GetCompanyInfoForAutocompleteOrderParamValueNode> node) {
			CustomListDataContract<GetCompanyInfoForAutocompleteOrderParamDataContract> dcList = new CustomListDataContract<GetCompanyInfoForAutocompleteOrderParamDataContract>();
			if (node != null && node.ChildNodesCount > 0) {
				dcList = new CustomListDataContract<GetCompanyInfoForAutocompleteOrderParamDataContract>();
				dcList.Items = new CustomList<GetCompanyInfoForAutocompleteOrderParamDataContract>();
				dcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (GetCompanyInfoForAutocompleteOrderParamValueNode childNode in node.ChildNodes) {
					if (childNode.HasValue) {
						var dc = childNode.Value;
						if (dc.HasValue) {
							dcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}
			return dcList;
		}
		#endregion
		#region Transform CompanyGroupDetailFieldTypeDataContract  

		/// <summary>
		/// Company group detail field type contracts into child nodes; null or empty input returns
		/// the passed node, or a new empty one if that was null.
		/// </summary>
		public static NodeBase<CompanyGroupDetailFieldTypeValueNode> Transform(
			NodeBase<CompanyGroupDetailFieldTypeValueNode> list,
			CustomListDataContract<CompanyGroupDetailFieldTypeDataContract> enumDcList) {
			if (list == null)
			{
				list = new NodeBase<CompanyGroupDetailFieldTypeValueNode>();
			}
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<CompanyGroupDetailFieldTypeValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (var item in enumDcList.Items)
				{
					list.AddChildNode(new CompanyGroupDetailFieldTypeValueNode(item));
				}
			}
			return list;
		}
		#endregion
	}
}
