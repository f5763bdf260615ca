/*
 * Converts a tree node of portal type value nodes into a service list contract. Each child that
 * carries a value is copied into Items, and the node's more-children flag is passed on as
 * HasMoreEntities.
 */
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {

 		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalTypeDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Administration.Models.PortalTypeValueNode> node) { 

			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalTypeDataContract> Collection = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalTypeDataContract>();

			// A null node or one with no children returns the fresh contract with Items never
			// assigned here and HasMoreEntities left at its default.
			if (node != null && node.ChildNodesCount > 0)
			{
				Collection = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalTypeDataContract>();
				Collection.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.PortalTypeDataContract>();
				Collection.HasMoreEntities = node.HasMoreChildNodes;

				foreach (AlneDex.Mvc.Community.Administration.Models.PortalTypeValueNode standardNode in node.ChildNodes)
				{
					// Children whose node or inner value is unset are skipped, so three children
					// with one empty yield two items.
					if (standardNode.HasValue && standardNode.Value.HasValue) Collection.Items.Add(standardNode.Value.Value);
				}
			}
			return Collection;
		}



 }

}
