/*
 * Converts a questionnaire question from its MVC tree-model form into service data contracts, in
 * two shapes: a full contract and a create contract. Each single-model method starts from an empty
 * contract and copies a field only when its model node exists and holds a value, so unset fields
 * keep the contract's initial values. Multi-language text is rebuilt one entry per language.
 * Nested lines and options are handed to the adapter's other conversion methods. The two list
 * overloads run the matching single-model method over every child node of a tree node.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    /// <summary>
    /// Provides extension methods for converting Model instances to appropriate 
    /// DataContract instances and vice versa.
    /// </summary>
    public static partial class SimpleQuestionnaireModelsAdapter
    {
        #region Transforms from Model to DataContract

        /// <summary>
        /// Converts the Model to appropriate DataContract object.
        /// </summary>
        /// <param name="model">The Model instance</param>
        /// <returns>The appropriate DataContract object or null when the model is null</returns>
        public static QuestionDataContract Transform(this QuestionModel model)
        {
            // The result stays null for a null model, so callers get null back rather than an
            // empty contract.
            QuestionDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new QuestionDataContract();
                // InternalUID is read as a plain property, not a tree node, so it is copied with
                // no presence check.
                dataContract.InternalUID = model.InternalUID;
                // The Text collection is created only when the node exists and has a value; each
                // language/value pair becomes one contract entry, so text in two languages gives
                // two entries. Otherwise Text is left unassigned.
                if ((model.Text != null) && (model.Text.HasValue == true))
                {
                    dataContract.Text = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.Text.GetAllValues())
                    {
                        dataContract.Text.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
                    }
                }
                // Same per-language copy as Text, done for the warning message.
                if ((model.WarningMessage != null) && (model.WarningMessage.HasValue == true))
                {
                    dataContract.WarningMessage = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.WarningMessage.GetAllValues())
                    {
                        dataContract.WarningMessage.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
                    }
                }
                // Each scalar follows one rule: copy only when the node is non-null and HasValue
                // is true. A node that is present but empty leaves the contract field at whatever
                // the new contract already held.
                if ((model.IsMandatory != null) && (model.IsMandatory.HasValue == true))
                {
                    dataContract.IsMandatory = model.IsMandatory.Value;
                }
                if ((model.SingleLine != null) && (model.SingleLine.HasValue == true))
                {
                    dataContract.SingleLine = model.SingleLine.Value;
                }
                if ((model.AcceptMultipleAnswers != null) && (model.AcceptMultipleAnswers.HasValue == true))
                {
                    dataContract.AcceptMultipleAnswers = model.AcceptMultipleAnswers.Value;
                }
                if ((model.AnswerMustBeTrue != null) && (model.AnswerMustBeTrue.HasValue == true))
                {
                    dataContract.AnswerMustBeTrue = model.AnswerMustBeTrue.Value;
                }
                if ((model.MaxNumberOfCharacters != null) && (model.MaxNumberOfCharacters.HasValue == true))
                {
                    dataContract.MaxNumberOfCharacters = model.MaxNumberOfCharacters.Value;
                }
                if ((model.Position != null) && (model.Position.HasValue == true))
                {
                    // Position is unwrapped twice (Value.Value), since the node's value is itself
                    // a wrapper around the number; Type, EnableOtherOption and Id are read the
                    // same way.
                    dataContract.Position = model.Position.Value.Value;
                }
                if ((model.Type != null) && (model.Type.HasValue == true))
                {
                    dataContract.Type = model.Type.Value.Value;
                }
                if ((model.IsSystemMandatory != null) && (model.IsSystemMandatory.HasValue == true))
                {
                    dataContract.IsSystemMandatory = model.IsSystemMandatory.Value;
                }
                if ((model.EnableOtherOption != null) && (model.EnableOtherOption.HasValue == true))
                {
                    dataContract.EnableOtherOption = model.EnableOtherOption.Value.Value;
                }
                // Lines and Options are checked only for null, not HasValue; the node's Value goes
                // to the collection overload of Transform, which decides how an empty collection
                // comes out.
                if (model.Lines != null)
                {
                    dataContract.Lines = Transform(model.Lines.Value);
                }
                if (model.Options != null)
                {
                    dataContract.Options = Transform(model.Options.Value);
                }
                if ((model.QuestionAnswer != null) && (model.QuestionAnswer.HasValue == true))
                {
                    // The answer is converted through its own Transform extension and is not
                    // copied field by field here.
                    dataContract.QuestionAnswer = model.QuestionAnswer.Value.Transform();
                }
                if ((model.Id != null) && (model.Id.HasValue == true))
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if ((model.UniqueIdentifier != null) && (model.UniqueIdentifier.HasValue == true))
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if ((model.QuestionGroupQuestionsId != null) && (model.QuestionGroupQuestionsId.HasValue == true))
                {
                    dataContract.QuestionGroupQuestionsId = model.QuestionGroupQuestionsId.Value;
                }
                if ((model.DefaultLanguage != null) && (model.DefaultLanguage.HasValue == true))
                {
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Runs only after every field above is set, handing the finished contract and the
                // model to ModelHelper.FillAuditData; the create conversion below never makes this
                // call.
                ModelHelper.FillAuditData(dataContract, model);
            }
            return dataContract;
        }

        /// <summary>
        /// Converts the Model to appropriate DataContract object.
        /// </summary>
        /// <param name="models">The Model instance</param>
        /// <returns>The appropriate DataContract object or null</returns>
        public static CustomListDataContract<QuestionDataContract> Transform(this NodeBase<QuestionModelValueNode> models)
        {
            // The list result also starts null and is replaced only when there is at least one
            // child.
            CustomListDataContract<QuestionDataContract> dataContract = null;
            // A null node and a node with no children both give null, not an empty list contract,
            // so callers must handle null for an empty question list.
            if ((models != null) && (models.HasChildNodes == true)) 
            { 
                dataContract = new CustomListDataContract<QuestionDataContract>(); 
                dataContract.Items = new CustomList<QuestionDataContract>(); 
                // Children are converted in the order ChildNodes yields them. Because the
                // single-model Transform returns null for a null model, a child whose Value is
                // null adds a null item instead of being skipped.
                foreach (QuestionModelValueNode child in models.ChildNodes) 
                {
                        dataContract.Items.Add(child.Value.Transform());
                } 
            }
            return dataContract;
        }

        #endregion

        #region Transforms from Model to CreateDataContract

        /// <summary>
        /// Converts the Model to appropriate CreateDataContract object.
        /// </summary>
        /// <param name="model">The Model instance</param>
        /// <returns>The appropriate CreateDataContract object or null when the model is null</returns>
        public static QuestionCreateDataContract TransformToCreate(this QuestionModel model)
        {
            // Mirrors Transform field by field with two differences: lines and options are
            // converted by TransformToCUDList, and no audit data is filled in.
            QuestionCreateDataContract createDataContract = null;
            if (model != null)
            {
                // InternalUID and every optional field below follow the same presence rules as the
                // full contract conversion.
                createDataContract = new QuestionCreateDataContract();
                createDataContract.InternalUID = model.InternalUID;
                if ((model.Text != null) && (model.Text.HasValue == true))
                {
                    // One entry per language, built the same way as in Transform, so both contract
                    // shapes carry identical text.
                    createDataContract.Text = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.Text.GetAllValues())
                    {
                        createDataContract.Text.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
                    }
                }
                if ((model.WarningMessage != null) && (model.WarningMessage.HasValue == true))
                {
                    createDataContract.WarningMessage = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.WarningMessage.GetAllValues())
                    {
                        createDataContract.WarningMessage.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
                    }
                }
                if ((model.IsMandatory != null) && (model.IsMandatory.HasValue == true))
                {
                    createDataContract.IsMandatory = model.IsMandatory.Value;
                }
                if ((model.SingleLine != null) && (model.SingleLine.HasValue == true))
                {
                    createDataContract.SingleLine = model.SingleLine.Value;
                }
                if ((model.AcceptMultipleAnswers != null) && (model.AcceptMultipleAnswers.HasValue == true))
                {
                    createDataContract.AcceptMultipleAnswers = model.AcceptMultipleAnswers.Value;
                }
                if ((model.AnswerMustBeTrue != null) && (model.AnswerMustBeTrue.HasValue == true))
                {
                    createDataContract.AnswerMustBeTrue = model.AnswerMustBeTrue.Value;
                }
                if ((model.MaxNumberOfCharacters != null) && (model.MaxNumberOfCharacters.HasValue == true))
                {
                    createDataContract.MaxNumberOfCharacters = model.MaxNumberOfCharacters.Value;
                }
                // Double unwrapping, as in Transform, for Position, Type, EnableOtherOption and
                // Id.
                if ((model.Position != null) && (model.Position.HasValue == true))
                {
                    createDataContract.Position = model.Position.Value.Value;
                }
                if ((model.Type != null) && (model.Type.HasValue == true))
                {
                    createDataContract.Type = model.Type.Value.Value;
                }
                if ((model.IsSystemMandatory != null) && (model.IsSystemMandatory.HasValue == true))
                {
                    createDataContract.IsSystemMandatory = model.IsSystemMandatory.Value;
                }
                if ((model.EnableOtherOption != null) && (model.EnableOtherOption.HasValue == true))
                {
                    createDataContract.EnableOtherOption = model.EnableOtherOption.Value.Value;
                }
                if (model.Lines != null)
                {
                    // Unlike Transform, the Lines node itself, not its Value, is passed to
                    // TransformToCUDList; the null check is still the only guard.
                    createDataContract.Lines = model.Lines.TransformToCUDList();
                }
                if (model.Options != null)
                {
                    // Options goes through TransformToCUDList in the same way as Lines.
                    createDataContract.Options = model.Options.TransformToCUDList();
                }
                if ((model.QuestionAnswer != null) && (model.QuestionAnswer.HasValue == true))
                {
                    // The answer uses the plain Transform, not a create conversion, so this path
                    // builds the answer contract the same way Transform does.
                    createDataContract.QuestionAnswer = model.QuestionAnswer.Value.Transform();
                }
                if ((model.Id != null) && (model.Id.HasValue == true))
                {
                    createDataContract.Id = model.Id.Value.Value;
                }
                if ((model.UniqueIdentifier != null) && (model.UniqueIdentifier.HasValue == true))
                {
                    createDataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if ((model.QuestionGroupQuestionsId != null) && (model.QuestionGroupQuestionsId.HasValue == true))
                {
                    createDataContract.QuestionGroupQuestionsId = model.QuestionGroupQuestionsId.Value;
                }
                if ((model.DefaultLanguage != null) && (model.DefaultLanguage.HasValue == true))
                {
                    createDataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            // Returns without calling FillAuditData, so a create contract carries no audit fields
            // from this method.
            return createDataContract;
        }

        /// <summary>
        /// Converts the Model to appropriate CreateDataContract object.
        /// </summary>
        /// <param name="models">The Model instance</param>
        /// <returns>The appropriate CreateDataContract object or null</returns>
        public static CustomListDataContract<QuestionCreateDataContract> TransformToCreate(this NodeBase<QuestionModelValueNode> models)
        {
            // Starts null so that a missing or childless node gives null, as in the full-contract
            // list overload.
            CustomListDataContract<QuestionCreateDataContract> createDataContract = null;
			// Null node and no children are treated alike and both return null rather than an
			// empty list.
			if ((models != null) && (models.HasChildNodes == true)) 
			{ 
				createDataContract = new CustomListDataContract<QuestionCreateDataContract>(); 
				createDataContract.Items = new CustomList<QuestionCreateDataContract>(); 
				foreach (QuestionModelValueNode child in models.ChildNodes) 
				{
                        // Each child's value goes through TransformToCreate; a null child value
                        // adds a null item, in the same order as ChildNodes.
                        createDataContract.Items.Add(child.Value.TransformToCreate());
				} 
			}
            return createDataContract;
        }

        #endregion
    }
}
