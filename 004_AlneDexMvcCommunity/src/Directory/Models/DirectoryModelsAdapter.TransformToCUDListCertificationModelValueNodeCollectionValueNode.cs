/*
 * Converts edited collections of certification, company counter and company network interest nodes
 * into create/update/delete list contracts, and maps returned contracts back onto node lists. Each
 * TransformToCUDList walks the node values: one whose Id is missing or not positive becomes a
 * create contract, and any other becomes an update contract. Removed ids become deleted ids. The
 * result and each of its sub-lists are created only when first needed, so a null result means
 * there is nothing to send. The three method pairs differ only in their types.
 */
namespace AlneDex.Mvc.Community.Directory.Models
{
	using AlneDex.Services.Community.Contracts.Directory;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	public static partial class DirectoryModelsAdapter
	{
		/// <summary>
		/// Returns null when the model is null, or when it has no value and no removed ids.
		/// Example: nodes with Id null, 0 and 7, plus removed ids {3}, give two NewEntities, one
		/// ExistingEntities and DeletedEntities {3}.
		/// </summary>
		public static CertificationCUDListDataContract TransformToCUDList(CertificationModelValueNodeCollectionValueNode model)
		{
			CertificationCUDListDataContract resultList = null;
			if (model != null)
			{
				// When HasValue is false the node walk is skipped, but removed ids are still
				// handled below, so a list the user emptied still yields deletes.
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
						// A missing or non-positive Id marks a record not yet stored: Id 0 or -1
						// goes to create, Id 5 goes to update. item.Value is read without a null
						// check, so every node must carry a value.
						if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
						{
							if (resultList == null)
							{
								resultList = new CertificationCUDListDataContract();
							}

							// Both the list wrapper and its Items collection are allocated before
							// the first Add, and only when a new item exists; otherwise
							// NewEntities stays null.
							if (resultList.NewEntities == null)
							{
								resultList.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CertificationCreateDataContract>();
								resultList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificationCreateDataContract>();
							}

							resultList.NewEntities.Add(TransformToCreate(item.Value));

							// Skipping to the next item keeps a new record from also being added
							// as an update.
							continue;
						}

						if (resultList == null)
						{
							resultList = new CertificationCUDListDataContract();
						}

						if (resultList.ExistingEntities == null)
						{
							resultList.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CertificationUpdateDataContract>();
							resultList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificationUpdateDataContract>();
						}

						resultList.ExistingEntities.Add(TransformToUpdate(item.Value));
					}
				}

				// An empty removed set leaves DeletedEntities null rather than creating an empty
				// list.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (resultList == null)
					{
						resultList = new CertificationCUDListDataContract();
					}

					if (resultList.DeletedEntities == null)
					{
						resultList.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
						resultList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}

					// Ids are copied in the order given. Duplicates are not filtered.
					foreach (var item in model.RemovedIds)
					{
						resultList.DeletedEntities.Add(item);
					}
				}
			}

			return resultList;
		}
		/// <summary>
		/// Passes the returned contract, the existing node list and a fresh empty node list to
		/// ModelsAdapterHelper.TransformLists, together with two Transform method groups that the
		/// compiler resolves against the delegate types that method expects.
		/// </summary>
		public static NodeBase<CertificationModelValueNode> Transform(NodeBase<CertificationModelValueNode> list, CertificationCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<CertificationCUDListDataContract, CertificationCreateDataContract, CertificationUpdateDataContract, CertificationModelValueNode, CertificationModel>(dc, list, new NodeBase<CertificationModelValueNode>(), Transform, Transform);
		}
		/// <summary>
		/// Same split as the certification version: an Id that is null or at most zero goes to
		/// NewEntities, any other to ExistingEntities, and RemovedIds go to DeletedEntities. It
		/// returns null when there is nothing to send.
		/// </summary>
		public static CompanyCountersCUDListDataContract TransformToCUDList(CompanyCountersModelValueNodeCollectionValueNode model)
		{
			CompanyCountersCUDListDataContract resultList = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
						if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
						{
							if (resultList == null)
							{
								resultList = new CompanyCountersCUDListDataContract();
							}

							if (resultList.NewEntities == null)
							{
								resultList.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyCountersCreateDataContract>();
								resultList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyCountersCreateDataContract>();
							}

							resultList.NewEntities.Add(TransformToCreate(item.Value));

							continue;
						}

						if (resultList == null)
						{
							resultList = new CompanyCountersCUDListDataContract();
						}

						if (resultList.ExistingEntities == null)
						{
							resultList.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyCountersUpdateDataContract>();
							resultList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyCountersUpdateDataContract>();
						}

						resultList.ExistingEntities.Add(TransformToUpdate(item.Value));
					}
				}

				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (resultList == null)
					{
						resultList = new CompanyCountersCUDListDataContract();
					}

					if (resultList.DeletedEntities == null)
					{
						resultList.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
						resultList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}

					foreach (var item in model.RemovedIds)
					{
						resultList.DeletedEntities.Add(item);
					}
				}
			}

			return resultList;
		}
		/// <summary>
		/// Reverse mapping for company counters, built the same way as the certification overload.
		/// </summary>
		public static NodeBase<CompanyCountersModelValueNode> Transform(NodeBase<CompanyCountersModelValueNode> list, CompanyCountersCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<CompanyCountersCUDListDataContract, CompanyCountersCreateDataContract, CompanyCountersUpdateDataContract, CompanyCountersModelValueNode, CompanyCountersModel>(dc, list, new NodeBase<CompanyCountersModelValueNode>(), Transform, Transform);
		}
		/// <summary>
		/// Same split for network interests. Node values must be non-null, and the result is null
		/// when there are no nodes and no removed ids.
		/// </summary>
		public static CompanyNetworkInterestCUDListDataContract TransformToCUDList(CompanyNetworkInterestModelValueNodeCollectionValueNode model)
		{
			CompanyNetworkInterestCUDListDataContract resultList = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
						if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
						{
							if (resultList == null)
							{
								resultList = new CompanyNetworkInterestCUDListDataContract();
							}

							if (resultList.NewEntities == null)
							{
								resultList.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyNetworkInterestCreateDataContract>();
								resultList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyNetworkInterestCreateDataContract>();
							}

							resultList.NewEntities.Add(TransformToCreate(item.Value));

							continue;
						}

						if (resultList == null)
						{
							resultList = new CompanyNetworkInterestCUDListDataContract();
						}

						if (resultList.ExistingEntities == null)
						{
							resultList.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyNetworkInterestUpdateDataContract>();
							resultList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyNetworkInterestUpdateDataContract>();
						}

						resultList.ExistingEntities.Add(TransformToUpdate(item.Value));
					}
				}

				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (resultList == null)
					{
						resultList = new CompanyNetworkInterestCUDListDataContract();
					}

					if (resultList.DeletedEntities == null)
					{
						resultList.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
						resultList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}

					foreach (var item in model.RemovedIds)
					{
						resultList.DeletedEntities.Add(item);
					}
				}
			}

			return resultList;
		}
		/// <summary>
		/// Reverse mapping for network interests, built the same way as the certification overload.
		/// </summary>
		public static NodeBase<CompanyNetworkInterestModelValueNode> Transform(NodeBase<CompanyNetworkInterestModelValueNode> list, CompanyNetworkInterestCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<CompanyNetworkInterestCUDListDataContract, CompanyNetworkInterestCreateDataContract, CompanyNetworkInterestUpdateDataContract, CompanyNetworkInterestModelValueNode, CompanyNetworkInterestModel>(dc, list, new NodeBase<CompanyNetworkInterestModelValueNode>(), Transform, Transform);
		}
	}
}
