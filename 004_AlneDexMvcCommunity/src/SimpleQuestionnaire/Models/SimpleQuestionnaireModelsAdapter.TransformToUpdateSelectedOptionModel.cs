/*
 * Converts selected-option entries between service data contracts and tracked MVC models, in both
 * directions. TransformToUpdate turns one model, or every child of a model tree node, into update
 * contracts, copying only the fields that hold a value. Each Transform pair reads a read, create
 * or update contract into a model, setting each tracked field's value and original value to the
 * same contract value. Each list overload merges a contract list into a node tree keyed by
 * InternalUID, calling its single-item overload for every entry, so the node passed in is the only
 * state carried between calls.
 */
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    /// <summary>
    /// Converter that adapts a Data Contract to Model
    /// </summary>
    public static partial class SimpleQuestionnaireModelsAdapter
    {
        /// <summary>
        /// Transforms the model to Update Data Contract
        /// </summary>

        public static SelectedOptionUpdateDataContract TransformToUpdate(SelectedOptionModel model)
        {
            // Stays null when the model is null, so a null model yields a null contract rather
            // than an empty one.
            SelectedOptionUpdateDataContract retVal = null;

            if (model != null)
            {
                retVal = new SelectedOptionUpdateDataContract();

                if (model != null)
                {
                    retVal.InternalUID = model.InternalUID;
                }

                // Each field is copied only when its wrapper exists and has a value; otherwise the
                // contract keeps its default. For example, a model with no
                // QuestionLineUniqueIdentifier sends the contract's default for that field.
                if ((model.QuestionLineUniqueIdentifier != null) && (model.QuestionLineUniqueIdentifier.HasValue))
                {
                    retVal.QuestionLineUniqueIdentifier = model.QuestionLineUniqueIdentifier.Value;
                }

                if ((model.QuestionOptionUniqueIdentifier != null) && (model.QuestionOptionUniqueIdentifier.HasValue))
                {
                    retVal.QuestionOptionUniqueIdentifier = model.QuestionOptionUniqueIdentifier.Value;
                }

                if ((model.Id != null) && (model.Id.HasValue))
                {
                    // The Id wrapper's value is unwrapped two levels to reach the plain contract
                    // value; VersionNumber below is handled the same way.
                    retVal.Id = model.Id.Value.Value;
                }

                if ((model.QuestionAnswerSelectedOptionsId != null) && (model.QuestionAnswerSelectedOptionsId.HasValue))
                {
                    retVal.QuestionAnswerSelectedOptionsId = model.QuestionAnswerSelectedOptionsId.Value;
                }

                if ((model.VersionNumber != null) && (model.VersionNumber.HasValue))
                {
                    retVal.VersionNumber = model.VersionNumber.Value.Value;
                }

            }

            return retVal;
        }

        /// <summary>
        /// Transforms the update models to list ofs Update Data Contract
        /// </summary>

        public static CustomListDataContract<SelectedOptionUpdateDataContract> TransformToUpdate(NodeBase<SelectedOptionModelValueNode> models)
        {
            CustomListDataContract<SelectedOptionUpdateDataContract> retVal = null;

            // Returns null, not an empty list, when the node is null or has no children, so
            // callers must handle null.
            if ((models != null) && (models.HasChildNodes))
            {
                retVal = new CustomListDataContract<SelectedOptionUpdateDataContract>();
                retVal.Items = new CustomList<SelectedOptionUpdateDataContract>();

                foreach (SelectedOptionModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, so a child whose
                    // Value is null adds a null item; item order follows ChildNodes.
                    retVal.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return retVal;

        }

        /// <summary>
        /// Transforms the Data Contract to Model
        /// </summary>

        public static SelectedOptionModel Transform(SelectedOptionModel model, SelectedOptionDataContract dc)
        {

            // A null contract returns the model passed in unchanged, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SelectedOptionModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Value and OriginalValue are set equal, so after loading, both sides of each
                // tracked field match the contract.
                model.Id.OriginalValue = model.Id.Value;

                // Only overwritten when the contract has a value; a reused model otherwise keeps
                // its earlier QuestionLineUniqueIdentifier.
                if (dc.QuestionLineUniqueIdentifier != null)
                {
                    model.QuestionLineUniqueIdentifier.Value = dc.QuestionLineUniqueIdentifier;
                    model.QuestionLineUniqueIdentifier.OriginalValue = model.QuestionLineUniqueIdentifier.Value;
                }

                // Copied unconditionally, so a null in the contract clears any earlier value on a
                // reused model.
                model.QuestionOptionUniqueIdentifier.Value = dc.QuestionOptionUniqueIdentifier;
                model.QuestionOptionUniqueIdentifier.OriginalValue = model.QuestionOptionUniqueIdentifier.Value;

                // Like QuestionLineUniqueIdentifier, this is left untouched on a reused model when
                // the contract has no value.
                if (dc.QuestionAnswerSelectedOptionsId != null && dc.QuestionAnswerSelectedOptionsId.HasValue)
                {
                    model.QuestionAnswerSelectedOptionsId.Value = dc.QuestionAnswerSelectedOptionsId.Value;
                    model.QuestionAnswerSelectedOptionsId.OriginalValue = model.QuestionAnswerSelectedOptionsId.Value;
                }
            
                /*Fill Audit fields*/
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            // Audit fields are filled only in this read-contract overload; the create and update
            // overloads skip them.
            return model;
        }

        /// <summary>
        /// Transforms the list of Data Contract to a list of Models
        /// </summary>

        public static NodeBase<SelectedOptionModelValueNode> Transform(NodeBase<SelectedOptionModelValueNode> list, CustomListDataContract<SelectedOptionDataContract> dcs)
        {
            // A null or empty contract list returns the list as given, possibly null, without
            // touching HasMoreChildNodes.
            if ((dcs) != null && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<SelectedOptionModelValueNode>();
                }

                // Carries the service's paging flag onto the tree so the view can tell whether
                // more entries exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already in the tree; ToDictionary throws
                // ArgumentException if two existing children share an InternalUID.
                var currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SelectedOptionModel model;
                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A and the contracts are A, B, B. A is updated in
                    // place, the first B adds a new node, and the second B updates that same node.
                    if (!currentModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new SelectedOptionModelValueNode(model));
                        // Registering the new model is what makes a repeated InternalUID later in
                        // the same batch update this node instead of adding a second one.
                        currentModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Existing models are updated in place; nodes whose InternalUID is absent
                        // from the contracts stay in the tree, so nothing is ever removed.
                        Transform(currentModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Transforms the create Data Contract to Model
        /// </summary>

        public static SelectedOptionModel Transform(SelectedOptionModel model, SelectedOptionCreateDataContract dc)
        {

            // Same mapping as the read-contract overload, including its conditional fields, but
            // without audit fields.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SelectedOptionModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.QuestionLineUniqueIdentifier != null)
                {
                    model.QuestionLineUniqueIdentifier.Value = dc.QuestionLineUniqueIdentifier;
                    model.QuestionLineUniqueIdentifier.OriginalValue = model.QuestionLineUniqueIdentifier.Value;
                }

                model.QuestionOptionUniqueIdentifier.Value = dc.QuestionOptionUniqueIdentifier;
                model.QuestionOptionUniqueIdentifier.OriginalValue = model.QuestionOptionUniqueIdentifier.Value;

                if (dc.QuestionAnswerSelectedOptionsId != null && dc.QuestionAnswerSelectedOptionsId.HasValue)
                {
                    model.QuestionAnswerSelectedOptionsId.Value = dc.QuestionAnswerSelectedOptionsId.Value;
                    model.QuestionAnswerSelectedOptionsId.OriginalValue = model.QuestionAnswerSelectedOptionsId.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Transforms the list of Create Data Contract to a list of Models
        /// </summary>

        public static NodeBase<SelectedOptionModelValueNode> Transform(NodeBase<SelectedOptionModelValueNode> list, CustomListDataContract<SelectedOptionCreateDataContract> dcs)
        {
            // Merges with the same rules as the read-contract list overload: null or empty input
            // leaves the list as it is, and matching is by InternalUID.
            if ((dcs) != null && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<SelectedOptionModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Duplicate InternalUIDs among existing children make ToDictionary throw, as in
                // the read-contract overload.
                var currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SelectedOptionModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!currentModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new SelectedOptionModelValueNode(model));
                        currentModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates through the create-contract overload, so audit fields of an
                        // existing model are left as they were.
                        Transform(currentModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Transforms the Update Data Contract to Model
        /// </summary>

        public static SelectedOptionModel Transform(SelectedOptionModel model, SelectedOptionUpdateDataContract dc)
        {

            // Mirrors the create-contract overload and additionally loads VersionNumber.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SelectedOptionModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.QuestionLineUniqueIdentifier != null)
                {
                    model.QuestionLineUniqueIdentifier.Value = dc.QuestionLineUniqueIdentifier;
                    model.QuestionLineUniqueIdentifier.OriginalValue = model.QuestionLineUniqueIdentifier.Value;
                }

                model.QuestionOptionUniqueIdentifier.Value = dc.QuestionOptionUniqueIdentifier;
                model.QuestionOptionUniqueIdentifier.OriginalValue = model.QuestionOptionUniqueIdentifier.Value;

                if (dc.QuestionAnswerSelectedOptionsId != null && dc.QuestionAnswerSelectedOptionsId.HasValue)
                {
                    model.QuestionAnswerSelectedOptionsId.Value = dc.QuestionAnswerSelectedOptionsId.Value;
                    model.QuestionAnswerSelectedOptionsId.OriginalValue = model.QuestionAnswerSelectedOptionsId.Value;
                }

                // VersionNumber is copied unconditionally, with its original value set to match,
                // unlike the optional identifiers above.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }

            return model;
        }

        /// <summary>
        /// Transforms the list of Update Data Contract to a list of Models
        /// </summary>

        public static NodeBase<SelectedOptionModelValueNode> Transform(NodeBase<SelectedOptionModelValueNode> list, CustomListDataContract<SelectedOptionUpdateDataContract> dcs)
        {
            // Same merge as the other list overloads; only the element mapping differs, adding
            // VersionNumber.
            if ((dcs) != null && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<SelectedOptionModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SelectedOptionModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!currentModels.ContainsKey(dc.InternalUID))
                    {
                        // New models built from update contracts therefore carry the contract's
                        // VersionNumber.
                        model = Transform(null, dc);
                        list.AddChildNode(new SelectedOptionModelValueNode(model));
                        currentModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A repeated InternalUID overwrites the earlier model, so the last
                        // matching contract in the list determines its final values.
                        Transform(currentModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

    }
}
