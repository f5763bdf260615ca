/*
 * Converts question view models, held as tree nodes, into the update data contracts sent to the
 * service layer. The single-question overload copies each field only when its node is present and
 * holds a value, so fields the model leaves unset are not written into the contract. The list
 * overload walks the child nodes of a question tree in order and runs each child's value through
 * the single-question overload. Localized text is flattened into language/value pairs, and nested
 * parts are handed to the class's other transform methods.
 */
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public static partial class SimpleQuestionnaireModelsAdapter
    {

        #region Transform Methods

        /// <summary>
        /// Returns null for a null model, so callers must handle a null result. Otherwise a new
        /// contract is filled one field at a time, each guarded by a check that the node is
        /// non-null and HasValue; a field whose node is missing or empty keeps whatever the fresh
        /// contract starts with.
        /// </summary>
        public static QuestionUpdateDataContract TransformToUpdate(QuestionModel model)
        {
            QuestionUpdateDataContract toReturn = null;

            if (model != null)
            {
                toReturn = new QuestionUpdateDataContract();
                if (model != null)
                {
                    toReturn.InternalUID = model.InternalUID;
                }

                // Each localized node becomes one entry carrying its Language and Value, in the
                // order GetAllValues yields them. When Text has no value the collection is never
                // created, so the contract's Text stays unassigned rather than empty.
                if (model.Text != null && model.Text.HasValue)
                {
                    toReturn.Text = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode localized in model.Text.GetAllValues())
                    {
                        toReturn.Text.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = localized.Language,
                            Value = localized.Value
                        });
                    }
                }

                // The warning message follows the same flattening as Text and is likewise left
                // unassigned when the node holds no value.
                if (model.WarningMessage != null && model.WarningMessage.HasValue)
                {
                    toReturn.WarningMessage = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode localized in model.WarningMessage.GetAllValues())
                    {
                        toReturn.WarningMessage.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = localized.Language,
                            Value = localized.Value
                        });
                    }
                }

                // Flag and size fields are copied straight from the node's Value with no further
                // conversion.
                if (model.IsMandatory != null && model.IsMandatory.HasValue)
                {
                    toReturn.IsMandatory = model.IsMandatory.Value;
                }

                if (model.SingleLine != null && model.SingleLine.HasValue)
                {
                    toReturn.SingleLine = model.SingleLine.Value;
                }

                if (model.AcceptMultipleAnswers != null && model.AcceptMultipleAnswers.HasValue)
                {
                    toReturn.AcceptMultipleAnswers = model.AcceptMultipleAnswers.Value;
                }

                if (model.AnswerMustBeTrue != null && model.AnswerMustBeTrue.HasValue)
                {
                    toReturn.AnswerMustBeTrue = model.AnswerMustBeTrue.Value;
                }

                if (model.MaxNumberOfCharacters != null && model.MaxNumberOfCharacters.HasValue)
                {
                    toReturn.MaxNumberOfCharacters = model.MaxNumberOfCharacters.Value;
                }

                // Position, Type, EnableOtherOption, Id and VersionNumber take a second Value,
                // unwrapping the node's value once more before assignment.
                if (model.Position != null && model.Position.HasValue)
                {
                    toReturn.Position = model.Position.Value.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    toReturn.Type = model.Type.Value.Value;
                }

                if (model.IsSystemMandatory != null && model.IsSystemMandatory.HasValue)
                {
                    toReturn.IsSystemMandatory = model.IsSystemMandatory.Value;
                }

                if (model.EnableOtherOption != null && model.EnableOtherOption.HasValue)
                {
                    toReturn.EnableOtherOption = model.EnableOtherOption.Value.Value;
                }

                // Lines and Options are checked only for null, not HasValue, so an existing but
                // empty node is still passed to TransformToCUDList.
                if (model.Lines != null)
                {
                    toReturn.Lines = TransformToCUDList(model.Lines);
                }

                if (model.Options != null)
                {
                    toReturn.Options = TransformToCUDList(model.Options);
                }

                // The answer is converted by the class's Transform overload for that value type.
                if (model.QuestionAnswer != null && model.QuestionAnswer.HasValue)
                {
                    toReturn.QuestionAnswer = Transform(model.QuestionAnswer.Value);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    toReturn.Id = model.Id.Value.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    toReturn.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.QuestionGroupQuestionsId != null && model.QuestionGroupQuestionsId.HasValue)
                {
                    toReturn.QuestionGroupQuestionsId = model.QuestionGroupQuestionsId.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    toReturn.DefaultLanguage = model.DefaultLanguage.Value;
                }

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    toReturn.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return toReturn;
        }


        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. With three
        /// child nodes, Items gets three entries in child order.
        /// </summary>
        public static CustomListDataContract<QuestionUpdateDataContract> TransformToUpdate(NodeBase<QuestionModelValueNode> models)
        {
            CustomListDataContract<QuestionUpdateDataContract> toReturn = null;

            if (models != null && models.HasChildNodes)
            {
                toReturn = new CustomListDataContract<QuestionUpdateDataContract>();
                toReturn.Items = new CustomList<QuestionUpdateDataContract>();
                foreach (QuestionModelValueNode item in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-question
                    // overload returns null for a null model.
                    toReturn.Items.Add(TransformToUpdate(item.Value));
                }
            }
            return toReturn;
        }

        #endregion
    }
}
