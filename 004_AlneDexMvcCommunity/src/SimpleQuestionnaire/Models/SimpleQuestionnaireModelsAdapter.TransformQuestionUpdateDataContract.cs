/*
 * Converts questionnaire data between service contracts and MVC models in both directions.
 * Incoming question update contracts are merged into QuestionModel instances, and each tracked
 * property gets its Value and OriginalValue set together, so the merged state becomes the
 * baseline. Nested lines, options and answers go through other Transform overloads of the same
 * partial class. Lists of question contracts are merged into a node tree keyed by InternalUID.
 * Existing models are updated in place and new ones are appended. Query parameter models travel
 * the other way and become contracts, with only the parameters that are set copied across.
 */
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public static partial class SimpleQuestionnaireModelsAdapter
    {

        /// <summary>
        /// Merges dc into model and creates a model when model is null. If dc is null, the model is
        /// returned as passed, which may be null. Nullable contract fields that are null leave the
        /// model's current value alone, so a partial contract overwrites only what it carries.
        /// </summary>
        public static QuestionModel Transform(QuestionModel model, global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new QuestionModel();
                model.InternalUID = dc.InternalUID;
                // Properties
                model.Id.Value = dc.Id;
                // Setting OriginalValue from the freshly assigned Value makes the loaded value the
                // property's baseline rather than a pending change.
                model.Id.OriginalValue = model.Id.Value;
                // Localized text is merged culture by culture through SetValueFromCulture.
                // Cultures absent from dc keep their earlier text, and no OriginalValue is set for
                // these properties.
                if (dc.Text != null)
                    foreach (var item in dc.Text)
                        model.Text.SetValueFromCulture(item.Language, item.Value);
                if (dc.WarningMessage != null)
                    foreach (var item in dc.WarningMessage)
                        model.WarningMessage.SetValueFromCulture(item.Language, item.Value);
                // A null here means the contract did not send the flag, not that it should be
                // cleared. The same rule holds for each HasValue guard below.
                if (dc.IsMandatory.HasValue)
                {
                    model.IsMandatory.Value = dc.IsMandatory;
                    model.IsMandatory.OriginalValue = model.IsMandatory.Value;
                }
                if (dc.SingleLine.HasValue)
                {
                    model.SingleLine.Value = dc.SingleLine;
                    model.SingleLine.OriginalValue = model.SingleLine.Value;
                }
                if (dc.AcceptMultipleAnswers.HasValue)
                {
                    model.AcceptMultipleAnswers.Value = dc.AcceptMultipleAnswers;
                    model.AcceptMultipleAnswers.OriginalValue = model.AcceptMultipleAnswers.Value;
                }
                if (dc.AnswerMustBeTrue.HasValue)
                {
                    model.AnswerMustBeTrue.Value = dc.AnswerMustBeTrue;
                    model.AnswerMustBeTrue.OriginalValue = model.AnswerMustBeTrue.Value;
                }
                if (dc.MaxNumberOfCharacters.HasValue)
                {
                    model.MaxNumberOfCharacters.Value = dc.MaxNumberOfCharacters;
                    model.MaxNumberOfCharacters.OriginalValue = model.MaxNumberOfCharacters.Value;
                }
                // Unlike the guarded properties, Position is assigned whatever dc carries, with no
                // check. The same holds for EnableOtherOption, UniqueIdentifier, DefaultLanguage
                // and VersionNumber further down.
                model.Position.Value = dc.Position;
                model.Position.OriginalValue = model.Position.Value;
                if (dc.Type.HasValue)
                {
                    model.Type.Value = dc.Type;
                    model.Type.OriginalValue = model.Type.Value;
                }
                if (dc.IsSystemMandatory.HasValue)
                {
                    model.IsSystemMandatory.Value = dc.IsSystemMandatory;
                    model.IsSystemMandatory.OriginalValue = model.IsSystemMandatory.Value;
                }
                model.EnableOtherOption.Value = dc.EnableOtherOption;
                model.EnableOtherOption.OriginalValue = model.EnableOtherOption.Value;
                // The current nested value is passed as the merge target, so the overload can
                // reuse what the model already holds instead of starting from scratch.
                if (dc.Lines != null)
                {
                    model.Lines.Value = Transform(model.Lines.Value, dc.Lines);
                    model.Lines.OriginalValue = model.Lines.Value;
                }
                if (dc.Options != null)
                {
                    model.Options.Value = Transform(model.Options.Value, dc.Options);
                    model.Options.OriginalValue = model.Options.Value;
                }
                if (dc.QuestionAnswer != null)
                {
                    model.QuestionAnswer.Value = Transform(model.QuestionAnswer.Value, dc.QuestionAnswer);
                    model.QuestionAnswer.OriginalValue = model.QuestionAnswer.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.QuestionGroupQuestionsId.HasValue)
                {
                    model.QuestionGroupQuestionsId.Value = dc.QuestionGroupQuestionsId;
                    model.QuestionGroupQuestionsId.OriginalValue = model.QuestionGroupQuestionsId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges a list of question contracts into a node tree. A null or empty dcs returns list
        /// untouched, possibly null, and leaves HasMoreChildNodes as it was. Example: list holding
        /// UIDs A and B merged with dcs holding B and C updates B in place, appends C, and keeps A,
        /// because nothing is ever removed.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionModelValueNode>();
                // The paging flag is copied from the contract list, so it reflects the latest
                // merge only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children share the same UID.
                var oDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                QuestionModel model;
                foreach (var item in dcs.Items)
                {
                    if (!oDictionary.ContainsKey(item.InternalUID))
                    {
                        // Passing a typed null selects the single-question overload and makes it
                        // build a fresh model.
                        model = Transform((QuestionModel)null, item);
                        list.AddChildNode(new QuestionModelValueNode(model));
                        // Recording the new model means a repeated UID later in the same dcs
                        // updates this model instead of adding a second node.
                        oDictionary.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the existing model is mutated in
                        // place.
                        Transform(oDictionary[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a query contract from model. A null model gives a null contract.
        /// </summary>
        public static global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersDataContract Transform(GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModel model)
        {
            global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // Each parameter is copied only when its wrapper object exists and reports
                // HasValue. Otherwise the contract field keeps the default set by its constructor.
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if (model.HasAccessToPublicScope != null && model.HasAccessToPublicScope.HasValue)
                {
                    // The second Value unwraps the nullable held inside the wrapper. This relies
                    // on the wrapper's HasValue meaning that this nullable is set.
                    dc.HasAccessToPublicScope = model.HasAccessToPublicScope.Value.Value;
                }
                if (model.HasAccessToPrivateScope != null && model.HasAccessToPrivateScope.HasValue)
                {
                    dc.HasAccessToPrivateScope = model.HasAccessToPrivateScope.Value.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Converts a tree of query parameter models into a list contract. A null tree or a tree
        /// without children gives null rather than an empty list.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<global::AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersDataContract>();
                // Each child's Value goes through the single-model overload, so a child whose
                // Value is null adds a null item, and items keep the order of the child nodes.
                foreach (var model in models.ChildNodes)
                    dc.Items.Add(Transform(model.Value));
            }
            return dc;
        }

    }
}
