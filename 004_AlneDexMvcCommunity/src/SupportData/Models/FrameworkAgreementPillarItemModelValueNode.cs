/*
 * Builds tree nodes of pillar items for a company from the support data cache, and can narrow them
 * to the pillars a framework agreement point allows. GetCompanyList reads the cached contract list
 * and adapts it into a NodeBase. GetRestrictedCompanyList calls it, then keeps only the entries
 * whose ExternalID matches an allowed pillar's PillarExternalID.
 */
using System;
using System.Linq;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.Caching;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models {
    [Serializable]
    public class FrameworkAgreementPillarItemModelValueNode : FrameworkAgreementPillarItemModelValueNodeGenerated {
        public static NodeBase<FrameworkAgreementPillarItemModelValueNode> GetCompanyList(string companyCode) {
            // Nothing is fetched from the service here; if the cache has no entry, or holds
            // something other than the expected contract list, the as-cast gives null and an empty
            // node is returned.
            object cachedItems = SupportDataItemCacheManager.Instance.Get(SupportDataTypeDataContract.FrameworkAgreementPillarItem, companyCode);  
            NodeBase<FrameworkAgreementPillarItemModelValueNode> result = new NodeBase<FrameworkAgreementPillarItemModelValueNode>();
            CustomListDataContract<FrameworkAgreementPillarItemDataContract> items = cachedItems as CustomListDataContract<FrameworkAgreementPillarItemDataContract>;
            if (items != null && items.Count > 0) {
                SupportDataModelsAdapter.Transform(result, items);
            }
            return result;
        }

        public static NodeBase<FrameworkAgreementPillarItemModelValueNode> GetRestrictedCompanyList(string companyCode, StringValueNode frameworkAgreementPointCode) {
            NodeBase<FrameworkAgreementPillarItemModelValueNode> allItems = GetCompanyList(companyCode);
            NodeBase<FrameworkAgreementPillarItemModelValueNode> result = new NodeBase<FrameworkAgreementPillarItemModelValueNode>();

            // When no point code is given, or the point or its AllowedPillars has no value, the
            // full company list is returned unfiltered rather than an empty one.
            if (frameworkAgreementPointCode != null && frameworkAgreementPointCode.HasValue) {
                FrameworkAgreementPointItemModelValueNode frameworkAgreementPoint = FrameworkAgreementPointItemModelValueNode.GetCompanyListItem(companyCode, frameworkAgreementPointCode.Value);
                if (frameworkAgreementPoint != null && frameworkAgreementPoint.HasValue && frameworkAgreementPoint.Value.AllowedPillars.HasValue) {
                    foreach (PillarToAgreementPointModelValueNode allowedPillar in frameworkAgreementPoint.Value.AllowedPillars.Value) {
                        // SingleOrDefault throws if two cached items share an ExternalID; with no
                        // match it yields null and that pillar is skipped. The result follows the
                        // order of AllowedPillars: allowed C then A over cached A, B, C gives C,
                        // A.
                        var item = allItems.ChildNodes.SingleOrDefault(o => o.Value.ExternalID.Value == allowedPillar.Value.PillarExternalID.Value);
                        if (item != null && item.HasValue) {
                            result.AddChildNode(item);
                        }
                    }
                } else {
                    result = allItems;
                }
            } else {
                result = allItems;
            }
            return result;
        }

        #region Constructors

        public FrameworkAgreementPillarItemModelValueNode() {
        }

        public FrameworkAgreementPillarItemModelValueNode(FrameworkAgreementPillarItemModel value)
            : base(value) {
        }
        #endregion
    }
}
