/*
 * Builds a list data contract from a tree of contract notice model nodes by converting the value
 * of each direct child through the overload of the same name that takes a single value. A null
 * tree or one without children yields null, not an empty list.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc.ViewModels.Translator;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Language;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Static class for adapting TenderingModels to and from DataContracts
    /// </summary>
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Transforming TenderingModels to ContractNoticeOpportunityWidgetDetailDataContract
        /// </summary>
        /// <param name="models">List of opportunities with TreeModel structure</param>
        /// <returns>CustomListDataContract of ContractNoticeOpportunityWidgetDetailDataContract</returns>
        public static CustomListDataContract<ContractNoticeOpportunityWidgetDetailDataContract>
            TransformToOpportunityWidgetDetail(
                NodeBase<ContractNoticeModelValueNode> models)
        {
            // Stays null unless there are children, so callers must check for null rather than for
            // an empty list.
            CustomListDataContract<ContractNoticeOpportunityWidgetDetailDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<ContractNoticeOpportunityWidgetDetailDataContract>();
                result.Items = new CustomList<ContractNoticeOpportunityWidgetDetailDataContract>();
                // The foreach casts each child, so a child of another node type throws
                // InvalidCastException; grandchildren are not walked here.
                foreach (ContractNoticeModelValueNode model in models.ChildNodes)
                {
                    // Items keep the order of ChildNodes, so three children give three items in
                    // that order.
                    result.Items.Add(TransformToOpportunityWidgetDetail(model.Value));
                }
            }
            return result;
        }
    }
}
