/*
 * Converts the child nodes of a contract notice model tree into a list data contract for an
 * update, one item per child.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models {
public static partial class TenderingModelsAdapter {
    public static CustomListDataContract<ContractNoticeUpdateDataContract> TransformToUpdate(NodeBase<ContractNoticeModelValueNode> models) {
        CustomListDataContract<ContractNoticeUpdateDataContract> result = null;
        // A null tree or one without children yields null, not an empty list.
        if (models != null && models.HasChildNodes) {
            result = new CustomListDataContract<ContractNoticeUpdateDataContract>();
            result.Items = new CustomList<ContractNoticeUpdateDataContract>();

            foreach (ContractNoticeModelValueNode childNode in models.ChildNodes) {
                // Each child must be a ValueNodeBase of ContractNoticeModel, or the cast throws;
                // only direct children are converted.
                result.Items.Add(TransformToUpdate(((ValueNodeBase<ContractNoticeModel, INode>)childNode).Value));
            }
        }

        return result;
    }
}
}
