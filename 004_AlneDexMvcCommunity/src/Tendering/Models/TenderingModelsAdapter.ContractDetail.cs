/*
 * Flattens a tree of contract detail model nodes into a list data contract, converting each direct
 * child's value through the single-item Transform overload.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        #region ContractDetail
        /// <summary>
        /// Transforms <see cref="ContractDetailModel"/> to <see cref="ContractDetailDataContract"/>.
        /// </summary>
        /// <param name="models">Tree Models</param>
        /// <returns>Tree Data</returns>
        public static CustomListDataContract<ContractDetailDataContract> Transform(NodeBase<ContractDetailModelValueNode> models)
        {
            // Stays null when the input is null or has no children, so callers get null rather
            // than an empty list.
            CustomListDataContract<ContractDetailDataContract> instances = null;
            if ((models != null) && (models.HasChildNodes == true))
            {
                instances = new CustomListDataContract<ContractDetailDataContract>();
                instances.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDetailDataContract>();
                // Only direct children are visited, so deeper descendants are not included, and
                // items keep the order of ChildNodes.
                foreach (ContractDetailModelValueNode item in models.ChildNodes)
                {
                    instances.Items.Add(Transform(item.Value)); 
                }
            }
            return instances;
        }
        #endregion
    }
}
