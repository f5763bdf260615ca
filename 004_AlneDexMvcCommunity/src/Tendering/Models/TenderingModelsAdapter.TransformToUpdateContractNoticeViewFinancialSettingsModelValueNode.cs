/*
 * Converts a tree of financial-settings model nodes into a list data contract of update items, one
 * item per child node and in the order the children are enumerated.
 */
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static CustomListDataContract<ContractNoticeViewFinancialSettingsUpdateDataContract> TransformToUpdate(NodeBase<ContractNoticeViewFinancialSettingsModelValueNode> models)
        {
            // Stays null unless children exist, so a null tree and a childless tree both yield
            // null rather than an empty list.
            CustomListDataContract<ContractNoticeViewFinancialSettingsUpdateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<ContractNoticeViewFinancialSettingsUpdateDataContract>();
                result.Items = new CustomList<ContractNoticeViewFinancialSettingsUpdateDataContract>();
                foreach(ContractNoticeViewFinancialSettingsModelValueNode valueNode in models.ChildNodes)
                {
                    // Only each child's Value is converted, through the single-item
                    // TransformToUpdate overload.
                    result.Items.Add(TransformToUpdate(valueNode.Value));
                }
            }
            return result;
        }
    }
}
