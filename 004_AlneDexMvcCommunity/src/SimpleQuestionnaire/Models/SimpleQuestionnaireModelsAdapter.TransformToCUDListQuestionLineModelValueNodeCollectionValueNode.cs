/*
 * Converts edited view-model collections of question lines, questions and question groups into
 * create/update/delete change sets for the service contracts, and converts change sets back into
 * tree nodes. Each TransformToCUDList walks the collection's value items and sorts each one by its
 * Id: a missing or non-positive Id goes to NewEntities through TransformToCreate, and any other Id
 * goes to ExistingEntities through TransformToUpdate. RemovedIds are then copied into
 * DeletedEntities. The result and each of its inner lists are created only when something must be
 * recorded. The Transform overloads hand a change set and an existing node to
 * ModelsAdapterHelper.TransformLists for the reverse mapping.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public static partial class SimpleQuestionnaireModelsAdapter 
    { 
		/// <summary>
		/// Extension method on the question-line collection node. It returns null when model is
		/// null, or when there are neither value items nor removed ids, so callers must check for
		/// null. Example: items with Ids null, 0 and 7 plus RemovedIds {3} give two NewEntities,
		/// one ExistingEntities entry and DeletedEntities {3}.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCUDListDataContract TransformToCUDList(this QuestionLineModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first entry needs a home, so an edit with no changes yields
            // null rather than an empty contract.
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCUDListDataContract changes = null;
            if (model != null)
            {
                // HasValue guards only this loop; the removed-id step below runs even when there
                // are no value items.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // An item counts as new when its Id has no value or is zero or negative.
                        // For example, Id = -1 or Id = null goes to creation, while Id = 5 goes to
                        // update.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            // The contract is allocated lazily here and again in the update and
                            // delete branches, whichever is reached first.
                            if (changes == null)
                            {
                                changes = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCUDListDataContract();
                            }
                            // The wrapper and its Items list are created together, so the list
                            // exists before the first Add.
                            if (changes.NewEntities == null)
                            {
                                changes.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCreateDataContract>();
                                changes.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCreateDataContract>();
                            }

                            // Uses the TransformToCreate overload that matches the question-line
                            // item type to build the create contract.
                            changes.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (changes == null)
                            {
                                changes = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCUDListDataContract();
                            }
                            // Same lazy set-up as NewEntities, but for update contracts. Each list
                            // is allocated at most once per call.
                            if (changes.ExistingEntities == null)
                            {
                                changes.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineUpdateDataContract>();
                                changes.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineUpdateDataContract>();
                            }

                            changes.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Deletion ids are handled apart from the value items. A collection with only
                // removals produces a contract whose only populated list is DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (changes == null)
                    {
                        changes = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCUDListDataContract();
                    }

                    // The check matters because the contract may already exist from the value
                    // loop, with DeletedEntities still unset.
                    if (changes.DeletedEntities == null)
                    {
                        changes.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        changes.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are added in their original order and without de-duplication, so a
                    // repeated id appears twice in DeletedEntities.
                    foreach (var item in model.RemovedIds)
                    {
                        changes.DeletedEntities.Add(item);
                    }
                }
            }
            // Null means no creates, updates or deletes were found.
            return changes;
        }

		/// <summary>
		/// Maps a question-line change set back onto a node. dc and the existing list are passed to
		/// the helper together with a new empty NodeBase. The two Transform method groups are bound
		/// by overload resolution to whichever overloads match the helper's delegate parameters for
		/// the create and update contracts. The type arguments give the contract, create, update,
		/// value-node and model types, in that order.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionLineModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionLineModelValueNode> list, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCUDListDataContract, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCreateDataContract, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineUpdateDataContract, QuestionLineModelValueNode, QuestionLineModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionLineModelValueNode>(), Transform, Transform);
        }

		/// <summary>
		/// Same algorithm as the question-line version, applied to questions. Unlike that one, it
		/// is not an extension method and must be called as an ordinary static method. It returns
		/// null when model is null or carries no items and no removed ids.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionCUDListDataContract TransformToCUDList(QuestionModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionCUDListDataContract changes = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Same new-versus-existing rule: a null or non-positive Id sends the
                        // question to TransformToCreate, and any other Id sends it to
                        // TransformToUpdate.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (changes == null)
                            {
                                changes = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionCUDListDataContract();
                            }
                            if (changes.NewEntities == null)
                            {
                                changes.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionCreateDataContract>();
                                changes.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionCreateDataContract>();
                            }

                            changes.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            // The contract may already have been created by an earlier new item,
                            // so it is allocated only on first need.
                            if (changes == null)
                            {
                                changes = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionCUDListDataContract();
                            }
                            if (changes.ExistingEntities == null)
                            {
                                changes.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionUpdateDataContract>();
                                changes.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionUpdateDataContract>();
                            }

                            changes.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removed question ids are collected even when HasValue is false.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (changes == null)
                    {
                        changes = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionCUDListDataContract();
                    }

                    if (changes.DeletedEntities == null)
                    {
                        changes.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        changes.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Each id is copied as given; duplicates and order are preserved.
                    foreach (var item in model.RemovedIds)
                    {
                        changes.DeletedEntities.Add(item);
                    }
                }
            }
            return changes;
        }

		/// <summary>
		/// Reverse mapping for questions. It follows the same pattern as the question-line
		/// overload, with question types as the helper's type arguments and a fresh empty NodeBase
		/// as the third argument.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionModelValueNode> list, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionCUDListDataContract, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionCreateDataContract, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionUpdateDataContract, QuestionModelValueNode, QuestionModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionModelValueNode>(), Transform, Transform);
        }

		/// <summary>
		/// Question-group version of the same conversion. It is a plain static method that returns
		/// null for a null model or when nothing is created, updated or removed. Example: a group
		/// with Id 12 and RemovedIds {4, 4} give one ExistingEntities entry and DeletedEntities {4,
		/// 4}.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupCUDListDataContract TransformToCUDList(QuestionGroupModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupCUDListDataContract changes = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // A missing or non-positive Id sends the group to TransformToCreate, and
                        // any other Id sends it to TransformToUpdate.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (changes == null)
                            {
                                changes = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupCUDListDataContract();
                            }
                            // Creates the NewEntities wrapper and its Items list on the first new
                            // group only.
                            if (changes.NewEntities == null)
                            {
                                changes.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupCreateDataContract>();
                                changes.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupCreateDataContract>();
                            }

                            changes.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (changes == null)
                            {
                                changes = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupCUDListDataContract();
                            }
                            // Creates the ExistingEntities wrapper and its Items list on the first
                            // existing group only.
                            if (changes.ExistingEntities == null)
                            {
                                changes.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupUpdateDataContract>();
                                changes.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupUpdateDataContract>();
                            }

                            changes.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Runs whether or not HasValue was true, so deletions alone are enough to create
                // the contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (changes == null)
                    {
                        changes = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupCUDListDataContract();
                    }

                    if (changes.DeletedEntities == null)
                    {
                        changes.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        changes.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Removed group ids are copied one by one, so the count of DeletedEntities
                    // equals the count of RemovedIds.
                    foreach (var item in model.RemovedIds)
                    {
                        changes.DeletedEntities.Add(item);
                    }
                }
            }
            return changes;
        }

		/// <summary>
		/// Reverse mapping for question groups. The helper receives the change set, the current
		/// node and a new empty NodeBase, plus Transform method groups bound by overload resolution
		/// to the matching per-item conversions.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionGroupModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionGroupModelValueNode> list, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupCUDListDataContract, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupCreateDataContract, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupUpdateDataContract, QuestionGroupModelValueNode, QuestionGroupModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionGroupModelValueNode>(), Transform, Transform);
        }
    }
}
