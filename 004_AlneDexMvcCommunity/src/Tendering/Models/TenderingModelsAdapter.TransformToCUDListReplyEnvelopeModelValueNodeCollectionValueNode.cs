/*
 * Converts tendering view models between their tree-node form and the service data contracts, in
 * both directions. The TransformToCUDList overloads split a collection node's values into create
 * or update contracts by their Id, and copy its removed ids into a delete list. They build the
 * result lazily, so a null return means there is nothing to send. The two-argument Transform
 * overloads for node lists pass the work to ModelsAdapterHelper.TransformLists. The
 * serial-number-term overloads test the runtime type against static, date and numeric terms and
 * call the matching per-type Transform; any other type is dropped.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// Transforms model to CUD list
		/// </summary>
		/// <param name="model">Model include List of values</param>
		/// <returns>CUD list</returns>
		public static Services.Community.Contracts.Tendering.ReplyEnvelopeCUDListDataContract TransformToCUDList(ReplyEnvelopeModelValueNodeCollectionValueNode model)
		{
			// Stays null until the first create, update or delete item appears, so callers get
			// null, not an empty contract, when the model is null or holds no values and no
			// removed ids.
			Services.Community.Contracts.Tendering.ReplyEnvelopeCUDListDataContract list = null;
			if(model != null)
			{
				// A model without a value still reaches the removed-ids step below, so a
				// submission that only deletes items still produces a contract.
				if(model.HasValue)
				{
					// Each node is sorted by its Id: a missing Id or one of zero or less counts as
					// new. For example, Id null, 0 or -3 goes to NewEntities, and Id 42 goes to
					// ExistingEntities; node.Value must not be null or reading Id throws.
					foreach (ReplyEnvelopeModelValueNode node in model.Value)
					{
						// Create
						if(node.Value.Id.HasValue == false || node.Value.Id.Value <= 0)
						{
							if(list == null)
							{
								// The outer contract is allocated in whichever branch runs first,
								// so the create branch and the update branch each carry the same
								// null check.
								list = new Services.Community.Contracts.Tendering.ReplyEnvelopeCUDListDataContract();
							}
							if(list.NewEntities == null)
							{
								// The wrapper and its Items collection are created together on the
								// first new node and reused for every later one, so NewEntities
								// stays null when every node already has a positive Id.
								list.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.ReplyEnvelopeCreateDataContract>();
								list.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Tendering.ReplyEnvelopeCreateDataContract>();
							}
							// C# overload resolution picks the TransformToCreate overload by the
							// static type of node.Value, here the reply envelope model.
							list.NewEntities.Add(TransformToCreate(node.Value));
						}
						// Update
						else
						{
							if(list == null)
							{
								list = new Services.Community.Contracts.Tendering.ReplyEnvelopeCUDListDataContract();
							}
							if(list.ExistingEntities == null)
							{
								// Created only on the first node with a positive Id; if there are
								// none, ExistingEntities stays null rather than empty.
								list.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.ReplyEnvelopeUpdateDataContract>();
								list.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Tendering.ReplyEnvelopeUpdateDataContract>();
							}
							// TransformToUpdate gets the whole model, Id included, so the service
							// can match it to the stored entity.
							list.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				// Removed ids are read whatever the value of HasValue, and an empty collection
				// leaves DeletedEntities null.
				if (model.RemovedIds != null && model.RemovedIds.Count>0)
				{
					if(list == null)
					{
						list = new Services.Community.Contracts.Tendering.ReplyEnvelopeCUDListDataContract();
					}
					if(list.DeletedEntities == null)
					{
						list.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
						list.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}
					// Ids are copied in their given order with no check for duplicates and none
					// against the ids in the create or update lists, so the same id can appear
					// both as updated and as deleted.
					foreach (long i in model.RemovedIds)
					{
						list.DeletedEntities.Add(i);
					}
				}
			}
			// The result may hold any mix of the three lists, and each one absent is null.
			return list;
		}
		/// <summary>
		/// Transforms to model
		/// </summary>
		/// <param name="list">List to transformed</param>
		/// <param name="dc">CUD list</param>
		/// <returns>Transformed list</returns>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReplyEnvelopeModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReplyEnvelopeModelValueNode> list, Services.Community.Contracts.Tendering.ReplyEnvelopeCUDListDataContract dc)
		{
			// Passes the data contract, the existing node list and a fresh empty node to the
			// helper. C# resolves the two Transform method groups against the helper's delegate
			// parameter types, picking the reply envelope create and update overloads. How the
			// existing list and the empty node are used is up to the helper.
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<Services.Community.Contracts.Tendering.ReplyEnvelopeCUDListDataContract, Services.Community.Contracts.Tendering.ReplyEnvelopeCreateDataContract, Services.Community.Contracts.Tendering.ReplyEnvelopeUpdateDataContract, ReplyEnvelopeModelValueNode, ReplyEnvelopeModel>(dc
													, list
													, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReplyEnvelopeModelValueNode>()
													, Transform
													, Transform);
		}
		
		/// <summary>
		/// Transforms model to CUD list
		/// </summary>
		/// <param name="model">Model include List of values</param>
		/// <returns>CUD list</returns>
		public static Services.Community.Contracts.Tendering.DocumentGroupPlaceCUDListDataContract TransformToCUDList(DocumentGroupPlaceModelValueNodeCollectionValueNode model)
		{
			// Same lazy create, update and delete split as the reply envelope version, applied to
			// document group place models.
			Services.Community.Contracts.Tendering.DocumentGroupPlaceCUDListDataContract list = null;
			if(model != null)
			{
				if(model.HasValue)
				{
					foreach (DocumentGroupPlaceModelValueNode node in model.Value)
					{
						// Create
						if(node.Value.Id.HasValue == false || node.Value.Id.Value <= 0)
						{
							if(list == null)
							{
								list = new Services.Community.Contracts.Tendering.DocumentGroupPlaceCUDListDataContract();
							}
							if(list.NewEntities == null)
							{
								list.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.DocumentGroupPlaceCreateDataContract>();
								list.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Tendering.DocumentGroupPlaceCreateDataContract>();
							}
							list.NewEntities.Add(TransformToCreate(node.Value));
						}
						// Update
						else
						{
							if(list == null)
							{
								list = new Services.Community.Contracts.Tendering.DocumentGroupPlaceCUDListDataContract();
							}
							if(list.ExistingEntities == null)
							{
								list.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.DocumentGroupPlaceUpdateDataContract>();
								list.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Tendering.DocumentGroupPlaceUpdateDataContract>();
							}
							list.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				// Deletes are gathered even when HasValue is false, so a form that only removed
				// places still yields a contract.
				if (model.RemovedIds != null && model.RemovedIds.Count>0)
				{
					if(list == null)
					{
						list = new Services.Community.Contracts.Tendering.DocumentGroupPlaceCUDListDataContract();
					}
					if(list.DeletedEntities == null)
					{
						list.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
						list.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}
					foreach (long i in model.RemovedIds)
					{
						list.DeletedEntities.Add(i);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Transforms to model
		/// </summary>
		/// <param name="list">List to transformed</param>
		/// <param name="dc">CUD list</param>
		/// <returns>Transformed list</returns>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentGroupPlaceModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentGroupPlaceModelValueNode> list, Services.Community.Contracts.Tendering.DocumentGroupPlaceCUDListDataContract dc)
		{
			// Same delegation as the reply envelope overload. Here the method groups resolve to
			// the document group place create and update converters.
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<Services.Community.Contracts.Tendering.DocumentGroupPlaceCUDListDataContract, Services.Community.Contracts.Tendering.DocumentGroupPlaceCreateDataContract, Services.Community.Contracts.Tendering.DocumentGroupPlaceUpdateDataContract, DocumentGroupPlaceModelValueNode, DocumentGroupPlaceModel>(dc
													, list
													, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentGroupPlaceModelValueNode>()
													, Transform
													, Transform);
		}
		
		/// <summary>
		/// Adapts data contract of <see cref="ISerialNumberTermsBaseDataContract"/> to model of <see cref="ISerialNumberTermsBaseModel"/>
		/// </summary>
		/// <param name="model">Model to be adapted</param>
		/// <param name="dc">Data contract to be adapted</param>
		/// <returns>Model adapted from data contract</returns>
		public static ISerialNumberTermsBaseModel Transform(ISerialNumberTermsBaseModel model, Services.Community.Contracts.Tendering.ISerialNumberTermsBaseDataContract dc)
		{
			// The tests run in order and the first match wins. The model is cast to the type the
			// contract implies, so a non-null model of a different concrete type throws
			// InvalidCastException, while a null model casts to null. A contract of none of the
			// three types returns the model unchanged.
			if(dc is Services.Community.Contracts.Tendering.StaticTermDataContract)
			{
				model = Transform((StaticTermModel)model, (Services.Community.Contracts.Tendering.StaticTermDataContract)dc);
			}
			else if(dc is Services.Community.Contracts.Tendering.DateTermDataContract)
			{
				model = Transform((DateTermModel)model, (Services.Community.Contracts.Tendering.DateTermDataContract)dc);
			}
			else if(dc is Services.Community.Contracts.Tendering.NumericTermDataContract)
			{
				model = Transform((NumericTermModel)model, (Services.Community.Contracts.Tendering.NumericTermDataContract)dc);
			}

			return model;
		}

		/// <summary>
		/// Adapts model of <see cref="ISerialNumberTermsBaseModel"/> to data contract <see cref="ISerialNumberTermsBaseDataContract"/>
		/// </summary>
		/// <param name="model">Model to be adapted</param>
		/// <returns>Data Contract adapted from model</returns>
		public static Services.Community.Contracts.Tendering.ISerialNumberTermsBaseDataContract Transform(ISerialNumberTermsBaseModel model)
		{
			// Returns null when the model is null or is none of the three term types, so callers
			// must check the result.
			Services.Community.Contracts.Tendering.ISerialNumberTermsBaseDataContract dc = null;

			// The "is" tests are false for null, so a null model falls through every branch.
			if(model is StaticTermModel)
			{
				dc = Transform((StaticTermModel)model);
			}
			else if(model is DateTermModel)
			{
				dc = Transform((DateTermModel)model);
			}
			else if(model is NumericTermModel)
			{
				dc = Transform((NumericTermModel)model);
			}

			return dc;
		}

		/// <summary>
		/// Adapts model list of <see cref="ISerialNumberTermsBaseModel"/> to data contract list of <see cref="ISerialNumberTermsBaseDataContract"/>
		/// </summary>
		/// <param name="models">Model list to be adapted</param>
		/// <returns>Data contract list adapted from model list</returns>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.ISerialNumberTermsBaseDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ISerialNumberTermsBaseModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.ISerialNumberTermsBaseDataContract> adaptedModels = null;

			// A null node or one with no children yields null, not an empty list.
			if(models != null && models.ChildNodesCount > 0)
			{
				adaptedModels = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.ISerialNumberTermsBaseDataContract>();
				// Items is created here because the loop below adds to Items directly.
				adaptedModels.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Tendering.ISerialNumberTermsBaseDataContract>();

				// Repeats the type dispatch for each child instead of calling the single-model
				// Transform. A child of any other term type is skipped without error, so the
				// output can hold fewer items than the node has children.
				foreach(ISerialNumberTermsBaseModelValueNode contract in models)
				{
					if(contract.Value is StaticTermModel)
					{
						adaptedModels.Items.Add(Transform((StaticTermModel)contract.Value));
					}
					else if(contract.Value is DateTermModel)
					{
						adaptedModels.Items.Add(Transform((DateTermModel)contract.Value));
					}
					else if(contract.Value is NumericTermModel)
					{
						adaptedModels.Items.Add(Transform((NumericTermModel)contract.Value));
					}
				}
			}

			return adaptedModels;
		}

		/// <summary>
		/// Adapts data contract list of <see cref="ISerialNumberTermsBaseDataContract"/> to model list of <see cref="ISerialNumberTermsBaseModel"/>
		/// </summary>
		/// <param name="list">Model list which to update from data contract</param>
		/// <param name="dcs">Data Contract list to be adapted</param>
		/// <returns>Model list adapted from data contract list</returns>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ISerialNumberTermsBaseModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ISerialNumberTermsBaseModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.ISerialNumberTermsBaseDataContract> dcs)
		{
			// A null or empty contract list returns the given node untouched, which may itself be
			// null.
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ISerialNumberTermsBaseModelValueNode>();
				}

				// Copies the contract's HasMoreEntities flag to HasMoreChildNodes, so the node
				// reports whether the service has more items than these.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Each contract gets a freshly built model wrapped in a new node, appended after
				// any children the node already has. Calling this twice with the same contracts
				// adds the items twice. Contracts of any other type are skipped.
				foreach(Services.Community.Contracts.Tendering.ISerialNumberTermsBaseDataContract dc in dcs.Items)
				{
					if(dc is Services.Community.Contracts.Tendering.StaticTermDataContract)
					{
						list.AddChildNode(new ISerialNumberTermsBaseModelValueNode(Transform(new StaticTermModel(), (Services.Community.Contracts.Tendering.StaticTermDataContract)dc)));
					}
					else if(dc is Services.Community.Contracts.Tendering.DateTermDataContract)
					{
						list.AddChildNode(new ISerialNumberTermsBaseModelValueNode(Transform(new DateTermModel(), (Services.Community.Contracts.Tendering.DateTermDataContract)dc)));
					}
					else if(dc is Services.Community.Contracts.Tendering.NumericTermDataContract)
					{
						list.AddChildNode(new ISerialNumberTermsBaseModelValueNode(Transform(new NumericTermModel(), (Services.Community.Contracts.Tendering.NumericTermDataContract)dc)));
					}
				}
			}

			return list;
		}
		
		/// <summary>
		/// Transforms model to CUD list
		/// </summary>
		/// <param name="model">Model include List of values</param>
		/// <returns>CUD list</returns>
		public static Services.Community.Contracts.Tendering.ContractDetailCUDListDataContract TransformToCUDList(ContractDetailModelValueNodeCollectionValueNode model)
		{
			// Same lazy create, update and delete split, applied to contract detail models.
			Services.Community.Contracts.Tendering.ContractDetailCUDListDataContract list = null;
			if(model != null)
			{
				if(model.HasValue)
				{
					foreach (ContractDetailModelValueNode node in model.Value)
					{
						// Create
						if(node.Value.Id.HasValue == false || node.Value.Id.Value <= 0)
						{
							if(list == null)
							{
								list = new Services.Community.Contracts.Tendering.ContractDetailCUDListDataContract();
							}
							if(list.NewEntities == null)
							{
								list.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.ContractDetailCreateDataContract>();
								list.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Tendering.ContractDetailCreateDataContract>();
							}
							list.NewEntities.Add(TransformToCreate(node.Value));
						}
						// Update
						else
						{
							if(list == null)
							{
								list = new Services.Community.Contracts.Tendering.ContractDetailCUDListDataContract();
							}
							if(list.ExistingEntities == null)
							{
								list.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.ContractDetailUpdateDataContract>();
								list.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Tendering.ContractDetailUpdateDataContract>();
							}
							list.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				// Deletes are collected even when there are no values, and a removed-ids
				// collection with zero items leaves DeletedEntities null.
				if (model.RemovedIds != null && model.RemovedIds.Count>0)
				{
					if(list == null)
					{
						list = new Services.Community.Contracts.Tendering.ContractDetailCUDListDataContract();
					}
					if(list.DeletedEntities == null)
					{
						list.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
						list.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}
					foreach (long i in model.RemovedIds)
					{
						list.DeletedEntities.Add(i);
					}
				}
			}
			// Returns null when there is nothing to create, update or delete.
			return list;
		}
	}
}
