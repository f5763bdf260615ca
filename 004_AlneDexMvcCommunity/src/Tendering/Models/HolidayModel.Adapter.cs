/*
 * Turns Holiday list models into a batch contract of new, changed and deleted entries, and turns
 * such a contract back into a list model. TransformToCUDList splits items by Id, while Transform
 * relies on a shared helper and per-item converters.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// Transforms a model list for Holiday to a CUD list DataContract
		/// </summary>
		/// <param name="model">Current model</param>
		/// <returns>Transformed DataContract</returns>
		public static AlneDex.Services.Community.Contracts.Tendering.HolidayCUDListDataContract TransformToCUDList(HolidayModelValueNodeCollectionValueNode model)
		{
			// The result remains null when the model is null or carries neither values nor removed
			// ids.
			AlneDex.Services.Community.Contracts.Tendering.HolidayCUDListDataContract dc = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var node in model.Value)
					{
						// An Id that is null or at most zero means the item is not yet stored: Id
						// 12 goes to ExistingEntities via TransformToUpdate, and Id 0 goes to
						// NewEntities via TransformToCreate.
						if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
						{
							if (dc == null)
							{
								dc = new AlneDex.Services.Community.Contracts.Tendering.HolidayCUDListDataContract();
							}
							// Lists are created lazily together with their Items, which leaves
							// empty categories null.
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.HolidayCreateDataContract>();
								dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.HolidayCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							if (dc == null)
							{
								dc = new AlneDex.Services.Community.Contracts.Tendering.HolidayCUDListDataContract();
							}
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.HolidayUpdateDataContract>();
								dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.HolidayUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				// This is checked independently of HasValue, so removals are sent even when no
				// values remain.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null)
					{
						dc = new AlneDex.Services.Community.Contracts.Tendering.HolidayCUDListDataContract();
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
		/// Transforms DataContract for Holiday to a list model
		/// </summary>
		/// <param name="list">Current model</param>
		/// <param name="dc">DataContract for Holiday</param>
		/// <returns>Transformed model</returns>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<HolidayModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<HolidayModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.HolidayCUDListDataContract dc)
		{
			// The method groups resolve by overload to this class's Holiday item converters; the
			// helper receives the contract, the current list and a new empty node.
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Tendering.HolidayCUDListDataContract, AlneDex.Services.Community.Contracts.Tendering.HolidayCreateDataContract, AlneDex.Services.Community.Contracts.Tendering.HolidayUpdateDataContract, HolidayModelValueNode, AlneDex.Mvc.Community.Tendering.Models.HolidayModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<HolidayModelValueNode>(), Transform, Transform);
		}


	}
}
