/*
 * Converts a tree node of contract detail models into a list contract of create contracts. Each
 * direct child's Value is passed to TransformToCreate and becomes one item. A null or childless
 * node yields null.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using Fenlalio.CommonLibrary.SOA.Services.Contracts.Tendering;
	using Fenlalio.Translator.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.SOA.ServiceMode;
	using AlneDex.Services.Community.Contracts.Tendering;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.SOA.ServiceCallResults;
	using AlneDex.Mvc.Community.Tendering.Controllers;

	/// <summary>
	/// This class provides the adaption functionality between the application contracts and the mvc models.
	/// </summary>
	public static partial class TenderingModelsAdapter
	{
        /// <summary>
        /// Transforms the to create.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static CustomListDataContract<ContractDetailCreateDataContract> TransformToCreate(
            NodeBase<ContractDetailModelValueNode> models)
        {
            // Stays null unless the node has children, so callers get null rather than an empty
            // list.
            CustomListDataContract<ContractDetailCreateDataContract> result = null;

            if (null != models && models.HasChildNodes)
            {
                result = new CustomListDataContract<ContractDetailCreateDataContract>();
                // Items is given a fresh list before the loop adds to it.
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDetailCreateDataContract>();
                // Only direct children are visited, and items keep the order of ChildNodes, so
                // three children give three items.
                foreach (ContractDetailModelValueNode child in models.ChildNodes)
                {
                    // Adds exactly one item per child.
                    result.Items.Add(TransformToCreate(child.Value));
                }
            }

            return result;
        }
    }
}
