/*
 * Splits collections of sub-procedure type items, scope-of-influence lists and clarification
 * question type lists into contracts with separate create, update and delete lists, and turns such
 * contracts back into model node lists. Each of the three TransformToCUDList overloads walks the
 * model's value nodes and routes every node by its Id into a new or an existing bucket. It then
 * copies the removed ids into a delete bucket, creating the contract and each bucket only when
 * something first needs them. Each Transform overload passes a contract and the current node list
 * to ModelsAdapterHelper.TransformLists, together with this class's own Transform overloads as the
 * per-item converters. The overloads share no state and can be called in any order.
 */
using Fenlalio.CommonLibrary.Exceptions.Soa;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.SupportData;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
    {
		/// <summary>
		/// Returns null when model is null, or when it has no values and no removed ids, so callers
		/// get null rather than an empty contract when there is nothing to send. Example: nodes
		/// with Ids null, 0 and 5 plus RemovedIds [7] give two NewEntities entries, one
		/// ExistingEntities entry and DeletedEntities [7].
		/// </summary>
		public static SubProcedureTypeItemCUDListDataContract TransformToCUDList(SubProcedureTypeItemModelValueNodeCollectionValueNode model)
        {
            
			// Stays null until the first item or removed id needs a place; each branch below
			// creates it on demand.
			SubProcedureTypeItemCUDListDataContract dataContract = null;
			
			if(model != null)
            {
                // When HasValue is false, the create/update pass is skipped entirely, but removed
                // ids below are still processed.
                if (model.HasValue)
                {
                    foreach (SubProcedureTypeItemModelValueNode dataModel in model.Value)
                    {
                        // HasValue is tested first so Id.Value is never read on an empty nullable.
                        // A missing, zero or negative Id sends the entry to the create list; any
                        // Id above zero sends it to the update list.
                        if (!dataModel.Value.Id.HasValue || dataModel.Value.Id.Value <= 0)
                        {
                            if (dataContract == null)
                            {
                                dataContract = new SubProcedureTypeItemCUDListDataContract();
                            }
                            
                            // The wrapper and its Items collection are created together on the
                            // first new entry and reused for the rest, so at most one NewEntities
                            // list exists per call.
                            if (dataContract.NewEntities == null)
                            {
                                dataContract.NewEntities = new CustomListDataContract<SubProcedureTypeItemCreateDataContract>();
                                dataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SubProcedureTypeItemCreateDataContract>();
                            }
                            // Each model is converted by the TransformToCreate overload for its
                            // type, and entries are added in source order.
                            dataContract.NewEntities.Add(TransformToCreate(dataModel.Value));

                        }
                        else
                        {
                            if (dataContract == null)
                            {
                                dataContract = new SubProcedureTypeItemCUDListDataContract();
                            }
                            
							if (dataContract.ExistingEntities == null)
                            {
                                dataContract.ExistingEntities = new CustomListDataContract<SubProcedureTypeItemUpdateDataContract>();
                                dataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SubProcedureTypeItemUpdateDataContract>();
                            }
                            // Positive Ids go through TransformToUpdate instead, which keeps
                            // existing entries and new entries in separate lists.
                            dataContract.ExistingEntities.Add(TransformToUpdate(dataModel.Value));
                        }
                    }
                }
                //if there are dirty colums is becouse there where added/deleted
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Deletions are taken only from RemovedIds, whether or not HasValue is set. An
                    // empty RemovedIds list adds nothing and, when there are no values, leaves the
                    // result null.
                    if (dataContract == null)
                    {
                        dataContract = new SubProcedureTypeItemCUDListDataContract();
                    }
                    if(dataContract.DeletedEntities == null)
                    {
                        dataContract.DeletedEntities = new CustomListDataContract<long>();
                        dataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied one by one in their given order; duplicates are not filtered,
                    // so an id listed twice is added twice.
                    foreach(long item in model.RemovedIds)
                    {
                        dataContract.DeletedEntities.Add(item);
                    }
                }
            }
			
			// The result is null, or a contract with any subset of the three lists set; lists that
			// were never needed stay null rather than empty.
			return dataContract;
        }
        
        /// <summary>
        /// Builds a node list from a CUD contract by delegating to
        /// ModelsAdapterHelper.TransformLists with the contract, the current list and a freshly
        /// created empty NodeBase.
        /// </summary>
        public static NodeBase<SubProcedureTypeItemModelValueNode> Transform(NodeBase<SubProcedureTypeItemModelValueNode> list, SubProcedureTypeItemCUDListDataContract dc)
        {
            // The two Transform method groups bind to whichever Transform overloads in this
            // partial class match the delegate types TransformLists expects in those positions.
            // The type arguments fix the contract, create, update, node and model types used.
            return ModelsAdapterHelper.TransformLists<SubProcedureTypeItemCUDListDataContract, SubProcedureTypeItemCreateDataContract, SubProcedureTypeItemUpdateDataContract, SubProcedureTypeItemModelValueNode, SubProcedureTypeItemModel>(dc, list, new NodeBase<SubProcedureTypeItemModelValueNode>(), Transform, Transform);
        }
		/// <summary>
		/// Uses the same routing as the sub-procedure overload. An Id that is null or not above
		/// zero becomes a ScopeOfInfluenceListCreateDataContract, a positive Id becomes an update
		/// contract, and RemovedIds become DeletedEntities; null is returned when none of these
		/// occur.
		/// </summary>
		public static ScopeOfInfluenceListCUDListDataContract TransformToCUDList(ScopeOfInfluenceListModelValueNodeCollectionValueNode model)
        {
            
			ScopeOfInfluenceListCUDListDataContract dataContract = null;
			
			if(model != null)
            {
                if (model.HasValue)
                {
                    foreach (ScopeOfInfluenceListModelValueNode dataModel in model.Value)
                    {
                        // The same Id rule as the sub-procedure overload applies, so an Id of 0
                        // counts as new, not existing.
                        if (!dataModel.Value.Id.HasValue || dataModel.Value.Id.Value <= 0)
                        {
                            if (dataContract == null)
                            {
                                dataContract = new ScopeOfInfluenceListCUDListDataContract();
                            }
                            
                            if (dataContract.NewEntities == null)
                            {
                                dataContract.NewEntities = new CustomListDataContract<ScopeOfInfluenceListCreateDataContract>();
                                dataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ScopeOfInfluenceListCreateDataContract>();
                            }
                            dataContract.NewEntities.Add(TransformToCreate(dataModel.Value));

                        }
                        else
                        {
                            if (dataContract == null)
                            {
                                dataContract = new ScopeOfInfluenceListCUDListDataContract();
                            }
                            
							if (dataContract.ExistingEntities == null)
                            {
                                dataContract.ExistingEntities = new CustomListDataContract<ScopeOfInfluenceListUpdateDataContract>();
                                dataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ScopeOfInfluenceListUpdateDataContract>();
                            }
                            dataContract.ExistingEntities.Add(TransformToUpdate(dataModel.Value));
                        }
                    }
                }
                //if there are dirty colums is becouse there where added/deleted
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // A model that holds only removals yields a contract whose NewEntities and
                    // ExistingEntities stay null.
                    if (dataContract == null)
                    {
                        dataContract = new ScopeOfInfluenceListCUDListDataContract();
                    }
                    if(dataContract.DeletedEntities == null)
                    {
                        dataContract.DeletedEntities = new CustomListDataContract<long>();
                        dataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach(long item in model.RemovedIds)
                    {
                        dataContract.DeletedEntities.Add(item);
                    }
                }
            }
			
			return dataContract;
        }
        
        /// <summary>
        /// Mirrors the sub-procedure Transform for scope-of-influence lists; a new empty NodeBase
        /// is built on every call rather than reused.
        /// </summary>
        public static NodeBase<ScopeOfInfluenceListModelValueNode> Transform(NodeBase<ScopeOfInfluenceListModelValueNode> list, ScopeOfInfluenceListCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ScopeOfInfluenceListCUDListDataContract, ScopeOfInfluenceListCreateDataContract, ScopeOfInfluenceListUpdateDataContract, ScopeOfInfluenceListModelValueNode, ScopeOfInfluenceListModel>(dc, list, new NodeBase<ScopeOfInfluenceListModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Clarification question type lists follow the same split. For example, a single node with
        /// Id 3 and no removals returns a contract that holds only ExistingEntities, with one
        /// update entry.
        /// </summary>
        public static ClarificationQuestionTypeListCUDListDataContract TransformToCUDList(ClarificationQuestionTypeListModelValueNodeCollectionValueNode model)
        {
            
			ClarificationQuestionTypeListCUDListDataContract dataContract = null;
			
			if(model != null)
            {
                if (model.HasValue)
                {
                    foreach (ClarificationQuestionTypeListModelValueNode dataModel in model.Value)
                    {
                        if (!dataModel.Value.Id.HasValue || dataModel.Value.Id.Value <= 0)
                        {
                            if (dataContract == null)
                            {
                                dataContract = new ClarificationQuestionTypeListCUDListDataContract();
                            }
                            
                            if (dataContract.NewEntities == null)
                            {
                                dataContract.NewEntities = new CustomListDataContract<ClarificationQuestionTypeListCreateDataContract>();
                                dataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ClarificationQuestionTypeListCreateDataContract>();
                            }
                            dataContract.NewEntities.Add(TransformToCreate(dataModel.Value));

                        }
                        else
                        {
                            if (dataContract == null)
                            {
                                dataContract = new ClarificationQuestionTypeListCUDListDataContract();
                            }
                            
							if (dataContract.ExistingEntities == null)
                            {
                                dataContract.ExistingEntities = new CustomListDataContract<ClarificationQuestionTypeListUpdateDataContract>();
                                dataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ClarificationQuestionTypeListUpdateDataContract>();
                            }
                            dataContract.ExistingEntities.Add(TransformToUpdate(dataModel.Value));
                        }
                    }
                }
                //if there are dirty colums is becouse there where added/deleted
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContract == null)
                    {
                        dataContract = new ClarificationQuestionTypeListCUDListDataContract();
                    }
                    // DeletedEntities and its Items are created together here, since this is the
                    // only place the delete bucket is filled.
                    if(dataContract.DeletedEntities == null)
                    {
                        dataContract.DeletedEntities = new CustomListDataContract<long>();
                        dataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // As in the other overloads, removed ids are appended as given, including
                    // duplicates.
                    foreach(long item in model.RemovedIds)
                    {
                        dataContract.DeletedEntities.Add(item);
                    }
                }
            }
			
			// The result is null when the model is null or carries neither values nor removed ids.
			return dataContract;
        }
        
        /// <summary>
        /// Works in the reverse direction from the TransformToCUDList above, calling TransformLists
        /// with the clarification question type contract, create, update, node and model types.
        /// </summary>
        public static NodeBase<ClarificationQuestionTypeListModelValueNode> Transform(NodeBase<ClarificationQuestionTypeListModelValueNode> list, ClarificationQuestionTypeListCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ClarificationQuestionTypeListCUDListDataContract, ClarificationQuestionTypeListCreateDataContract, ClarificationQuestionTypeListUpdateDataContract, ClarificationQuestionTypeListModelValueNode, ClarificationQuestionTypeListModel>(dc, list, new NodeBase<ClarificationQuestionTypeListModelValueNode>(), Transform, Transform);
        }

    }

}
