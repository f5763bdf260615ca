/*
 * Converts AwardReportDocumentDetail list models into a batch contract of creates, updates and
 * deletes for the service, and maps such a batch contract back into a list model.
 * TransformToCUDList sorts each item by its Id into new or existing entries and copies removed ids
 * into the delete list. Transform hands the reverse mapping to a shared helper along with per-item
 * converters.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// Transforms a model list for AwardReportDocumentDetail to a CUD list DataContract
		/// </summary>
		/// <param name="model">Current model</param>
		/// <returns>Transformed DataContract</returns>
		public static AlneDex.Services.Community.Contracts.Tendering.AwardReportDocumentDetailCUDListDataContract TransformToCUDList(AwardReportDocumentDetailModelValueNodeCollectionValueNode model)
		{
			// dc stays null until something needs sending, so a null model, or one with no values
			// and no removed ids, yields null rather than an empty batch.
			AlneDex.Services.Community.Contracts.Tendering.AwardReportDocumentDetailCUDListDataContract dc = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var node in model.Value)
					{
						// A missing or non-positive Id marks an unsaved item: for Ids null, 0 and
						// 5, the first two become create contracts and the third an update
						// contract.
						if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
						{
							if (dc == null)
							{
								dc = new AlneDex.Services.Community.Contracts.Tendering.AwardReportDocumentDetailCUDListDataContract();
							}
							// Each sub-list and its Items collection are built together on first
							// use, so categories with no entries stay null in the result.
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AwardReportDocumentDetailCreateDataContract>();
								dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.AwardReportDocumentDetailCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							if (dc == null)
							{
								dc = new AlneDex.Services.Community.Contracts.Tendering.AwardReportDocumentDetailCUDListDataContract();
							}
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AwardReportDocumentDetailUpdateDataContract>();
								dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.AwardReportDocumentDetailUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				// Deletes are gathered whether or not HasValue is set, so a list that was emptied
				// still reports its removed ids; duplicate ids are copied as they come.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null)
					{
						dc = new AlneDex.Services.Community.Contracts.Tendering.AwardReportDocumentDetailCUDListDataContract();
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
		/// Transforms DataContract for AwardReportDocumentDetail to a list model
		/// </summary>
		/// <param name="list">Current model</param>
		/// <param name="dc">DataContract for AwardReportDocumentDetail</param>
		/// <returns>Transformed model</returns>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AwardReportDocumentDetailModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AwardReportDocumentDetailModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.AwardReportDocumentDetailCUDListDataContract dc)
		{
			// The two Transform method groups are bound by overload resolution to this class's
			// item-level Transform overloads that match the helper's create and update delegate
			// types; a fresh empty NodeBase is passed alongside the current list.
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Tendering.AwardReportDocumentDetailCUDListDataContract, AlneDex.Services.Community.Contracts.Tendering.AwardReportDocumentDetailCreateDataContract, AlneDex.Services.Community.Contracts.Tendering.AwardReportDocumentDetailUpdateDataContract, AwardReportDocumentDetailModelValueNode, AlneDex.Mvc.Community.Tendering.Models.AwardReportDocumentDetailModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AwardReportDocumentDetailModelValueNode>(), Transform, Transform);
		}


	}
}
