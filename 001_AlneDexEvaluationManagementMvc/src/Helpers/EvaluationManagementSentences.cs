/*
 * Exposes a fixed set of user-facing evaluation messages as translation lookups. Each entry has
 * three parts: a private key string, a public static property, and a private English fallback.
 * Each property getter builds a fresh TranslatorValueWrapper. It puts the key in ScreenCode, the
 * shared evaluation-management scope in ScopeCode, and the fallback, wrapped in a
 * StringValueWrapper, in DefaultValue. The shown code never writes the fields after their
 * initializers run, so callers may read any property in any order. Several fallbacks are composite
 * format strings whose numbered placeholders the caller has to fill.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;
using V = Fenlalio.CommonLibrary.Common.ValueWrappers;

namespace AlneDex.EvaluationManagement.Mvc.Helpers
{
    public static partial class EvaluationManagementSentences
    {
        public static partial class EvaluationMessages
        {
            /// <summary>
            /// Key for the input-value label. Each key in this class has the same shape: the prefix
            /// EvaluationManagement.Evaluation.EvaluationMessages. followed by the property name
            /// exactly as written. A new entry should follow that shape so its key matches the
            /// rest.
            /// </summary>
            private
                static
                    string _EvaluationCriteriaInputValue = "EvaluationManagement.Evaluation.EvaluationMessages.EvaluationCriteriaInputValue";

            /// <summary>
            /// Read-only property with no setter. Its result can change only by editing the two
            /// private fields it reads.
            /// </summary>
            public static TranslatorValueWrapper EvaluationCriteriaInputValue
            {
                // No field is touched here. A new object graph is built on each read.
                get
                {
                    // A fresh wrapper and a fresh StringValueWrapper are created per call, so a
                    // caller who changes the returned object cannot affect what the next caller
                    // gets. ScopeCode is the same
                    // SentenceTypeDataContract.DefaultEvaluationManagement value in every entry of
                    // this class.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationCriteriaInputValue,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_EvaluationCriteriaInputValue_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// English fallback handed to DefaultValue. It is declared after the property that
            /// reads it, which is harmless: the static initializers run before the getter can read
            /// the field, and no initializer reads another field.
            /// </summary>
            private static string _EvaluationCriteriaInputValue_DefaultValue = @"Input Value";

            /// <summary>
            /// Key for the evaluation-team label. The line break before the literal is layout only;
            /// the key is one unbroken string.
            /// </summary>
            private
                static
                    string _EvaluationCriteriaEvaluationTeam =
                        "EvaluationManagement.Evaluation.EvaluationMessages.EvaluationCriteriaEvaluationTeam";

            /// <summary>
            /// Same three-part construction as the entry above, pointed at the team fields.
            /// </summary>
            public static TranslatorValueWrapper EvaluationCriteriaEvaluationTeam
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationCriteriaEvaluationTeam,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_EvaluationCriteriaEvaluationTeam_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Fallback for the team label. The verbatim @ prefix changes nothing here because the
            /// text has no backslashes or quotes.
            /// </summary>
            private static string _EvaluationCriteriaEvaluationTeam_DefaultValue = @"Evaluation Team";

            /// <summary>
            /// Key for the partial auto score label. Its suffix matches the property name, keeping
            /// the prefix-plus-name rule.
            /// </summary>
            private
                static
                    string _EvaluationCriteriaPartialAutoScore =
                        "EvaluationManagement.Evaluation.EvaluationMessages.EvaluationCriteriaPartialAutoScore";

            /// <summary>
            /// Returns a new wrapper per read carrying the partial-auto-score key and fallback.
            /// </summary>
            public static TranslatorValueWrapper EvaluationCriteriaPartialAutoScore
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationCriteriaPartialAutoScore,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_EvaluationCriteriaPartialAutoScore_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Plain label text with no placeholders, so it needs no format arguments.
            /// </summary>
            private static string _EvaluationCriteriaPartialAutoScore_DefaultValue = @"Partial Auto Score";

            /// <summary>
            /// Key for the label of a scale variable's name. It pairs with the variable-value key
            /// that follows.
            /// </summary>
            private
                static
                    string _EvaluationCriteriaScaleVariableName =
                        "EvaluationManagement.Evaluation.EvaluationMessages.EvaluationCriteriaScaleVariableName";

            /// <summary>
            /// Builds the wrapper for the variable-name label from the key above and the fallback
            /// below.
            /// </summary>
            public static TranslatorValueWrapper EvaluationCriteriaScaleVariableName
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationCriteriaScaleVariableName,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_EvaluationCriteriaScaleVariableName_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Fallback label; this entry and the variable-value entry differ only in their last
            /// word.
            /// </summary>
            private static string _EvaluationCriteriaScaleVariableName_DefaultValue = @"Variable Name";

            /// <summary>
            /// Key for the label of a scale variable's value, the partner of the variable-name key.
            /// </summary>
            private
                static
                    string _EvaluationCriteriaScaleVariableValue =
                        "EvaluationManagement.Evaluation.EvaluationMessages.EvaluationCriteriaScaleVariableValue";

            /// <summary>
            /// Same construction as the variable-name property, using the value fields instead.
            /// </summary>
            public static TranslatorValueWrapper EvaluationCriteriaScaleVariableValue
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationCriteriaScaleVariableValue,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_EvaluationCriteriaScaleVariableValue_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Fallback label with no placeholders.
            /// </summary>
            private static string _EvaluationCriteriaScaleVariableValue_DefaultValue = @"Variable Value";

            /// <summary>
            /// Key for the text used when an evaluation system is saved as a new copy.
            /// </summary>
            private
                static
                    string _EvaluationSystemSaveAsNewCopy =
                        "EvaluationManagement.Evaluation.EvaluationMessages.EvaluationSystemSaveAsNewCopy";

            /// <summary>
            /// Builds the wrapper for the copy text from its key and fallback.
            /// </summary>
            public static TranslatorValueWrapper EvaluationSystemSaveAsNewCopy
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationSystemSaveAsNewCopy,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_EvaluationSystemSaveAsNewCopy_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The trailing space belongs to the text, so any name appended straight after it stays
            /// separated: appending Alpha gives "(Copy of) Alpha". Trimming this value would join
            /// the two words.
            /// </summary>
            private static string _EvaluationSystemSaveAsNewCopy_DefaultValue = @"(Copy of) ";

            /// <summary>
            /// Key for the message listing names that are already taken.
            /// </summary>
            private
                static
                    string _EvaluationSystemDuplicatedNameErrorMessage =
                        "EvaluationManagement.Evaluation.EvaluationMessages.EvaluationSystemDuplicatedNameErrorMessage";

            /// <summary>
            /// Builds the wrapper for the duplicated-name message. Its default keeps the {0} slot
            /// for the caller.
            /// </summary>
            public static TranslatorValueWrapper EvaluationSystemDuplicatedNameErrorMessage
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationSystemDuplicatedNameErrorMessage,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_EvaluationSystemDuplicatedNameErrorMessage_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The text has one slot, {0}, so it takes exactly one argument. To report several
            /// names, the caller must first join them into that single argument; for example, the
            /// argument "A, B" yields "The following names are already in use: A, B".
            /// </summary>
            private
                static
                    string _EvaluationSystemDuplicatedNameErrorMessage_DefaultValue =
                        @"The following names are already in use: {0}";

            /// <summary>
            /// Key for the confirmation shown after weighting models are removed.
            /// </summary>
            private
                static
                    string _EvaluationSystemWeightingModelsRemovedSuccessfullyMessage =
                        "EvaluationManagement.Evaluation.EvaluationMessages.EvaluationSystemWeightingModelsRemovedSuccessfullyMessage";

            /// <summary>
            /// The wrapped default spans two lines only because of its length; the construction
            /// matches every other entry.
            /// </summary>
            public static TranslatorValueWrapper EvaluationSystemWeightingModelsRemovedSuccessfullyMessage
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationSystemWeightingModelsRemovedSuccessfullyMessage,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue =
                            new StringValueWrapper(_EvaluationSystemWeightingModelsRemovedSuccessfullyMessage_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Confirmation text with no placeholders.
            /// </summary>
            private
                static
                    string _EvaluationSystemWeightingModelsRemovedSuccessfullyMessage_DefaultValue =
                        @"Weighting models removed successfully";

            /// <summary>
            /// Key for the warning that a removal request named no weighting model.
            /// </summary>
            private
                static
                    string _EvaluationSystemWeightingModelsRemoveSelectionWarningMessage =
                        "EvaluationManagement.Evaluation.EvaluationMessages.EvaluationSystemWeightingModelsRemoveSelectionWarningMessage";

            /// <summary>
            /// Builds the wrapper for the empty-selection warning.
            /// </summary>
            public static TranslatorValueWrapper EvaluationSystemWeightingModelsRemoveSelectionWarningMessage
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationSystemWeightingModelsRemoveSelectionWarningMessage,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue =
                            new StringValueWrapper(
                                _EvaluationSystemWeightingModelsRemoveSelectionWarningMessage_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Warning text with no placeholders, to be used when the selection is empty.
            /// </summary>
            private
                static
                    string _EvaluationSystemWeightingModelsRemoveSelectionWarningMessage_DefaultValue =
                        @"Must select at least one weighting model to remove";

            /// <summary>
            /// Key for the notice that no document template is chosen for the print view.
            /// </summary>
            private
                static
                    string _EvaluationSystemPrintTemplateViewDocumentNotSelected =
                        "EvaluationManagement.Evaluation.EvaluationMessages.EvaluationSystemPrintTemplateViewDocumentNotSelected";

            /// <summary>
            /// Builds the wrapper for the missing-template notice.
            /// </summary>
            public static TranslatorValueWrapper EvaluationSystemPrintTemplateViewDocumentNotSelected
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationSystemPrintTemplateViewDocumentNotSelected,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue =
                            new StringValueWrapper(_EvaluationSystemPrintTemplateViewDocumentNotSelected_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Notice text ending in a full stop, unlike most short labels here.
            /// </summary>
            private
                static
                    string _EvaluationSystemPrintTemplateViewDocumentNotSelected_DefaultValue =
                        @"No document template selected.";

            /// <summary>
            /// Key for the add-users label of the evaluation team.
            /// </summary>
            private
                static
                    string _EvaluationTeamAddUsers =
                        "EvaluationManagement.Evaluation.EvaluationMessages.EvaluationTeamAddUsers";

            /// <summary>
            /// Builds the wrapper for the add-users label.
            /// </summary>
            public static TranslatorValueWrapper EvaluationTeamAddUsers
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationTeamAddUsers,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_EvaluationTeamAddUsers_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Short label text with no placeholders.
            /// </summary>
            private static string _EvaluationTeamAddUsers_DefaultValue = @"Add Users";

            /// <summary>
            /// Key for the notice that a simulation run completed.
            /// </summary>
            private
                static
                    string _SimulateEvaluationSimulateSuccess =
                        "EvaluationManagement.Evaluation.EvaluationMessages.SimulateEvaluationSimulateSuccess";

            /// <summary>
            /// Builds the wrapper for the simulation notice.
            /// </summary>
            public static TranslatorValueWrapper SimulateEvaluationSimulateSuccess
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SimulateEvaluationSimulateSuccess,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_SimulateEvaluationSimulateSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Success text ending in an exclamation mark, with no placeholders.
            /// </summary>
            private static string _SimulateEvaluationSimulateSuccess_DefaultValue = @"Simulation successfully finished!";

            /// <summary>
            /// Key for the sum rule checked when an item is added to a weighting model.
            /// </summary>
            private
                static
                    string _WeightingModelEditAddItemUnderSumValidation =
                        "EvaluationManagement.Evaluation.EvaluationMessages.WeightingModelEditAddItemUnderSumValidation";

            /// <summary>
            /// Builds the wrapper for the add-item sum rule.
            /// </summary>
            public static TranslatorValueWrapper WeightingModelEditAddItemUnderSumValidation
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _WeightingModelEditAddItemUnderSumValidation,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_WeightingModelEditAddItemUnderSumValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This fallback has the same text as the automatic-weights entry further down. The two
            /// keys are still separate, so each can be translated or changed on its own.
            /// </summary>
            private static string _WeightingModelEditAddItemUnderSumValidation_DefaultValue =
                @"The sum of criterias should be 100%";

            /// <summary>
            /// Key for the per-criterion sum check message. It is the only entry here with two
            /// slots.
            /// </summary>
            private
                static
                    string _WeightingModelEditCheckSumValidation =
                        "EvaluationManagement.Evaluation.EvaluationMessages.WeightingModelEditCheckSumValidation";

            /// <summary>
            /// Builds the wrapper for the sum check. The caller supplies both format arguments.
            /// </summary>
            public static TranslatorValueWrapper WeightingModelEditCheckSumValidation
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _WeightingModelEditCheckSumValidation,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_WeightingModelEditCheckSumValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// {0} takes the criterion label and {1} its current total; the % after {1} is literal
            /// text. Arguments "Price" and 80 give "The sum of criteria Price is 80% and should be
            /// 100%". Passing 0.8 instead would print 0.8%, so the total must already be on a 0 to
            /// 100 scale. A translation that drops {1} simply omits the value, while one that adds
            /// {2} makes String.Format throw FormatException when only two arguments are passed.
            /// </summary>
            private static string _WeightingModelEditCheckSumValidation_DefaultValue =
                @"The sum of criteria {0} is {1}% and should be 100%";

            /// <summary>
            /// Key for the message confirming that every weight sum passed the check.
            /// </summary>
            private
                static
                    string _WeightingModelEditCheckSumSuccess =
                        "EvaluationManagement.Evaluation.EvaluationMessages.WeightingModelEditCheckSumSuccess";

            /// <summary>
            /// Builds the wrapper for the all-sums-correct message.
            /// </summary>
            public static TranslatorValueWrapper WeightingModelEditCheckSumSuccess
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _WeightingModelEditCheckSumSuccess,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_WeightingModelEditCheckSumSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Success text with no placeholders, the counterpart of the failing check message
            /// above.
            /// </summary>
            private static string _WeightingModelEditCheckSumSuccess_DefaultValue =
                @"All weights sums are correct!";

            /// <summary>
            /// Key for the sum rule applied when weights are generated automatically.
            /// </summary>
            private
                static
                    string _WeightingModelEditGenerateAutomaticWeightsSumValidation =
                        "EvaluationManagement.Evaluation.EvaluationMessages.WeightingModelEditGenerateAutomaticWeightsSumValidation";

            /// <summary>
            /// Builds the wrapper for the automatic-weights sum rule.
            /// </summary>
            public static TranslatorValueWrapper WeightingModelEditGenerateAutomaticWeightsSumValidation
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _WeightingModelEditGenerateAutomaticWeightsSumValidation,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue =
                            new StringValueWrapper(_WeightingModelEditGenerateAutomaticWeightsSumValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Same text as the add-item sum rule, under a different key.
            /// </summary>
            private static string _WeightingModelEditGenerateAutomaticWeightsSumValidation_DefaultValue =
                @"The sum of criterias should be 100%";

            /// <summary>
            /// Key for the validation message about a variable label used more than once.
            /// </summary>
            private
                static
                    string _ValidationEvaluationSystemRepeatedVariableLabels =
                        "EvaluationManagement.Evaluation.EvaluationMessages.ValidationEvaluationSystemRepeatedVariableLabels";

            /// <summary>
            /// Builds the wrapper for the repeated-variable message.
            /// </summary>
            public static TranslatorValueWrapper ValidationEvaluationSystemRepeatedVariableLabels
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ValidationEvaluationSystemRepeatedVariableLabels,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue =
                            new StringValueWrapper(_ValidationEvaluationSystemRepeatedVariableLabels_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The commas around {0} are literal characters and are printed around the inserted
            /// name: the argument Speed gives "The variable ,Speed, is repeated".
            /// </summary>
            private static string _ValidationEvaluationSystemRepeatedVariableLabels_DefaultValue =
                @"The variable ,{0}, is repeated";

            /// <summary>
            /// Key for the validation message about a declared variable that no expression uses.
            /// </summary>
            private
                static
                    string _ValidationEvaluationSystemVariableNotUsed =
                        "EvaluationManagement.Evaluation.EvaluationMessages.ValidationEvaluationSystemVariableNotUsed";

            /// <summary>
            /// Builds the wrapper for the unused-variable message.
            /// </summary>
            public static TranslatorValueWrapper ValidationEvaluationSystemVariableNotUsed
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ValidationEvaluationSystemVariableNotUsed,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_ValidationEvaluationSystemVariableNotUsed_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Same ,{0}, layout as the repeated-variable text, with one name argument.
            /// </summary>
            private static string _ValidationEvaluationSystemVariableNotUsed_DefaultValue =
                @"The variable ,{0}, is not used";

            /// <summary>
            /// Key for the validation message about a scale that is never referenced.
            /// </summary>
            private
                static
                    string _ValidationEvaluationSystemScaleNotUsed =
                        "EvaluationManagement.Evaluation.EvaluationMessages.ValidationEvaluationSystemScaleNotUsed";

            /// <summary>
            /// Builds the wrapper for the unused-scale message.
            /// </summary>
            public static TranslatorValueWrapper ValidationEvaluationSystemScaleNotUsed
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ValidationEvaluationSystemScaleNotUsed,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_ValidationEvaluationSystemScaleNotUsed_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Takes one argument, the scale name, printed between literal commas.
            /// </summary>
            private static string _ValidationEvaluationSystemScaleNotUsed_DefaultValue = @"The scale ,{0}, is not used";

            /// <summary>
            /// Key for the message about a scale interval whose lower bound is unbounded but whose
            /// score is invalid.
            /// </summary>
            private
                static
                    string _ValidationEvaluationSystemScaleIntervalLeftInfinity =
                        "EvaluationManagement.Evaluation.EvaluationMessages.ValidationEvaluationSystemScaleIntervalLeftInfinity";

            /// <summary>
            /// Builds the wrapper for the left-infinity message.
            /// </summary>
            public static TranslatorValueWrapper ValidationEvaluationSystemScaleIntervalLeftInfinity
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ValidationEvaluationSystemScaleIntervalLeftInfinity,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue =
                            new StringValueWrapper(_ValidationEvaluationSystemScaleIntervalLeftInfinity_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// One slot, {0}, for the scale name. The bracketed text is fixed wording, not a
            /// placeholder.
            /// </summary>
            private static string _ValidationEvaluationSystemScaleIntervalLeftInfinity_DefaultValue =
                @"The scale ,{0}, have a left infinity boundary with a invalid score (Linear function)";

            /// <summary>
            /// Key for the mirror case where the upper bound of the interval is unbounded.
            /// </summary>
            private
                static
                    string _ValidationEvaluationSystemScaleIntervalRightInfinity =
                        "EvaluationManagement.Evaluation.EvaluationMessages.ValidationEvaluationSystemScaleIntervalRightInfinity";

            /// <summary>
            /// Builds the wrapper for the right-infinity message.
            /// </summary>
            public static TranslatorValueWrapper ValidationEvaluationSystemScaleIntervalRightInfinity
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ValidationEvaluationSystemScaleIntervalRightInfinity,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue =
                            new StringValueWrapper(_ValidationEvaluationSystemScaleIntervalRightInfinity_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Identical to the left-infinity text except for the word right, and it takes the same
            /// single argument.
            /// </summary>
            private static string _ValidationEvaluationSystemScaleIntervalRightInfinity_DefaultValue =
                @"The scale ,{0}, have a right infinity boundary with a invalid score (Linear function)";

            /// <summary>
            /// Key for the confirmation that a document was signed.
            /// </summary>
            private
                static
                    string _EvaluationSystemOnDocumentsSignedSuccess =
                        "EvaluationManagement.Evaluation.EvaluationMessages.EvaluationSystemOnDocumentsSignedSuccess";

            /// <summary>
            /// Builds the wrapper for the signing confirmation.
            /// </summary>
            public static TranslatorValueWrapper EvaluationSystemOnDocumentsSignedSuccess
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationSystemOnDocumentsSignedSuccess,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_EvaluationSystemOnDocumentsSignedSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Confirmation text with no placeholders.
            /// </summary>
            private static string _EvaluationSystemOnDocumentsSignedSuccess_DefaultValue =
                @"Document signed successfully.";

            /// <summary>
            /// Key for the confirmation that a print template was produced.
            /// </summary>
            private
                static
                    string _EvaluationSystemPrintTemplateGeneratedSuccess =
                        "EvaluationManagement.Evaluation.EvaluationMessages.EvaluationSystemPrintTemplateGeneratedSuccess";

            /// <summary>
            /// Builds the wrapper for the print-template confirmation.
            /// </summary>
            public static TranslatorValueWrapper EvaluationSystemPrintTemplateGeneratedSuccess
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationSystemPrintTemplateGeneratedSuccess,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue =
                            new StringValueWrapper(_EvaluationSystemPrintTemplateGeneratedSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Confirmation text with no placeholders.
            /// </summary>
            private static string _EvaluationSystemPrintTemplateGeneratedSuccess_DefaultValue =
                @"Print Template generated successfully.";

            /// <summary>
            /// The key repeats the member name with its lower-case min exactly as written. Changing
            /// the case on only one side would break the name-equals-suffix rule.
            /// </summary>
            private
                static
                    string _EvaluationSystemminValue =
                        "EvaluationManagement.Evaluation.EvaluationMessages.EvaluationSystemminValue";

            /// <summary>
            /// Builds the wrapper for the minimum-value token.
            /// </summary>
            public static TranslatorValueWrapper EvaluationSystemminValue
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationSystemminValue,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_EvaluationSystemminValue_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Fallback is an upper-case token with an underscore rather than a sentence.
            /// </summary>
            private static string _EvaluationSystemminValue_DefaultValue = @"MIN_VALUE";

            /// <summary>
            /// The lower-case max in this key mirrors the minimum entry above.
            /// </summary>
            private
                static
                    string _EvaluationSystemmaxValue =
                        "EvaluationManagement.Evaluation.EvaluationMessages.EvaluationSystemmaxValue";

            /// <summary>
            /// Builds the wrapper for the maximum-value token.
            /// </summary>
            public static TranslatorValueWrapper EvaluationSystemmaxValue
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationSystemmaxValue,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_EvaluationSystemmaxValue_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Upper-case token fallback, the counterpart of the minimum token.
            /// </summary>
            private static string _EvaluationSystemmaxValue_DefaultValue = @"MAX_VALUE";

            /// <summary>
            /// Key for the score label.
            /// </summary>
            private
                static
                    string _EvaluationSystemScore =
                        "EvaluationManagement.Evaluation.EvaluationMessages.EvaluationSystemScore";

            /// <summary>
            /// Builds the wrapper for the score label.
            /// </summary>
            public static TranslatorValueWrapper EvaluationSystemScore
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationSystemScore,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_EvaluationSystemScore_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// One-word label with no placeholders.
            /// </summary>
            private static string _EvaluationSystemScore_DefaultValue = @"Score";

            /// <summary>
            /// Key for the title of the market association dialog, the last entry in this class.
            /// </summary>
            private
                static
                    string _AddAssociatedMarketsModalTitle =
                        "EvaluationManagement.Evaluation.EvaluationMessages.AddAssociatedMarketsModalTitle";

            /// <summary>
            /// Builds the wrapper for the dialog title, the same way as every other entry.
            /// </summary>
            public static TranslatorValueWrapper AddAssociatedMarketsModalTitle
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _AddAssociatedMarketsModalTitle,
                        ScopeCode = SentenceTypeDataContract.DefaultEvaluationManagement,
                        DefaultValue = new StringValueWrapper(_AddAssociatedMarketsModalTitle_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Fallback title written fully in capitals in the text itself.
            /// </summary>
            private static string _AddAssociatedMarketsModalTitle_DefaultValue = @"ASSOCIATE MARKET";
        }
    }
}
