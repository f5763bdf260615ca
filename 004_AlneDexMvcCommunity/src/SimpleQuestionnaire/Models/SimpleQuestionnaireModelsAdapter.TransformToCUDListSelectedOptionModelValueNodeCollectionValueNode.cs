/*
 * Converts questionnaire tree-model nodes into service data contracts and back. The
 * TransformToCUDList methods sort the items of a posted collection node into create, update and
 * delete lists by their Id. The two-argument Transform methods for those item types hand the
 * reverse direction to ModelsAdapterHelper.TransformLists. The remaining Transform pairs copy
 * plain lists of value contracts into NodeBase children and back, carrying the "more entities"
 * flag across in both directions. The methods keep no state between calls and build their results
 * in new containers.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public static partial class SimpleQuestionnaireModelsAdapter
    {
        #region SelectedOptionModel

        /// <summary>
        /// Returns null when model is null, or when it has no values and no removed ids, so callers
        /// must treat null as nothing to send. Otherwise only the lists that received at least one
        /// entry are created and the rest stay null. For example, a node with two items of Id null
        /// and 5 and no removed ids yields one NewEntities entry, one ExistingEntities entry and a
        /// null DeletedEntities.
        /// </summary>
        public static SelectedOptionCUDListDataContract TransformToCUDList(SelectedOptionModelValueNodeCollectionValueNode model)
        {
            // Created lazily by whichever branch first has something to add, which is why every
            // branch repeats the null check.
            SelectedOptionCUDListDataContract dc = null;
            if (model != null)
            {
                // Items are visited in the order model.Value yields them, and each item's Value
                // must be non-null because its Id is read without a check.
                if (model.HasValue)
                {
                    foreach (var v in model.Value)
                    {
                        // A missing Id or any Id of zero or below marks an item as new: Id null, 0
                        // or -3 go to the create list, while Id 7 goes to the update list.
                        if (v.Value.Id.HasValue == false || v.Value.Id.Value <= 0)
                        {
                            // New value 
                            if (dc == null) dc = new SelectedOptionCUDListDataContract();
                            // The wrapper and its Items collection are set up together on first
                            // use, so later items in the same call append to the same collection.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<SelectedOptionCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SelectedOptionCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(v.Value));
                        }
                        else
                        {
                            // Existing value 
                            if (dc == null) dc = new SelectedOptionCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<SelectedOptionUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SelectedOptionUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(v.Value));
                        }
                    }
                }
                // Removed ids are handled after the values and independently of HasValue, so a
                // node holding only deletions still produces a contract; an empty RemovedIds list
                // leaves DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Existing value 
                    if (dc == null) dc = new SelectedOptionCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied in order with no filtering, so duplicates in RemovedIds
                    // appear as duplicate deletions, and nothing checks them against the ids sent
                    // as existing above.
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Reverse direction for the selected-option collection: dc, the current list and a fresh
        /// NodeBase go to ModelsAdapterHelper.TransformLists, together with two Transform method
        /// groups that the compiler binds to the helper's delegate parameters from the five generic
        /// arguments.
        /// </summary>
        public static NodeBase<SelectedOptionModelValueNode> Transform(NodeBase<SelectedOptionModelValueNode> list, SelectedOptionCUDListDataContract dc)
        {

            return ModelsAdapterHelper.TransformLists<SelectedOptionCUDListDataContract,
                SelectedOptionCreateDataContract, SelectedOptionUpdateDataContract,
                SelectedOptionModelValueNode, SelectedOptionModel>(
               dc, list, new NodeBase<SelectedOptionModelValueNode>(), Transform, Transform);
        }
        #endregion
        #region CompanyEvaluationQuestionnaireModelValueNode

        /// <summary>
        /// Same partitioning as the selected-option version: null when there is nothing to create,
        /// update or delete, and an Id that is missing or not above zero sends the item to
        /// NewEntities.
        /// </summary>
        public static CompanyEvaluationQuestionnaireCUDListDataContract TransformToCUDList(CompanyEvaluationQuestionnaireModelValueNodeCollectionValueNode model)
        {
            CompanyEvaluationQuestionnaireCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var v in model.Value)
                    {
                        if (v.Value.Id.HasValue == false || v.Value.Id.Value <= 0)
                        {
                            // New value 
                            if (dc == null) dc = new CompanyEvaluationQuestionnaireCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<CompanyEvaluationQuestionnaireCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyEvaluationQuestionnaireCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(v.Value));
                        }
                        else
                        {
                            // Existing value 
                            if (dc == null) dc = new CompanyEvaluationQuestionnaireCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<CompanyEvaluationQuestionnaireUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyEvaluationQuestionnaireUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(v.Value));
                        }
                    }
                }
                // Deletions are collected even when model.HasValue is false, so a deletions-only
                // node still returns a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Existing value 
                    if (dc == null) dc = new CompanyEvaluationQuestionnaireCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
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
        /// Same hand-off to ModelsAdapterHelper.TransformLists as the selected-option Transform,
        /// with the questionnaire contract, node and model types as the generic arguments.
        /// </summary>
        public static NodeBase<CompanyEvaluationQuestionnaireModelValueNode> Transform(NodeBase<CompanyEvaluationQuestionnaireModelValueNode> list, CompanyEvaluationQuestionnaireCUDListDataContract dc)
        {

            return ModelsAdapterHelper.TransformLists<CompanyEvaluationQuestionnaireCUDListDataContract,
                CompanyEvaluationQuestionnaireCreateDataContract, CompanyEvaluationQuestionnaireUpdateDataContract,
                CompanyEvaluationQuestionnaireModelValueNode, CompanyEvaluationQuestionnaireModel>(
               dc, list, new NodeBase<CompanyEvaluationQuestionnaireModelValueNode>(), Transform, Transform);
        }
        #endregion

        #region TransformTo

        /// <summary>
        /// Never returns null. When enumDcList is null or empty, the incoming list is returned
        /// unchanged, or a new empty node if it was null; otherwise a new node is built, and the
        /// incoming list's children are discarded, not merged.
        /// </summary>
        public static NodeBase<QuestionnaireEvaluationSideValueNode> Transform(NodeBase<QuestionnaireEvaluationSideValueNode> list, CustomListDataContract<QuestionnaireEvaluationSideDataContract> enumDcList)
        {
            if (list == null) list = new NodeBase<QuestionnaireEvaluationSideValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Replacing rather than clearing means a caller holding the original list
                // reference does not see the new children.
                list = new NodeBase<QuestionnaireEvaluationSideValueNode>();
                // The flag is copied as is, so 20 items with HasMoreEntities true give 20 child
                // nodes with HasMoreChildNodes true, and Transform(node) below copies it back.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new QuestionnaireEvaluationSideValueNode(item));

                }
            }
            return list;
        }
        /// <summary>
        /// Never returns null. For a null node or one with no children, the result is the
        /// default-constructed contract, with Items and HasMoreEntities left as its constructor
        /// sets them.
        /// </summary>
        public static CustomListDataContract<QuestionnaireEvaluationSideDataContract> Transform(NodeBase<QuestionnaireEvaluationSideValueNode> node)
        {

            CustomListDataContract<QuestionnaireEvaluationSideDataContract> enumDcList = new CustomListDataContract<QuestionnaireEvaluationSideDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                // A second contract replaces the first here with its own new Items collection, so
                // only this path is sure to return a non-null Items.
                enumDcList = new CustomListDataContract<QuestionnaireEvaluationSideDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<QuestionnaireEvaluationSideDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                // The foreach casts every child to QuestionnaireEvaluationSideValueNode, so a
                // child of any other type throws InvalidCastException.
                foreach (QuestionnaireEvaluationSideValueNode childNode in node.ChildNodes)
                {
                    // Children without a value, or whose Value is null, are skipped, so Items can
                    // end up shorter than ChildNodesCount: three children with one empty give two
                    // items. The element added is the inner Value of the child's Value.
                    if (childNode.HasValue)
                    {
                        var enumItem = childNode.Value;
                        if (enumItem != null)
                            enumDcList.Items.Add(childNode.Value.Value);
                    }
                }

            }
            return enumDcList;
        }
        #endregion

        #region TransformTo

        /// <summary>
        /// Same one-way copy for search order parameters. A null or empty enumDcList returns the
        /// incoming list, or a new empty node; anything else builds a new node whose children wrap
        /// each item in order.
        /// </summary>
        public static NodeBase<CompanyEvaluationInstanceSearchOrderParamValueNode> Transform(NodeBase<CompanyEvaluationInstanceSearchOrderParamValueNode> list, CustomListDataContract<CompanyEvaluationInstanceSearchOrderParamDataContract> enumDcList)
        {
            if (list == null) list = new NodeBase<CompanyEvaluationInstanceSearchOrderParamValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyEvaluationInstanceSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyEvaluationInstanceSearchOrderParamValueNode(item));

                }
            }
            return list;
        }
        /// <summary>
        /// Counterpart of the copy above: it always returns a non-null contract, copies
        /// HasMoreChildNodes into HasMoreEntities and drops children that carry no value.
        /// </summary>
        public static CustomListDataContract<CompanyEvaluationInstanceSearchOrderParamDataContract> Transform(NodeBase<CompanyEvaluationInstanceSearchOrderParamValueNode> node)
        {

            CustomListDataContract<CompanyEvaluationInstanceSearchOrderParamDataContract> enumDcList = new CustomListDataContract<CompanyEvaluationInstanceSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<CompanyEvaluationInstanceSearchOrderParamDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyEvaluationInstanceSearchOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                // Each child is cast to CompanyEvaluationInstanceSearchOrderParamValueNode, so a
                // child of another type throws InvalidCastException.
                foreach (CompanyEvaluationInstanceSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        var enumItem = childNode.Value;
                        if (enumItem != null)
                            enumDcList.Items.Add(childNode.Value.Value);
                    }
                }

            }
            return enumDcList;
        }
        #endregion
        #region TransformTo

        /// <summary>
        /// Same contract-to-node copy for the document-identifier order parameters; a non-empty
        /// enumDcList always replaces the incoming list.
        /// </summary>
        public static NodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamValueNode> Transform(NodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamValueNode> list, CustomListDataContract<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamDataContract> enumDcList)
        {
            if (list == null) list = new NodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamValueNode(item));

                }
            }
            return list;
        }
        public static CustomListDataContract<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamDataContract> Transform(NodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamValueNode> node)
        {

            CustomListDataContract<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamDataContract> enumDcList = new CustomListDataContract<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamDataContract>();
            // A filled contract is built only when the node has children; otherwise the
            // default-constructed one from the line above is returned.
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (GetCompanyEvaluationInstanceByDocumentUniqueIdentifierOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        var enumItem = childNode.Value;
                        if (enumItem != null)
                            enumDcList.Items.Add(childNode.Value.Value);
                    }
                }

            }
            // Items holds only the valued children, in the order ChildNodes yields them.
            return enumDcList;
        }
        #endregion
    }
}
