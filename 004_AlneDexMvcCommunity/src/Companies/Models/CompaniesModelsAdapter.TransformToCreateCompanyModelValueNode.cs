/*
 * Converts a tree of company model nodes into a list contract of create contracts, one item per
 * child node, by passing each child's value to another TransformToCreate overload.
 */
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Common;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Common.Models;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        public static CustomListDataContract<CompanyCreateDataContract> TransformToCreate(NodeBase<CompanyModelValueNode> models)
        {
            // Stays null, rather than holding an empty list, when the input is null or has no
            // children.
            CustomListDataContract<CompanyCreateDataContract> toReturn = null;

            if (models != null && models.HasChildNodes)
            {
                toReturn = new CustomListDataContract<CompanyCreateDataContract>();
                toReturn.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyCreateDataContract>();
                // Only the direct ChildNodes are walked here, in their stored order.
                foreach (CompanyModelValueNode node in models.ChildNodes)
                {
                    // The items keep the same order as the child nodes.
                    toReturn.Items.Add(TransformToCreate(node.Value));
                }
            }
            return toReturn;
        }
    }
}
