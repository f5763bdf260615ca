/*
 * Converts BiSupport service data contracts into MVC models and back. The single-entity Transform
 * overloads copy each contract field into both Value and OriginalValue of the model's field, so a
 * freshly loaded model starts with the two equal. The list overloads merge a page of contracts
 * into a NodeBase tree keyed by InternalUID, reusing those single-entity overloads for each item.
 * The TransformToCUDList methods go the other way: they sort a model collection's children into
 * create and update contracts by their Id, and add the collection's RemovedIds as deletions.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.BiSupport;

namespace AlneDex.Mvc.Community.BiSupport.Models
{
	public static partial class BiSupportModelsAdapter
	{
		/// <summary>
		/// A null dc returns model untouched, which may itself be null; a null model with a
		/// non-null dc yields a new model. Unlike the update overload, VersionNumber is not written
		/// here, so an existing model keeps whatever version it already held.
		/// </summary>
		public static AlneDex.Mvc.Community.BiSupport.Models.BuyerObjectiveMonthlyPonderationModel Transform(AlneDex.Mvc.Community.BiSupport.Models.BuyerObjectiveMonthlyPonderationModel model, AlneDex.Services.Community.Contracts.BiSupport.BuyerObjectiveMonthlyPonderationCreateDataContract dc)
		{
			if (dc != null)
			{
				if(model == null)
				{
					model = new AlneDex.Mvc.Community.BiSupport.Models.BuyerObjectiveMonthlyPonderationModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Each OriginalValue is read back from the just-assigned Value, so after this call
				// Value and OriginalValue match for every copied field.
				model.Id.OriginalValue = model.Id.Value;
				model.Year.Value = dc.Year;
				model.Year.OriginalValue = model.Year.Value;
				model.Month.Value = dc.Month;
				model.Month.OriginalValue = model.Month.Value;
				model.Ponderation.Value = dc.Ponderation;
				model.Ponderation.OriginalValue = model.Ponderation.Value;
			}

			return model;
		}

		/// <summary>
		/// Null or empty dcs returns list as passed, possibly null, and leaves HasMoreChildNodes
		/// unchanged. Nodes whose InternalUID is absent from dcs are kept; this merge only adds or
		/// updates and never removes.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.BiSupport.BuyerObjectiveMonthlyPonderationCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode>();
				}

				// Paging state is taken from the contract list on every non-empty merge and
				// overwrites the previous flag.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The lookup is built from nodes already in the tree. ToDictionary throws if two
				// existing nodes share an InternalUID.
				var existingDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					// Example: the tree holds UID A and dcs holds A then B. A's model is updated
					// in place and B is appended as a new node.
					if (!existingDict.ContainsKey(dc.InternalUID))
					{
						// Casting null to the model type selects the create-contract overload and
						// makes it allocate a fresh model.
						var newEntity = AlneDex.Mvc.Community.BiSupport.Models.BiSupportModelsAdapter.Transform((AlneDex.Mvc.Community.BiSupport.Models.BuyerObjectiveMonthlyPonderationModel)null, dc);
						list.AddChildNode(new BuyerObjectiveMonthlyPonderationModelValueNode(newEntity));
						// Registering the new model means a later contract in the same batch with
						// the same InternalUID updates this model instead of adding a second node.
						existingDict.Add(dc.InternalUID, newEntity);
					}
					else
					{
						// The existing model is mutated in place, so the node already in the tree
						// reflects the new values without being replaced.
						AlneDex.Mvc.Community.BiSupport.Models.BiSupportModelsAdapter.Transform(existingDict[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Same copy as the create overload, with one addition: VersionNumber is also copied into
		/// Value and OriginalValue.
		/// </summary>
		public static AlneDex.Mvc.Community.BiSupport.Models.BuyerObjectiveMonthlyPonderationModel Transform(AlneDex.Mvc.Community.BiSupport.Models.BuyerObjectiveMonthlyPonderationModel model, AlneDex.Services.Community.Contracts.BiSupport.BuyerObjectiveMonthlyPonderationUpdateDataContract dc)
		{
			if (dc != null)
			{
				if(model == null)
				{
					model = new AlneDex.Mvc.Community.BiSupport.Models.BuyerObjectiveMonthlyPonderationModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Year.Value = dc.Year;
				model.Year.OriginalValue = model.Year.Value;
				model.Month.Value = dc.Month;
				model.Month.OriginalValue = model.Month.Value;
				model.Ponderation.Value = dc.Ponderation;
				model.Ponderation.OriginalValue = model.Ponderation.Value;
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}

		/// <summary>
		/// Same merge as the create-contract list overload, with matching null, empty and duplicate
		/// behaviour, but each item goes through the update-contract overload, so VersionNumber is
		/// refreshed as well.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.BiSupport.BuyerObjectiveMonthlyPonderationUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var existingDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!existingDict.ContainsKey(dc.InternalUID))
					{
						// The null cast here selects the update-contract overload, because dc is
						// an update contract.
						var newEntity = AlneDex.Mvc.Community.BiSupport.Models.BiSupportModelsAdapter.Transform((AlneDex.Mvc.Community.BiSupport.Models.BuyerObjectiveMonthlyPonderationModel)null, dc);
						list.AddChildNode(new BuyerObjectiveMonthlyPonderationModelValueNode(newEntity));
						existingDict.Add(dc.InternalUID, newEntity);
					}
					else
					{
						AlneDex.Mvc.Community.BiSupport.Models.BiSupportModelsAdapter.Transform(existingDict[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Returns null when model is null or there is nothing to send. The result, and each of its
		/// three lists, is created only when a first entry needs it, so any list that has no
		/// entries stays null.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.BiSupport.CompanyUsualClientsListCUDListDataContract TransformToCUDList(AlneDex.Mvc.Community.BiSupport.Models.CompanyUsualClientsListModelValueNodeCollectionValueNode model)
		{
			AlneDex.Services.Community.Contracts.BiSupport.CompanyUsualClientsListCUDListDataContract list = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var child in model.Value)
					{
						// A child counts as existing only if its Id has a value greater than zero.
						// Example: children with Ids 5, none and 0 put 5 into ExistingEntities and
						// the other two into NewEntities.
						if (child.Value.Id.HasValue && (child.Value.Id.Value > 0))
						{
							if(list == null)
							{
								list = new AlneDex.Services.Community.Contracts.BiSupport.CompanyUsualClientsListCUDListDataContract();
							}

							if(list.ExistingEntities == null)
							{
								list.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.BiSupport.CompanyUsualClientsListUpdateDataContract>();
								// Items is assigned explicitly after the container is constructed,
								// before the first Add on it.
								list.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.BiSupport.CompanyUsualClientsListUpdateDataContract>();
							}

							list.ExistingEntities.Add(TransformToUpdate(child.Value));
						}
						else
						{
							if(list == null)
							{
								list = new AlneDex.Services.Community.Contracts.BiSupport.CompanyUsualClientsListCUDListDataContract();
							}

							if(list.NewEntities == null)
							{
								list.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.BiSupport.CompanyUsualClientsListCreateDataContract>();
								list.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.BiSupport.CompanyUsualClientsListCreateDataContract>();
							}

							list.NewEntities.Add(TransformToCreate(child.Value));
						}
					}
				}

				// Removals are handled outside the HasValue check, so a collection with no current
				// children can still send deletions.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (list == null)
					{
						list = new AlneDex.Services.Community.Contracts.BiSupport.CompanyUsualClientsListCUDListDataContract();
					}

					if (list.DeletedEntities == null)
					{
						list.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
						list.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}

					// Ids are copied in order with no de-duplication, and they are not checked
					// against the children sent for update.
					foreach(var removedId in model.RemovedIds)
					{
						list.DeletedEntities.Add(removedId);
					}
				}

			}

			return list;
		}

		/// <summary>
		/// Builds the tree by handing the contract, the current list and a new empty NodeBase to
		/// ModelsAdapterHelper.TransformLists. The two Func wrappers pick, by delegate type, the
		/// Transform overloads for CompanyUsualClientsListModel that take create and update
		/// contracts.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.BiSupport.Models.CompanyUsualClientsListModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.BiSupport.Models.CompanyUsualClientsListModelValueNode> list, AlneDex.Services.Community.Contracts.BiSupport.CompanyUsualClientsListCUDListDataContract dc)
		{
			return
				Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.BiSupport.CompanyUsualClientsListCUDListDataContract, AlneDex.Services.Community.Contracts.BiSupport.CompanyUsualClientsListCreateDataContract, AlneDex.Services.Community.Contracts.BiSupport.CompanyUsualClientsListUpdateDataContract, AlneDex.Mvc.Community.BiSupport.Models.CompanyUsualClientsListModelValueNode, AlneDex.Mvc.Community.BiSupport.Models.CompanyUsualClientsListModel>(
					dc,
					list,
					new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.BiSupport.Models.CompanyUsualClientsListModelValueNode>(),
					new Func<AlneDex.Mvc.Community.BiSupport.Models.CompanyUsualClientsListModel, AlneDex.Services.Community.Contracts.BiSupport.CompanyUsualClientsListCreateDataContract, AlneDex.Mvc.Community.BiSupport.Models.CompanyUsualClientsListModel>(AlneDex.Mvc.Community.BiSupport.Models.BiSupportModelsAdapter.Transform),
					new Func<AlneDex.Mvc.Community.BiSupport.Models.CompanyUsualClientsListModel, AlneDex.Services.Community.Contracts.BiSupport.CompanyUsualClientsListUpdateDataContract, AlneDex.Mvc.Community.BiSupport.Models.CompanyUsualClientsListModel>(AlneDex.Mvc.Community.BiSupport.Models.BiSupportModelsAdapter.Transform));
		}

		/// <summary>
		/// Same splitting as the company usual clients version, applied to resource definitions: an
		/// Id greater than zero goes to update, any other child goes to create, and RemovedIds go
		/// to deletion. The result is null when there is nothing to send.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.BiSupport.ResourceDefinitionCUDListDataContract TransformToCUDList(AlneDex.Mvc.Community.BiSupport.Models.ResourceDefinitionModelValueNodeCollectionValueNode model)
		{
			AlneDex.Services.Community.Contracts.BiSupport.ResourceDefinitionCUDListDataContract list = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var child in model.Value)
					{
						// Children with a missing, zero or negative Id fall through to
						// TransformToCreate.
						if (child.Value.Id.HasValue && (child.Value.Id.Value > 0))
						{
							if(list == null)
							{
								list = new AlneDex.Services.Community.Contracts.BiSupport.ResourceDefinitionCUDListDataContract();
							}

							if(list.ExistingEntities == null)
							{
								list.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.BiSupport.ResourceDefinitionUpdateDataContract>();
								list.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.BiSupport.ResourceDefinitionUpdateDataContract>();
							}

							list.ExistingEntities.Add(TransformToUpdate(child.Value));
						}
						else
						{
							if(list == null)
							{
								list = new AlneDex.Services.Community.Contracts.BiSupport.ResourceDefinitionCUDListDataContract();
							}

							if(list.NewEntities == null)
							{
								list.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.BiSupport.ResourceDefinitionCreateDataContract>();
								list.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.BiSupport.ResourceDefinitionCreateDataContract>();
							}

							list.NewEntities.Add(TransformToCreate(child.Value));
						}
					}
				}

				// As above, deletions are collected even when model.HasValue is false.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (list == null)
					{
						list = new AlneDex.Services.Community.Contracts.BiSupport.ResourceDefinitionCUDListDataContract();
					}

					if (list.DeletedEntities == null)
					{
						list.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
						list.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}

					foreach(var removedId in model.RemovedIds)
					{
						list.DeletedEntities.Add(removedId);
					}
				}

			}

			return list;
		}
	}
}
