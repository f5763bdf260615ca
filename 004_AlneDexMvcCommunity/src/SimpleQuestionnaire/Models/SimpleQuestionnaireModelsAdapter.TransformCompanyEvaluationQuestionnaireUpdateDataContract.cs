/*
 * Converts between questionnaire data contracts and MVC models in both directions. Inbound, an
 * update contract is copied into a CompanyEvaluationQuestionnaireModel, each tracked field getting
 * the same Value and OriginalValue; the list overload merges a contract list into a node tree by
 * InternalUID, updating matching models in place and appending the rest. Outbound, question answer
 * models become plain or update contracts, copying only wrappers that are present and hold a
 * value. Node trees become CustomListDataContract lists in child-node order, with null returned
 * when there is nothing to convert.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    /// <summary>
    /// Contains adapter methods for the SimpleQuestionnire
    /// </summary>
    public static partial class SimpleQuestionnaireModelsAdapter
    {
        #region CompanyEvaluationQuestionnaire

        /// <summary>
        /// Transforms data contract into model
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static CompanyEvaluationQuestionnaireModel Transform(CompanyEvaluationQuestionnaireModel model, CompanyEvaluationQuestionnaireUpdateDataContract dc)
        {
            // A null contract returns the passed model untouched, which may itself be null; no new
            // model is created in that case.
            if (dc != null)
            {
                // Creating the model here lets the list overload pass null to build a fresh child
                // while reusing the same copying code.
                if (model == null)
                {
                    model = new CompanyEvaluationQuestionnaireModel();
                }
                model.InternalUID = dc.InternalUID;
                // Value is written before OriginalValue reads it back, so both end up equal;
                // swapping the two lines would leave OriginalValue holding the previous value.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
                model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                // Unlike the other fields, a null Description leaves the model's current
                // Description and its original value as they were, while Side, Scope and the rest
                // are overwritten even with null or default values.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.Side.Value = dc.Side;
                model.Side.OriginalValue = model.Side.Value;
                model.Scope.Value = dc.Scope;
                model.Scope.OriginalValue = model.Scope.Value;
                model.EnableNotes.Value = dc.EnableNotes;
                model.EnableNotes.OriginalValue = model.EnableNotes.Value;
                if (dc.QuestionGroups != null)
                {
                    // The model's current groups are passed as the target of the nested Transform
                    // overload and its result becomes the new value; when the contract carries no
                    // groups this step is skipped and existing groups stay.
                    model.QuestionGroups.Value = Transform(model.QuestionGroups.Value, dc.QuestionGroups);
                    model.QuestionGroups.OriginalValue = model.QuestionGroups.Value;
                }
                model.EvaluationDocument.Value = dc.EvaluationDocument;
                model.EvaluationDocument.OriginalValue = model.EvaluationDocument.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms data contracts into nodes
        /// </summary>
        /// <param name="list">Base node that will hold the models</param>
        /// <param name="dcs">data contracts</param>
        /// <returns>The base node that holds the models</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyEvaluationQuestionnaireModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyEvaluationQuestionnaireModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyEvaluationQuestionnaireUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the node unchanged, possibly null, and
            // HasMoreChildNodes is not updated either.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyEvaluationQuestionnaireModelValueNode>();
                }
                // Copies the contract list's paging flag onto the node so it can tell whether
                // further children exist beyond these.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID; ToDictionary throws if two
                // existing children share the same InternalUID.
                var childDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CompanyEvaluationQuestionnaireUpdateDataContract dc in dcs.Items)
                {
                    // Example: children A and B with contracts B and C updates B in place and
                    // appends C; A stays, since children missing from the contract list are never
                    // removed.
                    if (!childDictionary.ContainsKey(dc.InternalUID))
                    {
                        CompanyEvaluationQuestionnaireModel newModel = Transform(null as CompanyEvaluationQuestionnaireModel, dc);
                        list.AddChildNode(new CompanyEvaluationQuestionnaireModelValueNode(newModel));
                        // Recording the new model means a repeated InternalUID later in the same
                        // contract list updates this model instead of adding a second node;
                        // contracts C then C give one node holding the second C's values.
                        childDictionary.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // The model is non-null here, so Transform fills that same instance and
                        // the returned value can be ignored.
                        Transform(childDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion CompanyEvaluationQuestionnaire

        #region QuestionAnswer

        /// <summary>
        /// Transforms model into data contract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static QuestionAnswerDataContract Transform(this QuestionAnswerModel model)
        {
            // A null model yields a null contract.
            QuestionAnswerDataContract dc = null;
            if (model != null)
            {
                dc = new QuestionAnswerDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each optional field is copied only when its wrapper exists and HasValue is true;
                // otherwise the contract keeps its default for that field.
                if (model.QuestionUniqueIdentifier != null && model.QuestionUniqueIdentifier.HasValue)
                {
                    dc.QuestionUniqueIdentifier = model.QuestionUniqueIdentifier.Value;
                }
                if (model.TextValue != null && model.TextValue.HasValue)
                {
                    dc.TextValue = model.TextValue.Value;
                }
                if (model.BinValue != null && model.BinValue.HasValue)
                {
                    dc.BinValue = model.BinValue.Value;
                }
                if (model.NumberValue != null && model.NumberValue.HasValue)
                {
                    dc.NumberValue = model.NumberValue.Value;
                }
                if (model.SelectedValue != null && model.SelectedValue.HasValue)
                {
                    dc.SelectedValue = model.SelectedValue.Value;
                }
                // Only the wrapper is checked for null here, so its Value is handed to the
                // node-list Transform below even when HasValue is false; that overload returns
                // null for a null or childless node.
                if (model.SelectedOptions != null)
                {
                    dc.SelectedOptions = Transform(model.SelectedOptions.Value);
                }
                if (model.IsValid != null && model.IsValid.HasValue)
                {
                    // The wrapper's Value is itself nullable, and the second Value unwraps it to
                    // the contract's plain type.
                    dc.IsValid = model.IsValid.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.CompanyEvaluationInstanceQuestionAnswersId != null && model.CompanyEvaluationInstanceQuestionAnswersId.HasValue)
                {
                    dc.CompanyEvaluationInstanceQuestionAnswersId = model.CompanyEvaluationInstanceQuestionAnswersId.Value;
                }
                // ModelHelper.FillAuditData is called only for the plain contract; the update
                // conversion below does not call it and copies VersionNumber instead.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Transforms node into data contracts
        /// </summary>
        /// <param name="models">Base node that holds the models</param>
        /// <returns>The list of data contracts</returns>
        public static CustomListDataContract<QuestionAnswerDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionAnswerModelValueNode> models)
        {
            CustomListDataContract<QuestionAnswerDataContract> dcs = null;
            // A null node or one without children returns null rather than an empty list, so
            // callers must handle null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<QuestionAnswerDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<QuestionAnswerDataContract>();
                // Items follow child-node order; a node whose Value is null adds a null item
                // because Transform returns null for it.
                foreach (QuestionAnswerModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        #endregion QuestionAnswer

        #region QuestionAnswer

        /// <summary>
        /// Transforms model into data contract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static QuestionAnswerUpdateDataContract TransformToUpdate(QuestionAnswerModel model)
        {
            // Mirrors the plain conversion field for field, except that options go through
            // TransformToCUDList, VersionNumber is copied and no audit data is filled.
            QuestionAnswerUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new QuestionAnswerUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.QuestionUniqueIdentifier != null && model.QuestionUniqueIdentifier.HasValue)
                {
                    dc.QuestionUniqueIdentifier = model.QuestionUniqueIdentifier.Value;
                }
                if (model.TextValue != null && model.TextValue.HasValue)
                {
                    dc.TextValue = model.TextValue.Value;
                }
                if (model.BinValue != null && model.BinValue.HasValue)
                {
                    dc.BinValue = model.BinValue.Value;
                }
                if (model.NumberValue != null && model.NumberValue.HasValue)
                {
                    dc.NumberValue = model.NumberValue.Value;
                }
                if (model.SelectedValue != null && model.SelectedValue.HasValue)
                {
                    dc.SelectedValue = model.SelectedValue.Value;
                }
                if (model.SelectedOptions != null)
                {
                    // TransformToCUDList receives the SelectedOptions wrapper itself rather than
                    // its Value.
                    dc.SelectedOptions = TransformToCUDList(model.SelectedOptions);
                }
                if (model.IsValid != null && model.IsValid.HasValue)
                {
                    dc.IsValid = model.IsValid.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.CompanyEvaluationInstanceQuestionAnswersId != null && model.CompanyEvaluationInstanceQuestionAnswersId.HasValue)
                {
                    dc.CompanyEvaluationInstanceQuestionAnswersId = model.CompanyEvaluationInstanceQuestionAnswersId.Value;
                }
                // VersionNumber is sent only in the update contract; like IsValid and Id, its
                // wrapper holds a nullable that the second Value unwraps.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Transforms node into data contracts
        /// </summary>
        /// <param name="models">Base node that holds the models</param>
        /// <returns>The list of data contracts</returns>
        public static CustomListDataContract<QuestionAnswerUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionAnswerModelValueNode> models)
        {
            CustomListDataContract<QuestionAnswerUpdateDataContract> dcs = null;
            // As with the plain list, a null or childless node yields null instead of an empty
            // list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<QuestionAnswerUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<QuestionAnswerUpdateDataContract>();
                foreach (QuestionAnswerModelValueNode node in models.ChildNodes)
                {
                    // Each child becomes one update contract in node order, null where the node's
                    // Value is null.
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }

        #endregion QuestionAnswer
    }
}
