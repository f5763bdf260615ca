/*
 * Converts a tree node of request external-integration model nodes into a list contract of update
 * contracts, built one item per direct child node.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.External;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        #region Requests

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children, so callers
        /// must check for null.
        /// </summary>
        public static CustomListDataContract<RequestExternalIntegrationDataUpdateDataContract> TransformToUpdate(
            NodeBase<RequestExternalIntegrationDataModelValueNode> models)
        {
            CustomListDataContract<RequestExternalIntegrationDataUpdateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<RequestExternalIntegrationDataUpdateDataContract>();

                result.Items = new CustomList<RequestExternalIntegrationDataUpdateDataContract>();
                // Only direct children are converted, in enumeration order; each child's Value
                // goes through the single-item TransformToUpdate overload.
                foreach (RequestExternalIntegrationDataModelValueNode model in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return result;
        }

        #endregion
    }
}
