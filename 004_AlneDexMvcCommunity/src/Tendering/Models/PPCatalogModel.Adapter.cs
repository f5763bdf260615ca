/*
 * Builds a PPCatalog batch contract from a list model by sorting items into creates and updates by
 * Id and adding removed ids as deletes. Transform maps a returned batch contract back into the
 * list model through a shared helper.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// Transforms a model list for PPCatalog to a CUD list DataContract
		/// </summary>
		/// <param name="model">Current model</param>
		/// <returns>Transformed DataContract</returns>
		public static AlneDex.Services.Community.Contracts.Tendering.PPCatalogCUDListDataContract TransformToCUDList(PPCatalogModelValueNodeCollectionValueNode model)
		{
			// Null is returned unless at least one item or removed id exists; a model with
			// HasValue set but an empty list and no removals also gives null.
			AlneDex.Services.Community.Contracts.Tendering.PPCatalogCUDListDataContract dc = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var node in model.Value)
					{
						// For Ids -1, null and 7, the first two give create entries and the last
						// an update entry, added in list order.
						if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
						{
							if (dc == null)
							{
								dc = new AlneDex.Services.Community.Contracts.Tendering.PPCatalogCUDListDataContract();
							}
							// The container contract is created once, and each sub-list only when
							// it is first needed.
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PPCatalogCreateDataContract>();
								dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.PPCatalogCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							if (dc == null)
							{
								dc = new AlneDex.Services.Community.Contracts.Tendering.PPCatalogCUDListDataContract();
							}
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PPCatalogUpdateDataContract>();
								dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.PPCatalogUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				// Removed ids are copied one by one into DeletedEntities, regardless of HasValue.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null)
					{
						dc = new AlneDex.Services.Community.Contracts.Tendering.PPCatalogCUDListDataContract();
					}
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
						dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}
					foreach (var id in model.RemovedIds)
					{
						dc.DeletedEntities.Add(id);
					}
				}
			}
			return dc;
		}

		/// <summary>
		/// Transforms DataContract for PPCatalog to a list model
		/// </summary>
		/// <param name="list">Current model</param>
		/// <param name="dc">DataContract for PPCatalog</param>
		/// <returns>Transformed model</returns>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PPCatalogModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PPCatalogModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.PPCatalogCUDListDataContract dc)
		{
			// The same helper pattern applies: the Transform method groups pick the PPCatalog item
			// overloads, and a new empty NodeBase is supplied along with the list and the
			// contract.
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Tendering.PPCatalogCUDListDataContract, AlneDex.Services.Community.Contracts.Tendering.PPCatalogCreateDataContract, AlneDex.Services.Community.Contracts.Tendering.PPCatalogUpdateDataContract, PPCatalogModelValueNode, AlneDex.Mvc.Community.Tendering.Models.PPCatalogModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PPCatalogModelValueNode>(), Transform, Transform);
		}


	}
}
