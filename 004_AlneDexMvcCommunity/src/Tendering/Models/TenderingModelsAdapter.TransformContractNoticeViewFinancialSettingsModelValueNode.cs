/*
 * Converts a tree of financial-settings value nodes into a list data contract by mapping each
 * child's value, in child order, through another Transform overload.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static CustomListDataContract<ContractNoticeViewFinancialSettingsDataContract> Transform(NodeBase<ContractNoticeViewFinancialSettingsModelValueNode> models)
        {
            // The object cast forces a reference null check, bypassing any overloaded equality
            // operator.
            if ((object)models == null || !models.HasChildNodes)
            {
                // Null or childless input yields null, not an empty list.
                return null;
            }

            var data = new CustomListDataContract<ContractNoticeViewFinancialSettingsDataContract>();
            data.Items = new CustomList<ContractNoticeViewFinancialSettingsDataContract>();
            // The foreach casts each child, so a child of another type throws
            // InvalidCastException.
            foreach (ContractNoticeViewFinancialSettingsModelValueNode row in models.ChildNodes)
            {
                data.Items.Add(Transform(row.Value));
            }

            return data;
        }
    }
}
