/*
 * Turns an edited list model into one service contract that groups create, update and delete work,
 * and turns a service result back into a tree of model nodes, for three entity kinds: skin
 * contacts, terms of use and application clusters. Each kind has a TransformToCUDList overload
 * that sorts the list by Id and passes the removed Ids through. Each kind also has a Transform
 * overload that hands the contract and the existing node list to
 * ModelsAdapterHelper.TransformLists. The three pairs repeat one pattern, so a change to one
 * usually has to be made in all three.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;


namespace AlneDex.Mvc.Community.Administration.Models
{
public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Sorts each item by its Id: a null or non-positive Id goes to NewEntities through
        /// TransformToCreate, and a positive Id goes to ExistingEntities through TransformToUpdate.
        /// RemovedIds are copied into DeletedEntities. For example, items with Ids null, 0 and 7
        /// plus RemovedIds {3} give two creates, one update and one delete.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Administration.SkinContactsCUDListDataContract TransformToCUDList(SkinContactsModelValueNodeCollectionValueNode model)  
        {
            // Stays null until there is something to send, so a null model, or one with no items
            // and no removed Ids, makes the method return null rather than an empty contract.
            AlneDex.Services.Community.Contracts.Administration.SkinContactsCUDListDataContract listDC = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
						// Reads item.Value.Id directly, so each item in the collection must have a
						// non-null Value. An Id of 0 or less counts as new, the same as a missing
						// Id.
						if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
						{
							if (listDC == null) listDC = new AlneDex.Services.Community.Contracts.Administration.SkinContactsCUDListDataContract();
							// The wrapper and its Items list are created together the first time
							// they are needed, so a wrapper never leaves this method with Items
							// still null. A bucket that no item reaches stays null.
							if (listDC.NewEntities == null)
							{
								listDC.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinContactsCreateDataContract>();
	                            listDC.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.SkinContactsCreateDataContract>();
							}
							listDC.NewEntities.Add(TransformToCreate(item.Value));
						}
						else
						{
							if (listDC == null) listDC = new AlneDex.Services.Community.Contracts.Administration.SkinContactsCUDListDataContract();
							if (listDC.ExistingEntities == null)
							{
								listDC.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinContactsUpdateDataContract>();
	                            listDC.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.SkinContactsUpdateDataContract>();
							}
							listDC.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
					}
				}
				// Deletions are handled apart from HasValue, so a model whose items were all
				// removed still yields a contract that carries only DeletedEntities.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (listDC == null) listDC = new AlneDex.Services.Community.Contracts.Administration.SkinContactsCUDListDataContract();
					if (listDC.DeletedEntities == null)
					{
						listDC.DeletedEntities = new CustomListDataContract<long>();
	                    listDC.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}
					// Ids are copied one by one in the order given, with no check for duplicates
					// or for values of zero or less.
					foreach (var item in model.RemovedIds)
					{
						listDC.DeletedEntities.Add(item);
					}
				}
			}

			// Callers must allow for null here as well as for a contract in which any of the three
			// buckets may be null.
			return listDC;
        }

        /// <summary>
        /// Passes the result contract, the current node list and a new empty NodeBase to
        /// TransformLists, along with two Transform method groups. The compiler binds these to the
        /// overloads that fit the delegate types TransformLists expects, so changing those overload
        /// signatures can change which one is picked.
        /// </summary>
        public static NodeBase<SkinContactsModelValueNode> Transform(NodeBase<SkinContactsModelValueNode> list, AlneDex.Services.Community.Contracts.Administration.SkinContactsCUDListDataContract dc)
        {
            // The generic arguments must stay in this order: the CUD list contract, the create
            // contract, the update contract, the node type and the model type. A mismatch only
            // shows up as a compile error at this call.
            return ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Administration.SkinContactsCUDListDataContract, AlneDex.Services.Community.Contracts.Administration.SkinContactsCreateDataContract, AlneDex.Services.Community.Contracts.Administration.SkinContactsUpdateDataContract, SkinContactsModelValueNode, SkinContactsModel>(
                dc,
                list, new NodeBase<SkinContactsModelValueNode>(),
                Transform,
                Transform
            );
        }

        /// <summary>
        /// Follows the same rules as the skin contacts overload: a null or non-positive Id becomes
        /// a create, a positive Id becomes an update, and RemovedIds become deletes. It returns
        /// null when there is nothing to send.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Administration.TermsOfUseCUDListDataContract TransformToCUDList(TermsOfUseModelValueNodeCollectionValueNode model)  
        {
            AlneDex.Services.Community.Contracts.Administration.TermsOfUseCUDListDataContract listDC = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
						// A terms of use item with Id 0 counts as new and is sent as a create
						// contract, not as an update.
						if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
						{
							if (listDC == null) listDC = new AlneDex.Services.Community.Contracts.Administration.TermsOfUseCUDListDataContract();
							if (listDC.NewEntities == null)
							{
								listDC.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.TermsOfUseCreateDataContract>();
	                            listDC.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.TermsOfUseCreateDataContract>();
							}
							listDC.NewEntities.Add(TransformToCreate(item.Value));
						}
						else
						{
							if (listDC == null) listDC = new AlneDex.Services.Community.Contracts.Administration.TermsOfUseCUDListDataContract();
							if (listDC.ExistingEntities == null)
							{
								listDC.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.TermsOfUseUpdateDataContract>();
	                            listDC.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.TermsOfUseUpdateDataContract>();
							}
							listDC.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
					}
				}
				// Removed Ids are added after the create and update buckets are filled, and they
				// can be the only content of the returned contract.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (listDC == null) listDC = new AlneDex.Services.Community.Contracts.Administration.TermsOfUseCUDListDataContract();
					if (listDC.DeletedEntities == null)
					{
						listDC.DeletedEntities = new CustomListDataContract<long>();
	                    listDC.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}
					foreach (var item in model.RemovedIds)
					{
						listDC.DeletedEntities.Add(item);
					}
				}
			}

			// Returns null, not an empty contract, when the model is null or carries nothing.
			return listDC;
        }

        /// <summary>
        /// Builds the terms of use node tree in the same way: the contract, the existing list and a
        /// fresh empty target go to TransformLists, together with the matching Transform overloads.
        /// </summary>
        public static NodeBase<TermsOfUseModelValueNode> Transform(NodeBase<TermsOfUseModelValueNode> list, AlneDex.Services.Community.Contracts.Administration.TermsOfUseCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Administration.TermsOfUseCUDListDataContract, AlneDex.Services.Community.Contracts.Administration.TermsOfUseCreateDataContract, AlneDex.Services.Community.Contracts.Administration.TermsOfUseUpdateDataContract, TermsOfUseModelValueNode, TermsOfUseModel>(
                dc,
                list, new NodeBase<TermsOfUseModelValueNode>(),
                Transform,
                Transform
            );
        }

        /// <summary>
        /// The application cluster version of the sorting: items with no Id or an Id of zero or
        /// less become creates, the rest become updates, and removed Ids become deletes.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Administration.ApplicationClusterCUDListDataContract TransformToCUDList(ApplicationClusterModelValueNodeCollectionValueNode model)  
        {
            AlneDex.Services.Community.Contracts.Administration.ApplicationClusterCUDListDataContract listDC = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
						// The same Id test as the other two kinds. An item with Id 5 goes to
						// ExistingEntities, and one with Id -1 goes to NewEntities.
						if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
						{
							if (listDC == null) listDC = new AlneDex.Services.Community.Contracts.Administration.ApplicationClusterCUDListDataContract();
							if (listDC.NewEntities == null)
							{
								listDC.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.ApplicationClusterCreateDataContract>();
	                            listDC.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.ApplicationClusterCreateDataContract>();
							}
							listDC.NewEntities.Add(TransformToCreate(item.Value));
						}
						else
						{
							if (listDC == null) listDC = new AlneDex.Services.Community.Contracts.Administration.ApplicationClusterCUDListDataContract();
							if (listDC.ExistingEntities == null)
							{
								listDC.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.ApplicationClusterUpdateDataContract>();
	                            listDC.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.ApplicationClusterUpdateDataContract>();
							}
							listDC.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
					}
				}
				// The check for a non-empty list means an empty RemovedIds list leaves
				// DeletedEntities null instead of creating an empty bucket.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (listDC == null) listDC = new AlneDex.Services.Community.Contracts.Administration.ApplicationClusterCUDListDataContract();
					if (listDC.DeletedEntities == null)
					{
						listDC.DeletedEntities = new CustomListDataContract<long>();
	                    listDC.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}
					foreach (var item in model.RemovedIds)
					{
						listDC.DeletedEntities.Add(item);
					}
				}
			}

			return listDC;
        }

        /// <summary>
        /// Rebuilds application cluster nodes from a result contract by delegating to
        /// TransformLists with a new empty NodeBase as the target.
        /// </summary>
        public static NodeBase<ApplicationClusterModelValueNode> Transform(NodeBase<ApplicationClusterModelValueNode> list, AlneDex.Services.Community.Contracts.Administration.ApplicationClusterCUDListDataContract dc)
        {
            // The last two arguments are method groups, so the Transform overloads for cluster
            // contracts must exist with signatures that fit the delegate types TransformLists
            // declares.
            return ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Administration.ApplicationClusterCUDListDataContract, AlneDex.Services.Community.Contracts.Administration.ApplicationClusterCreateDataContract, AlneDex.Services.Community.Contracts.Administration.ApplicationClusterUpdateDataContract, ApplicationClusterModelValueNode, ApplicationClusterModel>(
                dc,
                list, new NodeBase<ApplicationClusterModelValueNode>(),
                Transform,
                Transform
            );
        }
    }
}
