/*
 * Provides the tendering flat-tree messages as static properties, each of which builds a
 * TranslatorValueWrapper from three parts: a screen code, the DynamicFormClient sentence scope and
 * a default text wrapped in a StringValueWrapper. The members hold no logic, branching or shared
 * mutable state, only a fixed mapping from each property name to its matching underscore-named
 * code and default. Because every property is expression-bodied, each read builds new wrapper
 * objects, so a caller that changes one result cannot change what the next caller receives.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        #region Tendering

        public static partial class TenderingMessages
        {
            #region Flat Tree

            /// <summary>
            /// This is a property rather than a static readonly field, so the getter runs on every
            /// access. The object initializer assigns ScreenCode, ScopeCode and DefaultValue after
            /// the parameterless constructor runs, so those three values are whatever this block
            /// sets.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsViewPlan => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsViewPlan,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsViewPlan_DefaultValue)
            };

            /// <summary>
            /// Every entry follows this shape. To add a message, copy one block and change only the
            /// two underscore-named references, keeping the code and the _DefaultValue reference on
            /// the same stem so the pair stays matched.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsCancelPlan => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsCancelPlan,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsCancelPlan_DefaultValue)
            };

            /// <summary>
            /// The property, its code and its default are linked only by sharing the stem
            /// FlatTreeRowCreatorsReceiveAddhoc, spelled as it stands. Nothing checks that link, so
            /// a rename has to update all three names together.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsReceiveAddhoc => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsReceiveAddhoc,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsReceiveAddhoc_DefaultValue)
            };

            /// <summary>
            /// Example: reading FlatTreeRowCreatorsAccept gives ScreenCode =
            /// _FlatTreeRowCreatorsAccept, ScopeCode = DynamicFormClient and a DefaultValue
            /// wrapping _FlatTreeRowCreatorsAccept_DefaultValue. Reading it again repeats those
            /// assignments on new objects, so ReferenceEquals on the two results is false.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsAccept => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsAccept,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAccept_DefaultValue)
            };

            /// <summary>
            /// Reject reads its own code and default rather than deriving them from Accept, so
            /// editing either entry never affects the other.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsReject => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsReject,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsReject_DefaultValue)
            };

            /// <summary>
            /// The bundle variant is a separate entry from the single-item Accept above, with its
            /// own screen code, so the two can carry different texts.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsAcceptBundle => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsAcceptBundle,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAcceptBundle_DefaultValue)
            };

            /// <summary>
            /// This mirrors the bundle Accept entry but has its own code, so the single and bundle
            /// Reject texts stay independent, just as the Accept pair does.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsRejectBundle => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsRejectBundle,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsRejectBundle_DefaultValue)
            };

            /// <summary>
            /// Each read allocates both a TranslatorValueWrapper and a StringValueWrapper. A caller
            /// that reads a message repeatedly, for example once per tree row, and wants one shared
            /// instance must store the result itself.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsUndo => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsUndo,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsUndo_DefaultValue)
            };

            /// <summary>
            /// The confirmation text is a separate entry from the Undo label, not a string built
            /// from it, so each has its own screen code and default.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsUndoConfirmation => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsUndoConfirmation,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsUndoConfirmation_DefaultValue)
            };

            /// <summary>
            /// The award entries from here down to ApplyRulesChildren are independent of one
            /// another. Reordering them in the source changes nothing at run time, because each
            /// property is looked up by name.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardSingleItem => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsAwardSingleItem,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardSingleItem_DefaultValue)
            };

            /// <summary>
            /// This entry uses the same DynamicFormClient scope as its neighbours, so only the
            /// screen code tells it apart from the other award texts.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardNegotiationRules => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsAwardNegotiationRules,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardNegotiationRules_DefaultValue)
            };

            /// <summary>
            /// Like every entry here, this one has no parameters, so any per-row detail a caller
            /// needs must be added outside this property.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardApplyRulesChildren => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsAwardApplyRulesChildren,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardApplyRulesChildren_DefaultValue)
            };

            /// <summary>
            /// Every entry sets ScopeCode to SentenceTypeDataContract.DynamicFormClient directly,
            /// with no shared scope field. Moving one message to another scope therefore means
            /// editing that entry's ScopeCode alone.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsTotalScoreBasedOnEvaluationModel => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsTotalScoreBasedOnEvaluationModel,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsTotalScoreBasedOnEvaluationModel_DefaultValue)
            };

            /// <summary>
            /// This entry and its confirmation on the next block are paired only by name. Renaming
            /// one does not rename the other.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsRecalculateScoreFromScratch => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsRecalculateScoreFromScratch,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsRecalculateScoreFromScratch_DefaultValue)
            };

            /// <summary>
            /// The stem here adds Confirmation to the RecalculateScoreFromScratch stem, and its
            /// default reference follows the same pattern, so both references must keep that exact
            /// suffix.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsRecalculateScoreFromScratchConfirmation => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsRecalculateScoreFromScratchConfirmation,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsRecalculateScoreFromScratchConfirmation_DefaultValue)
            };

            /// <summary>
            /// The getter returns a new object on every read, so changing its DefaultValue changes
            /// only that copy and leaves the texts for later reads untouched.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsChangeScore => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsChangeScore,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsChangeScore_DefaultValue)
            };

            /// <summary>
            /// The remove entries for alternative, bundle and extra each map to their own code, so
            /// each can be reworded without touching the others.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsRemoveAlternative => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsRemoveAlternative,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsRemoveAlternative_DefaultValue)
            };

            public static TranslatorValueWrapper FlatTreeRowCreatorsRemoveBundle => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsRemoveBundle,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsRemoveBundle_DefaultValue)
            };

            /// <summary>
            /// Here the stem ends in Extra, while the create entry below ends in ExtraItem. The two
            /// stems differ, so they must not be treated as one pair when searching or renaming.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsRemoveExtra => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsRemoveExtra,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsRemoveExtra_DefaultValue)
            };

            /// <summary>
            /// The create entries follow the same pattern as the remove entries above. Each is a
            /// distinct code in the same scope, with no shared default text.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsCreateAlternative => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsCreateAlternative,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsCreateAlternative_DefaultValue)
            };

            public static TranslatorValueWrapper FlatTreeRowCreatorsCreateExtraItem => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsCreateExtraItem,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsCreateExtraItem_DefaultValue)
            };

            /// <summary>
            /// Like every entry, this one takes no parameters, so any selection count or detail a
            /// caller shows must be composed outside this property.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsCreateBundleFromSelection => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsCreateBundleFromSelection,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsCreateBundleFromSelection_DefaultValue)
            };

            /// <summary>
            /// The question and section entries come in edit and add pairs, but each member of a
            /// pair reads its own code, so they can be reworded separately.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsEditQuestion => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsEditQuestion,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsEditQuestion_DefaultValue)
            };

            public static TranslatorValueWrapper FlatTreeRowCreatorsAddQuestion => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsAddQuestion,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAddQuestion_DefaultValue)
            };

            public static TranslatorValueWrapper FlatTreeRowCreatorsEditSection => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsEditSection,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsEditSection_DefaultValue)
            };

            public static TranslatorValueWrapper FlatTreeRowCreatorsAddSection => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsAddSection,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAddSection_DefaultValue)
            };

            /// <summary>
            /// MoveSection has no add or edit counterpart under its stem. It stands on its own code
            /// like the rest.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsMoveSection => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsMoveSection,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsMoveSection_DefaultValue)
            };

            /// <summary>
            /// The import and export entries keep their names as they stand, ImportFromExcel and
            /// ExportFromExcel. Each reads the code and default that share its own stem.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsImportFromExcel => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsImportFromExcel,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsImportFromExcel_DefaultValue)
            };

            public static TranslatorValueWrapper FlatTreeRowCreatorsExportFromExcel => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsExportFromExcel,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsExportFromExcel_DefaultValue)
            };

            /// <summary>
            /// This entry returns the same kind of descriptor as the others and does nothing beyond
            /// building it.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsEditRules => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsEditRules,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsEditRules_DefaultValue)
            };

            /// <summary>
            /// AddUsers and AddBUs each have an All variant further down with its own code, so the
            /// plain and All texts are looked up separately.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsAddUsers => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsAddUsers,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAddUsers_DefaultValue)
            };

            public static TranslatorValueWrapper FlatTreeRowCreatorsAddBUs => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsAddBUs,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAddBUs_DefaultValue)
            };

            /// <summary>
            /// Despite its short stem, Name is built exactly like the action entries. The scope
            /// alone does not separate labels from actions; only the screen code does.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsName => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsName,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsName_DefaultValue)
            };

            /// <summary>
            /// The All suffix gives this entry a distinct code from AddUsers above, so changing
            /// this text leaves the plain version unchanged.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsAddUsersAll => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsAddUsersAll,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAddUsersAll_DefaultValue)
            };

            public static TranslatorValueWrapper FlatTreeRowCreatorsAddBUsAll => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsAddBUsAll,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAddBUsAll_DefaultValue)
            };

            /// <summary>
            /// Here All comes after GroupRole, while AddUsersAll and AddBUsAll put it directly
            /// after the subject. Both orders are part of the names used by callers, so each must
            /// be kept exactly as written.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsAddUsersGroupRoleAll => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsAddUsersGroupRoleAll,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAddUsersGroupRoleAll_DefaultValue)
            };

            public static TranslatorValueWrapper FlatTreeRowCreatorsAddUsersGroupRole => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsAddUsersGroupRole,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAddUsersGroupRole_DefaultValue)
            };

            /// <summary>
            /// The workflow entries from here down to Lockedworkflow each read their own code in
            /// the DynamicFormClient scope.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsWorkflowOptions => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsWorkflowOptions,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsWorkflowOptions_DefaultValue)
            };

            public static TranslatorValueWrapper FlatTreeRowCreatorsRemoveWorkflow => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsRemoveWorkflow,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsRemoveWorkflow_DefaultValue)
            };

            public static TranslatorValueWrapper FlatTreeRowCreatorsSelectExisting => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsSelectExisting,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsSelectExisting_DefaultValue)
            };

            public static TranslatorValueWrapper FlatTreeRowCreatorsCreateWorkflow => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsCreateWorkflow,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsCreateWorkflow_DefaultValue)
            };

            /// <summary>
            /// The lowercase w in Editworkflow and Lockedworkflow is part of each stem, and the
            /// underscore-named references use the same casing. Since C# identifiers are
            /// case-sensitive, a change in casing has to be applied to all three names.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsEditworkflow => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsEditworkflow,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsEditworkflow_DefaultValue)
            };

            public static TranslatorValueWrapper FlatTreeRowCreatorsLockedworkflow => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsLockedworkflow,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsLockedworkflow_DefaultValue)
            };

            /// <summary>
            /// This last entry is built like every other one: new wrapper objects on each read, the
            /// shared scope constant, and a code and default tied to the same stem.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsBusinessItemLineMapTotalValues => new TranslatorValueWrapper()
            {
                ScreenCode = _FlatTreeRowCreatorsBusinessItemLineMapTotalValues,
                ScopeCode = SentenceTypeDataContract.DynamicFormClient,
                DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsBusinessItemLineMapTotalValues_DefaultValue)
            };

            #endregion
        }

        #endregion
    }
}
