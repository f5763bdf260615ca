/*
 * Converts a tree of financial-settings model nodes into a list data contract for a create
 * request, passing each child node's value to the TransformToCreate overload that matches its type
 * and collecting the results in child order.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Client;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Serialization;
using AlneDex.Services.Community.Contracts.Tendering.Models3;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Views.WebForms;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts.Client;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Dictionary = System.Collections.Generic.Dictionary<string, object>;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static CustomListDataContract<ContractNoticeViewFinancialSettingsCreateDataContract> TransformToCreate(NodeBase<ContractNoticeViewFinancialSettingsModelValueNode> models)
        {
            // Stays null unless there is at least one child, so callers get null, not an empty
            // list, for a null or childless tree.
            CustomListDataContract<ContractNoticeViewFinancialSettingsCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<ContractNoticeViewFinancialSettingsCreateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeViewFinancialSettingsCreateDataContract>();
                // The typed foreach casts each child, so a child of any other type throws
                // InvalidCastException.
                foreach (ContractNoticeViewFinancialSettingsModelValueNode model in models.ChildNodes)
                {
                    // Each converted item is appended, so output order follows ChildNodes order.
                    result.Items.Add(TransformToCreate(model.Value));
                }
            }
            return result;
        }
    }
}
