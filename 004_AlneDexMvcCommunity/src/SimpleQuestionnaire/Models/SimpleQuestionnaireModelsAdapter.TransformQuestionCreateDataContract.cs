/*
 * Copies a question-creation data contract into a QuestionModel, and merges lists of such
 * contracts into a tree of question nodes. For each property it copies, the single-item Transform
 * sets both Value and OriginalValue, so the two match after the copy. Nested Lines, Options and
 * QuestionAnswer go through other Transform overloads. The list overload matches nodes by
 * InternalUID: it updates known questions in place and appends new ones.
 */
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public static partial class SimpleQuestionnaireModelsAdapter
    {
        /// <summary>
        /// Returns model untouched when dc is null; otherwise fills the given model, or a new one
        /// when model is null.
        /// </summary>
        public static QuestionModel Transform(QuestionModel model, QuestionCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new QuestionModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Each language/value pair of the contract is applied to the model's
                // multi-language text in the order the contract lists them.
                if (dc.Text != null && dc.Text != null) foreach (MultiLanguageDataContractValue<string> dcl in dc.Text) model.Text.SetValueFromCulture(dcl.Language, dcl.Value);
                if (dc.WarningMessage != null && dc.WarningMessage != null) foreach (MultiLanguageDataContractValue<string> dcl in dc.WarningMessage) model.WarningMessage.SetValueFromCulture(dcl.Language, dcl.Value);
                // Nullable fields such as IsMandatory are copied only when non-null, so a null
                // leaves the model's earlier Value and OriginalValue in place. Id, Position,
                // EnableOtherOption, UniqueIdentifier and DefaultLanguage are overwritten every
                // time.
                if (dc.IsMandatory != null) { model.IsMandatory.Value = dc.IsMandatory; model.IsMandatory.OriginalValue = model.IsMandatory.Value; }
                if (dc.SingleLine != null) { model.SingleLine.Value = dc.SingleLine; model.SingleLine.OriginalValue = model.SingleLine.Value; }
                if (dc.AcceptMultipleAnswers != null) { model.AcceptMultipleAnswers.Value = dc.AcceptMultipleAnswers; model.AcceptMultipleAnswers.OriginalValue = model.AcceptMultipleAnswers.Value; }
                if (dc.AnswerMustBeTrue != null) { model.AnswerMustBeTrue.Value = dc.AnswerMustBeTrue; model.AnswerMustBeTrue.OriginalValue = model.AnswerMustBeTrue.Value; }
                if (dc.MaxNumberOfCharacters != null) { model.MaxNumberOfCharacters.Value = dc.MaxNumberOfCharacters; model.MaxNumberOfCharacters.OriginalValue = model.MaxNumberOfCharacters.Value; }
                model.Position.Value = dc.Position;
                model.Position.OriginalValue = model.Position.Value;
                if (dc.Type != null) { model.Type.Value = dc.Type; model.Type.OriginalValue = model.Type.Value; }
                if (dc.IsSystemMandatory != null) { model.IsSystemMandatory.Value = dc.IsSystemMandatory; model.IsSystemMandatory.OriginalValue = model.IsSystemMandatory.Value; }
                model.EnableOtherOption.Value = dc.EnableOtherOption;
                model.EnableOtherOption.OriginalValue = model.EnableOtherOption.Value;
                // The existing nested value is passed in, so the overload can update its children
                // rather than start from nothing.
                if (dc.Lines != null) { model.Lines.Value = Transform(model.Lines.Value, dc.Lines); model.Lines.OriginalValue = model.Lines.Value; }
                if (dc.Options != null) { model.Options.Value = Transform(model.Options.Value, dc.Options); model.Options.OriginalValue = model.Options.Value; }
                if (dc.QuestionAnswer != null) { model.QuestionAnswer.Value = Transform(model.QuestionAnswer.Value, dc.QuestionAnswer); model.QuestionAnswer.OriginalValue = model.QuestionAnswer.Value; }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.QuestionGroupQuestionsId != null) { model.QuestionGroupQuestionsId.Value = dc.QuestionGroupQuestionsId; model.QuestionGroupQuestionsId.OriginalValue = model.QuestionGroupQuestionsId.Value; }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

            }
            return model;
        }

        /// <summary>
        /// When dcs is null or empty, nothing changes and the given list, possibly null, is
        /// returned as is.
        /// </summary>
        public static NodeBase<QuestionModelValueNode> Transform(NodeBase<QuestionModelValueNode> list, CustomListDataContract<QuestionCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<QuestionModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID, so the list must
                // hold unique identifiers.
                Dictionary<Guid, QuestionModel> oldItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Example: list holds A and B and dcs holds B and C, so B is updated in place, C
                // is appended, and A stays because nodes missing from dcs are never removed.
                foreach (QuestionCreateDataContract dc in dcs.Items)
                {
                    if (!oldItems.ContainsKey(dc.InternalUID))
                    {
                        QuestionModel newItem = Transform(null, dc);

                        list.AddChildNode(new QuestionModelValueNode(newItem));
                        // Registering the new item means a later contract in dcs with the same
                        // InternalUID updates this node instead of adding a second one.
                        oldItems.Add(dc.InternalUID, newItem);
                    }
                    else
                    {
                        // The return value is unused because the existing model instance is
                        // modified directly.
                        Transform(oldItems[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
