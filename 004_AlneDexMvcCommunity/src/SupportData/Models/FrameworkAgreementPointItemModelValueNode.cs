using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Reports;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Filter;
using Fenlalio.CommonLibrary.SOA.Paging;
using Fenlalio.CommonLibrary.SOA.Sorting;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using Fenlalio.CommonLibrary.SOA.Querying;
using AlneDex.Services.Community.Contracts.Caching;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Represents the model value node for a fw agreement point item.
    /// </summary>
    [Serializable]
    public class FrameworkAgreementPointItemModelValueNode : FrameworkAgreementPointItemModelValueNodeGenerated
    {
        /// <summary>
        /// Creates a model value node.
        /// </summary>
        public FrameworkAgreementPointItemModelValueNode()
        {
        }


        /// <summary>
        /// Creates a new model value node.
        /// </summary>
        /// <param name="value">The value.</param>
        public FrameworkAgreementPointItemModelValueNode(FrameworkAgreementPointItemModel value)
            : base(value)
        {
        }

        /// <summary>
        /// Gets the current company list.
        /// </summary>
        /// <param name="companyCode">The company code, for which the list need to be loaded.</param>
        /// <returns>The current company list.</returns>
        public static NodeBase<FrameworkAgreementPointItemModelValueNode> GetCompanyList(string companyCode)
        {
            // The list comes from the shared cache by type and company code, not from the service
            // on every call.
            var listData = AlneDex.Services.Community.Contracts.Caching.SupportDataItemCacheManager.Instance.Get(SupportDataTypeDataContract.FW_AGREEMENT_POINTS, companyCode);

            NodeBase<FrameworkAgreementPointItemModelValueNode> result = new NodeBase<FrameworkAgreementPointItemModelValueNode>();

            // A cache entry of any other type, or a missing one, is treated like an empty list.
            var supportDataList = listData as CustomListDataContract<FrameworkAgreementPointItemDataContract>;
            // An empty or missing list gives an empty node rather than null, so callers can always
            // enumerate the result.
            if (supportDataList != null && supportDataList.Count > 0)
            {
                SupportDataModelsAdapter.Transform(result, supportDataList);
            }

            return result;
        }

        /// <summary>
        /// Gets an item from the current company list.
        /// </summary>
        /// <param name="companyCode">The company code, for which the list need to be loaded.</param>
        /// <param name="itemCode">The item code for which the item is loaded.</param>
        /// <returns>The matching item from the current company list.</returns>
        public static FrameworkAgreementPointItemModelValueNode GetCompanyListItem(string companyCode, string itemCode)
        {
            FrameworkAgreementPointItemModelValueNode result = null;
            // A null or empty item code returns null without reading the cache.
            if (!string.IsNullOrEmpty(itemCode))
            {
                var listData = AlneDex.Services.Community.Contracts.Caching.SupportDataItemCacheManager.Instance.Get(SupportDataTypeDataContract.FW_AGREEMENT_POINTS, companyCode);

                var supportDataList = listData as CustomListDataContract<FrameworkAgreementPointItemDataContract>;
                if (supportDataList != null && supportDataList.Count > 0)
                {
                    // SingleOrDefault throws if two entries share the same ExternalID, and the
                    // comparison is case-sensitive.
                    FrameworkAgreementPointItemDataContract item = supportDataList.Items.SingleOrDefault(o => o.ExternalID == itemCode);
                    if (item != null)
                    {
                        result = new FrameworkAgreementPointItemModelValueNode();
                        // Passing a null model leaves it to the adapter to create the instance it
                        // returns.
                        result.Value = SupportDataModelsAdapter.Transform((FrameworkAgreementPointItemModel)null, item);
                    }
                }
            }

            return result;
        }
    }
}
