/*
 * Supplies translatable message keys for the annual purchasing plan screens as read-only static
 * properties on a nested static class. Every property getter builds a fresh TranslatorValueWrapper
 * from two members that follow one naming pattern: an underscore-prefixed member with the
 * property's name gives the ScreenCode, and the same name with a _DefaultValue suffix gives the
 * text wrapped in a StringValueWrapper as DefaultValue. All properties here set ScopeCode to
 * SentenceTypeDataContract.Message. No state is shared or cached between reads, so the properties
 * can be read in any order and any number of times.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        public static partial class AnnualPurchasingPlanMessages
        {

            /// <summary>
            /// Both the outer and nested classes are static and partial, so the compiler merges
            /// every declaration of AnnualPurchasingPlanMessages into one class; the underscore
            /// members read here must belong to that merged class or the build fails. Callers reach
            /// this key as
            /// BusinessLineSentences.AnnualPurchasingPlanMessages.AcquisitionsNeedsOptionsMenuTitle.
            /// </summary>
            public static TranslatorValueWrapper AcquisitionsNeedsOptionsMenuTitle
            {
                // The getter has no backing field and no cache: each read runs the initializer
                // below and allocates a new wrapper, so two reads never return the same reference
                // even though their contents match.
                get
                {
                    // The object initializer runs the parameterless constructor first and then
                    // assigns ScreenCode, ScopeCode and DefaultValue in the written order; no
                    // assignment depends on another, so reordering them changes nothing. Here the
                    // wrapper holds the value of _AcquisitionsNeedsOptionsMenuTitle as its code,
                    // Message as its scope, and _AcquisitionsNeedsOptionsMenuTitle_DefaultValue as
                    // its fallback text.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _AcquisitionsNeedsOptionsMenuTitle,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_AcquisitionsNeedsOptionsMenuTitle_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Pairs _AddAcquisitionOption with _AddAcquisitionOption_DefaultValue purely by name.
            /// When a property is copied to add a new key, both member references must be changed
            /// together; leaving one pointing at the old name still compiles but yields a wrapper
            /// whose code and fallback text belong to different keys.
            /// </summary>
            public static TranslatorValueWrapper AddAcquisitionOption
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _AddAcquisitionOption,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_AddAcquisitionOption_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Because a new wrapper is returned per read, a caller that changes a property on the
            /// result, such as its DefaultValue, affects only its own object; the next read of
            /// RemoveAcquisitionOption starts again from _RemoveAcquisitionOption and its default
            /// member.
            /// </summary>
            public static TranslatorValueWrapper RemoveAcquisitionOption
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RemoveAcquisitionOption,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RemoveAcquisitionOption_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Reading AddNeedOption twice yields two wrappers for which ReferenceEquals is false,
            /// while both ScreenCode values equal _AddNeedOption; code that matches keys should
            /// compare ScreenCode rather than the wrapper objects.
            /// </summary>
            public static TranslatorValueWrapper AddNeedOption
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _AddNeedOption,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_AddNeedOption_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Mirrors AddNeedOption with its own code and default members; the two keys are
            /// independent, so editing one default text leaves the other unchanged.
            /// </summary>
            public static TranslatorValueWrapper RemoveNeedOption
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RemoveNeedOption,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RemoveNeedOption_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// ExcelOptionsMenuTitle and the four Export and Import properties after it keep the
            /// same shape as the earlier option keys, with the same fixed Message scope as every
            /// other property in the class.
            /// </summary>
            public static TranslatorValueWrapper ExcelOptionsMenuTitle
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ExcelOptionsMenuTitle,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ExcelOptionsMenuTitle_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The code comes from _ExportAcquisitionsOption; the default member is passed
            /// unchanged to the StringValueWrapper constructor, so whatever that member holds
            /// becomes the fallback text.
            /// </summary>
            public static TranslatorValueWrapper ExportAcquisitionsOption
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ExportAcquisitionsOption,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ExportAcquisitionsOption_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// A separate key from ExportAcquisitionsOption; the two differ only in which pair of
            /// underscore members they read.
            /// </summary>
            public static TranslatorValueWrapper ExportNeedsOption
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ExportNeedsOption,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ExportNeedsOption_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// One allocation per read costs little for a single lookup, but code that reads
            /// ImportAcquisitionsOption repeatedly, such as inside a loop over rows, can read it
            /// once into a local when the same instance is wanted across iterations.
            /// </summary>
            public static TranslatorValueWrapper ImportAcquisitionsOption
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ImportAcquisitionsOption,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ImportAcquisitionsOption_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Closes the group of menu and option keys; the properties below have names starting
            /// with a lowercase letter, and those names are the public names callers must use
            /// exactly as written.
            /// </summary>
            public static TranslatorValueWrapper ImportNeedsOption
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ImportNeedsOption,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ImportNeedsOption_DefaultValue)
                    };
                }
            }


            /// <summary>
            /// The lowercase first letter is part of the public member name; renaming it to match
            /// the casing of the properties above would break every caller that references it, and
            /// the underscore members it reads use the same lowercase spelling.
            /// </summary>
            public static TranslatorValueWrapper requiredMissionVision
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredMissionVision,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredMissionVision_DefaultValue)
                    };
                }
            }



            /// <summary>
            /// Reads _requiredStrategicPerspective and its default member. Every property in the
            /// class is self-contained, so properties can be moved or regrouped without changing
            /// behaviour.
            /// </summary>
            public static TranslatorValueWrapper requiredStrategicPerspective
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredStrategicPerspective,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredStrategicPerspective_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// requiredContactName, requiredContactPhone and requiredContactEmail form one set,
            /// while the Acq and Need contact properties further down form two more; each of the
            /// nine reads its own pair of members, so changing the text for one set means changing
            /// that set's default members only.
            /// </summary>
            public static TranslatorValueWrapper requiredContactName
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredContactName,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredContactName_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Returns a wrapper keyed by _requiredContactPhone; it shares nothing with
            /// invalidContactPhone below, which reads a different pair.
            /// </summary>
            public static TranslatorValueWrapper requiredContactPhone
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredContactPhone,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredContactPhone_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Same construction for _requiredContactEmail and its default member; the getter
            /// performs no translation lookup itself, it only packages the code, the scope and the
            /// fallback.
            /// </summary>
            public static TranslatorValueWrapper requiredContactEmail
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredContactEmail,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredContactEmail_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The name starts with invalid rather than required, but the construction is
            /// identical; the prefix changes only the member names read, not the scope, which stays
            /// Message.
            /// </summary>
            public static TranslatorValueWrapper invalidContactEmail
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _invalidContactEmail,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_invalidContactEmail_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Pairs _invalidContactPhone with _invalidContactPhone_DefaultValue; another key of
            /// this kind follows this exact template, with both members declared in the class.
            /// </summary>
            public static TranslatorValueWrapper invalidContactPhone
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _invalidContactPhone,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_invalidContactPhone_DefaultValue)
                    };
                }
            }


            /// <summary>
            /// requiredBudgetMenorQuantia and requiredBudgetMinimaQuantia are distinct keys with
            /// distinct members; their similar names make it easy to copy one and forget to change
            /// the second member reference, which would give one key the other's fallback text.
            /// </summary>
            public static TranslatorValueWrapper requiredBudgetMenorQuantia
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredBudgetMenorQuantia,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredBudgetMenorQuantia_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _requiredBudgetMinimaQuantia and its default member. minimaCuantiaRule at the
            /// end of the class is spelt with Cuantia, not Quantia, and reads an entirely different
            /// pair.
            /// </summary>
            public static TranslatorValueWrapper requiredBudgetMinimaQuantia
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredBudgetMinimaQuantia,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredBudgetMinimaQuantia_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Starts the run of keys with the Acq prefix; each reads underscore members with
            /// exactly the same spelling, prefix included.
            /// </summary>
            public static TranslatorValueWrapper requiredAcqCategory
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredAcqCategory,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredAcqCategory_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The name lacks the required prefix, but the getter body is unchanged, so only the
            /// two member references set this key apart.
            /// </summary>
            public static TranslatorValueWrapper exceedsCategories
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _exceedsCategories,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_exceedsCategories_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Wraps _requiredAcqDescription and its default text; a full wrapper is created even
            /// when a caller needs only the ScreenCode, since the getter offers no lighter path.
            /// </summary>
            public static TranslatorValueWrapper requiredAcqDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredAcqDescription,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredAcqDescription_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This property and the four after it each read their own code member; none combines
            /// two keys or formats the default text.
            /// </summary>
            public static TranslatorValueWrapper requiredAcqExpectedBeginDate
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredAcqExpectedBeginDate,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredAcqExpectedBeginDate_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The long name is matched exactly by _requiredAcqExpectedDueDateReceivingReplies and
            /// its _DefaultValue member; a misspelt reference that matches no member fails to
            /// compile instead of falling back at runtime.
            /// </summary>
            public static TranslatorValueWrapper requiredAcqExpectedDueDateReceivingReplies
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredAcqExpectedDueDateReceivingReplies,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredAcqExpectedDueDateReceivingReplies_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// requiredAcqExpectedDuration and requiredAcqExpectedDurationUnit are separate keys,
            /// each with its own pair of members; nothing is built by adding a suffix at runtime.
            /// </summary>
            public static TranslatorValueWrapper requiredAcqExpectedDuration
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredAcqExpectedDuration,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredAcqExpectedDuration_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The Unit key's ScreenCode comes from its own member, so the duration message and the
            /// unit message can be translated independently.
            /// </summary>
            public static TranslatorValueWrapper requiredAcqExpectedDurationUnit
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredAcqExpectedDurationUnit,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredAcqExpectedDurationUnit_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Wraps _requiredAcqPPCUniqueName; PPC is kept as written in both the property name
            /// and the member names.
            /// </summary>
            public static TranslatorValueWrapper requiredAcqPPCUniqueName
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredAcqPPCUniqueName,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredAcqPPCUniqueName_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Same template for _requiredAcqSubProcedureTypeCode; the ScopeCode is not taken from
            /// any member but fixed to Message inside the getter.
            /// </summary>
            public static TranslatorValueWrapper requiredAcqSubProcedureTypeCode
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredAcqSubProcedureTypeCode,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredAcqSubProcedureTypeCode_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This property and the keys after it, up to requiredAcqSelectedLocationDelete, follow
            /// the same template; each is read independently and in any order.
            /// </summary>
            public static TranslatorValueWrapper requiredAcqBudgetOrigin
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredAcqBudgetOrigin,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredAcqBudgetOrigin_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _requiredAcqExpectedTotalValue; the getter does not inspect or parse the
            /// default member, it only wraps it.
            /// </summary>
            public static TranslatorValueWrapper requiredAcqExpectedTotalValue
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredAcqExpectedTotalValue,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredAcqExpectedTotalValue_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Pairs _requiredAcqExpectedValueActualBudget with its default member; it has no link
            /// in code to the total value key above.
            /// </summary>
            public static TranslatorValueWrapper requiredAcqExpectedValueActualBudget
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredAcqExpectedValueActualBudget,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredAcqExpectedValueActualBudget_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Wraps _requiredAcqFutureBudgetRequired; separate from requiredAcqFutureBudgetState
            /// below even though the names share a stem.
            /// </summary>
            public static TranslatorValueWrapper requiredAcqFutureBudgetRequired
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredAcqFutureBudgetRequired,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredAcqFutureBudgetRequired_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _requiredAcqFutureBudgetState and its default member; a new wrapper is
            /// allocated per read, like every other key here.
            /// </summary>
            public static TranslatorValueWrapper requiredAcqFutureBudgetState
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredAcqFutureBudgetState,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredAcqFutureBudgetState_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Same construction for _requiredAcqOperationId; the property is read-only, so callers
            /// cannot replace the key, only the fields of the object they receive.
            /// </summary>
            public static TranslatorValueWrapper requiredAcqOperationId
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredAcqOperationId,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredAcqOperationId_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Wraps _requiredAcqSelectedLocationDelete with the fixed Message scope.
            /// </summary>
            public static TranslatorValueWrapper requiredAcqSelectedLocationDelete
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredAcqSelectedLocationDelete,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredAcqSelectedLocationDelete_DefaultValue)
                    };
                }
            }


            /// <summary>
            /// requiredAcqContactName through requiredAcqContactEmail repeat the contact set above
            /// under the Acq prefix but read separate members, so if the sets are meant to show the
            /// same wording, each set's default members must be kept in step.
            /// </summary>
            public static TranslatorValueWrapper requiredAcqContactName
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredAcqContactName,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredAcqContactName_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _requiredAcqContactPhone; independent of requiredContactPhone and
            /// requiredNeedContactPhone.
            /// </summary>
            public static TranslatorValueWrapper requiredAcqContactPhone
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredAcqContactPhone,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredAcqContactPhone_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Wraps _requiredAcqContactEmail and its default text, in the same way as the other
            /// contact email keys.
            /// </summary>
            public static TranslatorValueWrapper requiredAcqContactEmail
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredAcqContactEmail,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredAcqContactEmail_DefaultValue)
                    };
                }
            }



            /// <summary>
            /// Starts the keys with the Need prefix, parallel to requiredAcqCategory and
            /// requiredAcqDescription; the two prefixes never share members.
            /// </summary>
            public static TranslatorValueWrapper requiredNeedCategory
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredNeedCategory,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredNeedCategory_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _requiredNeedDescription and its default member.
            /// </summary>
            public static TranslatorValueWrapper requiredNeedDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredNeedDescription,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredNeedDescription_DefaultValue)
                    };
                }
            }



            /// <summary>
            /// Third contact set, read from _requiredNeedContactName and its default; like the
            /// others, the getter returns a new wrapper per read.
            /// </summary>
            public static TranslatorValueWrapper requiredNeedContactName
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredNeedContactName,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredNeedContactName_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Wraps _requiredNeedContactPhone with the Message scope.
            /// </summary>
            public static TranslatorValueWrapper requiredNeedContactPhone
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredNeedContactPhone,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredNeedContactPhone_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _requiredNeedContactEmail and its default member; this closes the third
            /// contact set.
            /// </summary>
            public static TranslatorValueWrapper requiredNeedContactEmail
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredNeedContactEmail,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredNeedContactEmail_DefaultValue)
                    };
                }
            }



            /// <summary>
            /// Reads its own pair and has no link in code to the budget keys or to
            /// minimaCuantiaRule.
            /// </summary>
            public static TranslatorValueWrapper requiredComplyWithMinimalPurchase
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredComplyWithMinimalPurchase,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredComplyWithMinimalPurchase_DefaultValue)
                    };
                }
            }


            /// <summary>
            /// Wraps _requiredHasItemsNotRelatedToTheArticle and its default text with the same
            /// fixed scope.
            /// </summary>
            public static TranslatorValueWrapper requiredHasItemsNotRelatedToTheArticle
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredHasItemsNotRelatedToTheArticle,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredHasItemsNotRelatedToTheArticle_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _requiredFirstSave and its default member; the getter holds no state of its
            /// own, so reading it before or after any other key gives the same contents.
            /// </summary>
            public static TranslatorValueWrapper requiredFirstSave
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _requiredFirstSave,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_requiredFirstSave_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Pairs _sameYearValidation with its default member; the name lacks the required
            /// prefix, but the construction is unchanged.
            /// </summary>
            public static TranslatorValueWrapper sameYearValidation
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _sameYearValidation,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_sameYearValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The last key in the class; it reads _minimaCuantiaRule, whose spelling differs from
            /// requiredBudgetMinimaQuantia, so the two never share a code or a fallback text.
            /// </summary>
            public static TranslatorValueWrapper minimaCuantiaRule
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _minimaCuantiaRule,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_minimaCuantiaRule_DefaultValue)
                    };
                }
            }
        }

    }
}
