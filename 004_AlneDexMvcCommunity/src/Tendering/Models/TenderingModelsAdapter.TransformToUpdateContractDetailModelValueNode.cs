/*
 * Converts a tree of contract detail nodes into a list contract for an update call, mapping each
 * child's wrapped model through the single-item TransformToUpdate overload.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns null rather than an empty list when the node is null or has no children.
        /// </summary>
        public static CustomListDataContract<ContractDetailUpdateDataContract>
            TransformToUpdate(NodeBase<ContractDetailModelValueNode> models)
        {

            CustomListDataContract<ContractDetailUpdateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<ContractDetailUpdateDataContract>();
                result.Items = new CustomList<ContractDetailUpdateDataContract>();

                foreach (ContractDetailModelValueNode model in models.ChildNodes)
                {
                    // Only direct children are mapped; deeper descendants are not visited.
                    result.Items.Add(TransformToUpdate(((ValueNodeBase<ContractDetailModel, INode>)model).Value));
                }
            }


            return result;
        }
    }
}
