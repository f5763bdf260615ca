/*
 * Converts editable collection view models for three entity kinds into create/update/delete list
 * data contracts, and maps such contracts back into tree nodes. It also converts between the
 * timestamp balance object interfaces and their concrete model and contract types. Each
 * TransformToCUDList walks the collection's items: items with a positive Id go to ExistingEntities
 * through TransformToUpdate, all others go to NewEntities through TransformToCreate, and
 * RemovedIds are then copied into DeletedEntities. The result and each of its three lists are
 * created only when first needed, so a list that receives nothing stays null. The reverse
 * Transform overloads hand their work to ModelsAdapterHelper.TransformLists, and the interface
 * overloads pick a concrete Transform by runtime type.
 */
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.MvcLib.Helpers;


namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public static partial class TsaproxyModelsAdapter
    {
         /// <summary>
         /// Splits an edited procedure reply collection into new, existing and deleted entries. The
         /// result is null when the model is null, or when it has no items and no removed ids;
         /// otherwise only the lists that received entries are non-null.
         /// </summary>
         public static ProcedureReplyTimestampBalanceObjectCUDListDataContract TransformToCUDList(ProcedureReplyTimestampBalanceObjectModelValueNodeCollectionValueNode model)
        {
            // Kept null until the first entry of any kind appears, so callers can treat a null
            // contract as "nothing changed".
            ProcedureReplyTimestampBalanceObjectCUDListDataContract result = null;

            if (model != null)
            {
                // Items are read only when HasValue is set, but removed ids below are still
                // collected either way.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Only a present, strictly positive Id marks a stored entity. For example,
                        // Id 7 becomes an update, while a null Id, 0 or -3 each become a create.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            // The same lazy creation is repeated in each branch because either
                            // kind of entry may be the first one seen.
                            if (result == null)
                                result = new ProcedureReplyTimestampBalanceObjectCUDListDataContract();

                            // Items is assigned right after its wrapper is created and before any
                            // Add, so the wrapper is never used without a backing list.
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProcedureReplyTimestampBalanceObjectUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ProcedureReplyTimestampBalanceObjectUpdateDataContract>();
                            }

                            // Entries are added in the order the collection enumerates them, so
                            // the update list keeps the on-screen order.
                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new ProcedureReplyTimestampBalanceObjectCUDListDataContract();

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProcedureReplyTimestampBalanceObjectCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ProcedureReplyTimestampBalanceObjectCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }

                // Runs even when HasValue is false, so a model that only carries deletions still
                // produces a contract with just DeletedEntities set. An empty RemovedIds
                // collection is treated the same as a null one.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new ProcedureReplyTimestampBalanceObjectCUDListDataContract();

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are copied as given, with no check for duplicates or for non-positive
                    // values.
                    foreach (var id in model.RemovedIds)
                        result.DeletedEntities.Add(id);
                }
            }

            return result;
        }

        /// <summary>
        /// Rebuilds the procedure reply tree node from a returned CUD contract, given the node that
        /// holds the current entries.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureReplyTimestampBalanceObjectModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureReplyTimestampBalanceObjectModelValueNode> list, ProcedureReplyTimestampBalanceObjectCUDListDataContract dc)
        {
            // The type arguments name the contract, its create and update item types, the node
            // type and the single-item model. A fresh empty node is passed beside the existing
            // list, and the two Transform method groups are the per-item converters the helper
            // uses.
            return ModelsAdapterHelper.TransformLists<ProcedureReplyTimestampBalanceObjectCUDListDataContract, ProcedureReplyTimestampBalanceObjectCreateDataContract, ProcedureReplyTimestampBalanceObjectUpdateDataContract, ProcedureReplyTimestampBalanceObjectModelValueNode, ProcedureReplyTimestampBalanceObjectModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureReplyTimestampBalanceObjectModelValueNode>(), Transform, Transform);
        }
 
         /// <summary>
         /// Same split as the procedure reply version, applied to contract notice provider entries.
         /// The same null result holds when there are no items and no removed ids.
         /// </summary>
         public static ContractNoticeTSAProviderCUDListDataContract TransformToCUDList(ContractNoticeTSAProviderModelValueNodeCollectionValueNode model)
        {
            ContractNoticeTSAProviderCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // A positive Id selects TransformToUpdate; a missing, zero or negative Id
                        // selects TransformToCreate.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            if (result == null)
                                result = new ContractNoticeTSAProviderCUDListDataContract();

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractNoticeTSAProviderUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeTSAProviderUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new ContractNoticeTSAProviderCUDListDataContract();

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractNoticeTSAProviderCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeTSAProviderCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }

                // Deletions are gathered whether or not HasValue was set.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new ContractNoticeTSAProviderCUDListDataContract();

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                        result.DeletedEntities.Add(id);
                }
            }

            return result;
        }

        /// <summary>
        /// Rebuilds the contract notice provider node from its CUD contract through the shared
        /// helper.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractNoticeTSAProviderModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractNoticeTSAProviderModelValueNode> list, ContractNoticeTSAProviderCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ContractNoticeTSAProviderCUDListDataContract, ContractNoticeTSAProviderCreateDataContract, ContractNoticeTSAProviderUpdateDataContract, ContractNoticeTSAProviderModelValueNode, ContractNoticeTSAProviderModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractNoticeTSAProviderModelValueNode>(), Transform, Transform);
        }
 
         /// <summary>
         /// Same split, applied to rule parameter entries.
         /// </summary>
         public static TSARuleParameterCUDListDataContract TransformToCUDList(TSARuleParameterModelValueNodeCollectionValueNode model)
        {
            TSARuleParameterCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // For example, Id 12 becomes an update, while an Id of 0 becomes a new
                        // parameter.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            if (result == null)
                                result = new TSARuleParameterCUDListDataContract();

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<TSARuleParameterUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TSARuleParameterUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new TSARuleParameterCUDListDataContract();

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<TSARuleParameterCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TSARuleParameterCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }

                // Removed ids are appended only when at least one is present, so DeletedEntities
                // stays null otherwise.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new TSARuleParameterCUDListDataContract();

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                        result.DeletedEntities.Add(id);
                }
            }

            return result;
        }

        /// <summary>
        /// Rebuilds the rule parameter node from its CUD contract through the shared helper.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TSARuleParameterModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TSARuleParameterModelValueNode> list, TSARuleParameterCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<TSARuleParameterCUDListDataContract, TSARuleParameterCreateDataContract, TSARuleParameterUpdateDataContract, TSARuleParameterModelValueNode, TSARuleParameterModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TSARuleParameterModelValueNode>(), Transform, Transform);
        }
        
    
        
        /// <summary>
        /// Updates an interface-typed model from an interface-typed contract by testing the
        /// contract's runtime type. The model must be null or an instance of the concrete model
        /// type that matches the contract; any other model type makes the cast throw
        /// InvalidCastException. A contract of none of the four listed types, including a null
        /// contract, leaves the model unchanged.
        /// </summary>
        public static ITimestampBalanceObjectModel Transform(ITimestampBalanceObjectModel model, ITimestampBalanceObjectDataContract dc)
        {
            if (dc is DocumentTimestampBalanceObjectDataContract)
            {
                // The concrete overload's return value replaces the model, so the caller must use
                // the returned reference rather than the one passed in.
                model = Transform((DocumentTimestampBalanceObjectModel)model, (DocumentTimestampBalanceObjectDataContract)dc);
            }
            else if (dc is ReceiptTimestampBalanceObjectDataContract)
            {
                model = Transform((ReceiptTimestampBalanceObjectModel)model, (ReceiptTimestampBalanceObjectDataContract)dc);
            }
            else if (dc is MessageTimestampBalanceObjectDataContract)
            {
                model = Transform((MessageTimestampBalanceObjectModel)model, (MessageTimestampBalanceObjectDataContract)dc);
            }
            else if (dc is ProcedureReplyTimestampBalanceObjectDataContract)
            {
                model = Transform((ProcedureReplyTimestampBalanceObjectModel)model, (ProcedureReplyTimestampBalanceObjectDataContract)dc);

            }

            // Returns either the model produced by the matching overload or the original argument
            // when no branch matched.
            return model;
        }

        /// <summary>
        /// Converts an interface-typed model into its matching contract by testing the model's
        /// runtime type in the order Document, Receipt, Message, ProcedureReply. A null model, or
        /// one of any other type, returns null.
        /// </summary>
        public static ITimestampBalanceObjectDataContract Transform(ITimestampBalanceObjectModel model)
        {
            ITimestampBalanceObjectDataContract result = null;

            if(model is DocumentTimestampBalanceObjectModel)
            {
                // The cast selects the concrete overload at compile time, so this call does not
                // recurse into the interface overload.
                result = Transform((DocumentTimestampBalanceObjectModel)model);
            }
            else if (model is ReceiptTimestampBalanceObjectModel)
            {
                result = Transform((ReceiptTimestampBalanceObjectModel)model);
            }
            else if (model is MessageTimestampBalanceObjectModel)
            {
                result = Transform((MessageTimestampBalanceObjectModel)model);
            }
            else if (model is ProcedureReplyTimestampBalanceObjectModel)
            {
                result = Transform((ProcedureReplyTimestampBalanceObjectModel)model);
            }

            return result;
        }
    }
}
