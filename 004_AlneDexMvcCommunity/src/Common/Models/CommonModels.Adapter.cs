/*
 * Converts editable tree-model collections of cipher key pairs, file base configurations and
 * disabilities into create/update/delete list contracts for the service layer, and converts such
 * contracts back into model node lists. Each TransformToCUDList walks the model's nodes, sorts
 * them into new or existing entries by their Id, and copies the model's removed Ids into a delete
 * list. The per-item work is done by the TransformToCreate and TransformToUpdate overloads of this
 * partial class. Each Transform overload hands the contract and the current node list to
 * ModelsAdapterHelper.TransformLists, along with delegates back into this class's per-item
 * Transform overloads.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
		/// <summary>
		/// Returns null when the model is null, or when it has no value and no removed Ids, so
		/// callers must allow for a null contract. Example: nodes with Ids null, 0 and 7 plus
		/// RemovedIds {3} give two NewEntities, one ExistingEntities entry and DeletedEntities [3].
		/// </summary>
		public static CipherKeyPairCUDListDataContract TransformToCUDList(CipherKeyPairModelValueNodeCollectionValueNode model)
        {
            // The contract is created lazily by whichever branch first has something to add, which
            // keeps the null result for input with nothing to send.
            CipherKeyPairCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (CipherKeyPairModelValueNode node in model.Value)
                    {
                        // A missing Id or any Id of zero or below marks an entry not yet saved, so
                        // it becomes a create contract; only positive Ids are sent as updates.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new CipherKeyPairCUDListDataContract();

                            // Each section's wrapper and its Items store are created on first use,
                            // so a section with no entries stays null in the returned contract.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<CipherKeyPairCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CipherKeyPairCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new CipherKeyPairCUDListDataContract();

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<CipherKeyPairUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CipherKeyPairUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
            
                // Removed Ids are read even when HasValue is false, so a model whose nodes were
                // all deleted still yields a contract holding only deletions.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new CipherKeyPairCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are copied in the order RemovedIds yields them, with no check for
                    // duplicates or for Ids that also appear among the existing entries.
                    foreach (long id in model.RemovedIds)
                        dc.DeletedEntities.Add(id);
                }
            }

			// Null here means no create, update or delete work was found.
			return dc;
        }

		/// <summary>
		/// The list is not changed here. The helper receives the contract, the current list and a
		/// new empty NodeBase, and its result is returned as-is.
		/// </summary>
		public static NodeBase<CipherKeyPairModelValueNode> Transform(NodeBase<CipherKeyPairModelValueNode> list, CipherKeyPairCUDListDataContract dc)
		{
            // Both lambdas call the per-item Transform overloads of this class, and C# picks which
            // one from the delegate parameter types that TransformLists declares for create and
            // update contracts.
            var results = ModelsAdapterHelper.TransformLists<CipherKeyPairCUDListDataContract, CipherKeyPairCreateDataContract, CipherKeyPairUpdateDataContract, CipherKeyPairModelValueNode, CipherKeyPairModel>
           (
               dc
               ,list
               ,new NodeBase<CipherKeyPairModelValueNode>()
               ,(m, d) => { return Transform(m, d); }
               ,(m, d) => { return Transform(m, d); }
           );

            return results;
		}
        /// <summary>
        /// Same split as the cipher key pair version: null or zero-or-below Ids become creates,
        /// positive Ids become updates, and RemovedIds become deletes. If nothing qualifies, the
        /// result is null.
        /// </summary>
        public static FileBaseConfigurationsCUDListDataContract TransformToCUDList(FileBaseConfigurationsModelValueNodeCollectionValueNode model)
        {
            FileBaseConfigurationsCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (FileBaseConfigurationsModelValueNode node in model.Value)
                    {
                        // The Id test reads node.Value directly, so each node in the collection is
                        // expected to carry a value.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new FileBaseConfigurationsCUDListDataContract();

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<FileBaseConfigurationsCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FileBaseConfigurationsCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new FileBaseConfigurationsCUDListDataContract();

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<FileBaseConfigurationsUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FileBaseConfigurationsUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
            
                // As with the other entity types, this runs whether or not the model has a value.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new FileBaseConfigurationsCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (long id in model.RemovedIds)
                        dc.DeletedEntities.Add(id);
                }
            }

            // Sections that received no entries are null rather than empty lists.
            return dc;
        }

        /// <summary>
        /// Passes the file base configuration contract and list through the shared helper, with
        /// per-item conversion delegated to the matching Transform overloads.
        /// </summary>
        public static NodeBase<FileBaseConfigurationsModelValueNode> Transform(NodeBase<FileBaseConfigurationsModelValueNode> list, FileBaseConfigurationsCUDListDataContract dc)
        {
            var results = ModelsAdapterHelper.TransformLists<FileBaseConfigurationsCUDListDataContract, FileBaseConfigurationsCreateDataContract, FileBaseConfigurationsUpdateDataContract, FileBaseConfigurationsModelValueNode, FileBaseConfigurationsModel>
           (
               dc
               ,list
               ,new NodeBase<FileBaseConfigurationsModelValueNode>()
               ,(m, d) => { return Transform(m, d); }
               ,(m, d) => { return Transform(m, d); }
           );

            return results;
        }
        /// <summary>
        /// Builds the disability create/update/delete contract with the same rules as the other two
        /// overloads. For example, a model holding one node with Id 12 and nothing removed returns
        /// a contract whose only filled section is ExistingEntities.
        /// </summary>
        public static DisabilitiesCUDListDataContract TransformToCUDList(DisabilitiesModelValueNodeCollectionValueNode model)
        {
            DisabilitiesCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (DisabilitiesModelValueNode node in model.Value)
                    {
                        // An Id of zero counts as new here, as it does for the other entity types.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new DisabilitiesCUDListDataContract();

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<DisabilitiesCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DisabilitiesCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new DisabilitiesCUDListDataContract();

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<DisabilitiesUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DisabilitiesUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
            
                // Deleted disability Ids are passed as plain longs, without conversion through any
                // per-item transform.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new DisabilitiesCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (long id in model.RemovedIds)
                        dc.DeletedEntities.Add(id);
                }
            }

            // Returns null when there were no nodes to convert and no Ids to delete.
            return dc;
        }

        /// <summary>
        /// The type arguments bind the disability contract, its create and update item types, its
        /// node type and its model type, so the helper's delegates receive disability-specific
        /// values.
        /// </summary>
        public static NodeBase<DisabilitiesModelValueNode> Transform(NodeBase<DisabilitiesModelValueNode> list, DisabilitiesCUDListDataContract dc)
        {
            var results = ModelsAdapterHelper.TransformLists<DisabilitiesCUDListDataContract, DisabilitiesCreateDataContract, DisabilitiesUpdateDataContract, DisabilitiesModelValueNode, DisabilitiesModel>
           (
               dc
               ,list
               ,new NodeBase<DisabilitiesModelValueNode>()
               ,(m, d) => { return Transform(m, d); }
               ,(m, d) => { return Transform(m, d); }
           );

            return results;
        }

    }
}
