/*
 * Flattens a tree node's children into a list data contract, copying only the child values that
 * are present at both levels of wrapping and carrying over the node's more-children flag.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Transforms the specified node to a data contract.
        /// </summary>
        /// <param name="node">The node.</param>
        public static CustomListDataContract<ContractDocumentBooleanChangeTypeDataContract> Transform(
          NodeBase<ContractDocumentBooleanChangeTypeValueNode> node)
        {
            // A null or childless node returns this list as constructed, with Items and
            // HasMoreEntities not set here.
            CustomListDataContract<ContractDocumentBooleanChangeTypeDataContract> list = new CustomListDataContract<ContractDocumentBooleanChangeTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<ContractDocumentBooleanChangeTypeDataContract>();
                list.Items = new CustomList<ContractDocumentBooleanChangeTypeDataContract>();
                // Tells the caller the node has further children beyond those listed.
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ContractDocumentBooleanChangeTypeValueNode childNode in node.ChildNodes)
                {
                    // A child is skipped unless both its own HasValue and its Value's HasValue are
                    // true, so the list can end up empty.
                    if (childNode.HasValue)
                    {
                        if (childNode.Value.HasValue)
                        {
                            list.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return list;
        }
    }
}
