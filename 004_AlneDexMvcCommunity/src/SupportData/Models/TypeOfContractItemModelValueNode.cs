/*
 * Builds tree nodes of contract-type items for one company from the TypeOfContracts entry in
 * SupportDataItemCacheManager. GetCompanyList is the base read, and each call goes back to the
 * cache. The two-argument GetCompanyList filters that list by parent type code.
 * GetRestrictedCompanyList narrows it to the contract types a sub-procedure type allows. The list
 * methods always return a node, empty when nothing matches, while GetCompanyListItem returns null
 * when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.commonclasses;
using Fenlalio.CommonLibrary.MvcBase.Functionality;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Translation;
using Fenlalio.Translator.Services.Contracts.ApplicationResources;

using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.Caching;
using AlneDex.Services.Community.Contracts.SupportData.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]	
	public class TypeOfContractItemModelValueNode : TypeOfContractItemModelValueNodeGenerated
    {
		public TypeOfContractItemModelValueNode()
            :base()
        {
			
        }
		
		public TypeOfContractItemModelValueNode(TypeOfContractItemModel value)
            : base(value)
        {
		}
	
        /// <summary>
        /// The "as" cast gives null when the cache entry is missing or of another type. That case,
        /// like an empty list, yields an empty node rather than null.
        /// </summary>
        public static NodeBase<TypeOfContractItemModelValueNode> GetCompanyList(string companyCode)
        {
            NodeBase<TypeOfContractItemModelValueNode> result = new NodeBase<TypeOfContractItemModelValueNode>();
			object items = SupportDataItemCacheManager.Instance.Get(SupportDataTypeDataContract.TypeOfContracts, companyCode);
			CustomListDataContract<TypeOfContractItemDataContract> contract = items as CustomListDataContract<TypeOfContractItemDataContract>;
			if(contract != null && contract.Count > 0)
			{
				SupportDataModelsAdapter.Transform(result, contract);
			}
			return result;
        }

		/// <summary>
		/// When the parent code is null or has no value, this returns an empty node, not the full
		/// company list.
		/// </summary>
		public static NodeBase<TypeOfContractItemModelValueNode> GetCompanyList(string companyCode, StringValueNode parentTypeOfContractCode)
        {
			NodeBase<TypeOfContractItemModelValueNode> result = new NodeBase<TypeOfContractItemModelValueNode>();
			if(parentTypeOfContractCode != null && parentTypeOfContractCode.HasValue)
            {
				NodeBase<TypeOfContractItemModelValueNode> childList = GetCompanyList(companyCode);
				// Keeps only the children whose ParentTypeCode equals the given parent code. For
				// example, with parent "X", items with parents X, Y and X give two nodes.
				IEnumerable<TypeOfContractItemModelValueNode> filtered = childList.ChildNodes.Where(o => o.Value.ParentTypeCode.Value == parentTypeOfContractCode.Value);
				if(filtered != null)
				{
					result.AddChildNodes(filtered);
				}
            }
			return result;
        }

		/// <summary>
		/// Falls back to the whole company list when no sub-procedure code is given, the
		/// sub-procedure item is not found, or it has no allowed list.
		/// </summary>
		public static NodeBase<TypeOfContractItemModelValueNode> GetRestrictedCompanyList(string companyCode, StringValueNode subProcedureTypeCode)
        {
			NodeBase<TypeOfContractItemModelValueNode> nodeBase = TypeOfContractItemModelValueNode.GetCompanyList(companyCode);
			NodeBase<TypeOfContractItemModelValueNode> result = new NodeBase<TypeOfContractItemModelValueNode>();
			if(subProcedureTypeCode != null && subProcedureTypeCode.HasValue)
            {
				SubProcedureTypeItemModelValueNode subProcedureTypeItem = SubProcedureTypeItemModelValueNode.GetCompanyListItem(companyCode, subProcedureTypeCode.Value);
				if(subProcedureTypeItem != null && subProcedureTypeItem.HasValue && subProcedureTypeItem.Value.AllowedTypeOfContracts.HasValue)
				{
					// Results follow the order of the allowed list, and allowed IDs missing from
					// the company list are skipped. For example, allowed [C, A] against company
					// items [A, B, C] gives [C, A].
					foreach (var allowedContractType in subProcedureTypeItem.Value.AllowedTypeOfContracts.Value)
					{
						// SingleOrDefault throws if two company items share an ExternalID.
						TypeOfContractItemModelValueNode item = nodeBase.ChildNodes.SingleOrDefault(o => o.Value.ExternalID.Value == allowedContractType.Value.TypeOfContractExternalID.Value);
						if(item != null && item.HasValue)
						{
							result.AddChildNode(item);
						}
					}
				}
				else
				{
					// Returns the same node instance that GetCompanyList built, not a copy.
					result = nodeBase;
				}
				
			}
			else
            {
				result = nodeBase;
			}
			
			return result;
		}

        /// <summary>
        /// Returns null for a null or empty itemCode, or when no cached item has that ExternalID.
        /// SingleOrDefault throws if two items share the ExternalID.
        /// </summary>
        public static TypeOfContractItemModelValueNode GetCompanyListItem(string companyCode, string itemCode)
        {
			TypeOfContractItemModelValueNode result = null;
			if(!String.IsNullOrEmpty(itemCode))
            {
				object items = SupportDataItemCacheManager.Instance.Get(SupportDataTypeDataContract.TypeOfContracts, companyCode);
				CustomListDataContract<TypeOfContractItemDataContract> contract = items as CustomListDataContract<TypeOfContractItemDataContract>;
				if(contract != null && contract.Count > 0)
				{
					TypeOfContractItemDataContract item = contract.Items.SingleOrDefault(o => o.ExternalID == itemCode);
					if(item != null)
					{
						result = new TypeOfContractItemModelValueNode();
						result.Value = SupportDataModelsAdapter.Transform((TypeOfContractItemModel)null, item);
					}
				}
			}
			return result;
        }
	}
}
