/*
 * Converts the editable list models of three support-data kinds into batch contracts that group
 * new, changed and removed records for the service layer. It also rebuilds each kind's tree-model
 * list from such a contract. For each kind there is one pair of static methods. TransformToCUDList
 * sorts rows by their Id and relies on this partial class's TransformToCreate and
 * TransformToUpdate. Transform passes the contract to ModelsAdapterHelper.TransformLists together
 * with this class's per-item Transform overloads. No state is kept between calls, so the methods
 * can be called in any order.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{
		#region CompanyBranchListModel
		/// <summary>
		/// Splits the posted rows into three buckets: rows to create, rows to update and ids to
		/// delete. A null model gives null. A model with no rows and no removed ids also gives
		/// null, because the contract is only built once something needs to go into it.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListCUDListDataContract TransformToCUDList(CompanyBranchListModelValueNodeCollectionValueNode model)
		{
			// Stays null until the first row or removed id arrives, so callers must treat a null
			// result as "nothing to save".
			AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListCUDListDataContract dataContract = null;
			if (model != null)
			{
				// When HasValue is false, the rows are skipped but the removed ids below are still
				// read. A list whose rows were all deleted still yields a contract with only
				// DeletedEntities set.
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
						// A row counts as new when its Id is missing or not positive, and as
						// existing only when its Id is above zero. Example: rows with Ids null, 0
						// and 7 give two create entries and one update entry, kept in input order.
						if (!item.Value.Id.HasValue || (item.Value.Id.HasValue && item.Value.Id.Value <= 0))
						{
							// The same lazy creation is repeated in all three branches because any
							// of them may be the first to need the contract.
							if (dataContract == null) { dataContract = new AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListCUDListDataContract(); }
							// Each bucket is created only on first use, so a bucket with no
							// entries stays null rather than empty. Both the wrapper and its Items
							// list are set up here before Add is called on the wrapper.
							if (dataContract.NewEntities == null)
							{
								dataContract.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListCreateDataContract>();
								dataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListCreateDataContract>();
							}
							dataContract.NewEntities.Add(TransformToCreate(item.Value));
						}
						else
						{
							// Reached only when the Id is above zero. TransformToUpdate therefore
							// always gets a row that already has a stored id.
							if (dataContract == null) { dataContract = new AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListCUDListDataContract(); }
							if (dataContract.ExistingEntities == null)
							{
								dataContract.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListUpdateDataContract>();
								dataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListUpdateDataContract>();
							}
							dataContract.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
					}
				}

				// Removed ids are handled separately from the rows, so a record that is both
				// removed and still present as a row ends up in two buckets.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dataContract == null) { dataContract = new AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListCUDListDataContract(); }
					if (dataContract.DeletedEntities == null)
					{
						dataContract.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>();
						dataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();
					}
					// Ids are copied exactly as given, with no deduplication or range check.
					// Removed ids {3, 3} give two delete entries.
					foreach (var removedId in model.RemovedIds)
					{
						dataContract.DeletedEntities.Add(removedId);
					}
				}
			}
			// Returns null or a contract in which only the non-empty buckets are set.
			return dataContract;
		}

		/// <summary>
		/// Rebuilds the branch tree list from a contract the service returned, all through the
		/// shared helper. This overload only fixes the five type arguments: the contract, the
		/// create and update contracts, the value node and the item model.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyBranchListModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyBranchListModelValueNode> list, AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListCUDListDataContract dc)
		{
			// Passes the contract, the current list and a freshly built empty node, plus two
			// Transform method groups. C# overload resolution binds each group to the item
			// overload that fits the helper's matching delegate parameter.
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListCUDListDataContract, AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListCreateDataContract, AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListUpdateDataContract, CompanyBranchListModelValueNode, CompanyBranchListModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyBranchListModelValueNode>(), Transform, Transform);
		}
		#endregion CompanyBranchListModel

		#region UnitOfMeasurementPackModel
		/// <summary>
		/// Uses the same partition rules as the branch list, applied to pack rows. Example: rows
		/// with Ids 5 and -1 plus removed id 9 give one update, one create and one delete.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementPackCUDListDataContract TransformToCUDList(UnitOfMeasurementPackModelValueNodeCollectionValueNode model)
		{
			AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementPackCUDListDataContract dataContract = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
						// A negative Id such as -1 counts as new, the same as a missing one, so
						// client-side temporary ids below zero are sent for creation.
						if (!item.Value.Id.HasValue || (item.Value.Id.HasValue && item.Value.Id.Value <= 0))
						{
							if (dataContract == null) { dataContract = new AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementPackCUDListDataContract(); }
							if (dataContract.NewEntities == null)
							{
								dataContract.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementPackCreateDataContract>();
								dataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementPackCreateDataContract>();
							}
							dataContract.NewEntities.Add(TransformToCreate(item.Value));
						}
						else
						{
							if (dataContract == null) { dataContract = new AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementPackCUDListDataContract(); }
							if (dataContract.ExistingEntities == null)
							{
								dataContract.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementPackUpdateDataContract>();
								dataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementPackUpdateDataContract>();
							}
							dataContract.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
					}
				}

				// RemovedIds is checked for null before Count. A model that never tracked removals
				// simply adds no delete bucket.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dataContract == null) { dataContract = new AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementPackCUDListDataContract(); }
					if (dataContract.DeletedEntities == null)
					{
						dataContract.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>();
						dataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();
					}
					foreach (var removedId in model.RemovedIds)
					{
						dataContract.DeletedEntities.Add(removedId);
					}
				}
			}
			return dataContract;
		}

		/// <summary>
		/// Turns a returned pack contract back into the pack tree list through the shared helper,
		/// with the pack model types as the type arguments.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UnitOfMeasurementPackModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UnitOfMeasurementPackModelValueNode> list, AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementPackCUDListDataContract dc)
		{
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementPackCUDListDataContract, AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementPackCreateDataContract, AlneDex.Services.Community.Contracts.SupportData.UnitOfMeasurementPackUpdateDataContract, UnitOfMeasurementPackModelValueNode, UnitOfMeasurementPackModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UnitOfMeasurementPackModelValueNode>(), Transform, Transform);
		}
		#endregion UnitOfMeasurementPackModel

		#region TypeOfContractToSubProcedureTypeModel
		/// <summary>
		/// Applies the same create, update and delete split to type-of-contract links. A model with
		/// HasValue false and an empty RemovedIds gives null.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeCUDListDataContract TransformToCUDList(TypeOfContractToSubProcedureTypeModelValueNodeCollectionValueNode model)
		{
			AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeCUDListDataContract dataContract = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
						// The Id test is identical in all three kinds, so changing what counts as
						// new means editing each copy.
						if (!item.Value.Id.HasValue || (item.Value.Id.HasValue && item.Value.Id.Value <= 0))
						{
							if (dataContract == null) { dataContract = new AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeCUDListDataContract(); }
							if (dataContract.NewEntities == null)
							{
								dataContract.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeCreateDataContract>();
								dataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeCreateDataContract>();
							}
							dataContract.NewEntities.Add(TransformToCreate(item.Value));
						}
						else
						{
							if (dataContract == null) { dataContract = new AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeCUDListDataContract(); }
							if (dataContract.ExistingEntities == null)
							{
								dataContract.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeUpdateDataContract>();
								dataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeUpdateDataContract>();
							}
							dataContract.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
					}
				}

				// Only ids listed in RemovedIds are deleted. Rows left out of Value are not
				// deleted implicitly.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dataContract == null) { dataContract = new AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeCUDListDataContract(); }
					if (dataContract.DeletedEntities == null)
					{
						dataContract.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>();
						dataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();
					}
					foreach (var removedId in model.RemovedIds)
					{
						dataContract.DeletedEntities.Add(removedId);
					}
				}
			}
			return dataContract;
		}

		/// <summary>
		/// Rebuilds the type-of-contract link list through the shared helper, with the link model
		/// and its value node as the type arguments.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TypeOfContractToSubProcedureTypeModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TypeOfContractToSubProcedureTypeModelValueNode> list, AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeCUDListDataContract dc)
		{
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeCUDListDataContract, AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeCreateDataContract, AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeUpdateDataContract, TypeOfContractToSubProcedureTypeModelValueNode, TypeOfContractToSubProcedureTypeModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TypeOfContractToSubProcedureTypeModelValueNode>(), Transform, Transform);
		}
		#endregion TypeOfContractToSubProcedureTypeModel
	}
}
