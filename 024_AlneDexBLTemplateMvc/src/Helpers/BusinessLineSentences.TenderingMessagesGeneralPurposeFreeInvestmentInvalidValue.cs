/*
 * Provides named translator entries as static read-only properties, each returning a
 * TranslatorValueWrapper that pairs a screen code with a default value. Every getter in this file
 * builds its wrapper the same way. ScreenCode takes the underscore field named after the property,
 * ScopeCode is SentenceTypeDataContract.Screen, and DefaultValue wraps the matching field ending
 * in _DefaultValue in a StringValueWrapper. Nothing is cached between reads, because each access
 * constructs new objects, so there is no shared state and no required call order. Callers reach
 * each entry as BusinessLineSentences.TenderingMessages followed by the property name.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    /// <summary>
    /// generated file, DO NOT CHANGE OR DELETE
    /// </summary>
    public static partial class BusinessLineSentences
    {
		/// <summary>
        /// generated file, DO NOT CHANGE OR DELETE
        /// </summary>
        public static partial class TenderingMessages
        {
			/// <summary>
            /// GENERAL_PURPOSE_FREE_INVESTMENT_INVALID_VALUE
            /// </summary>
            public static TranslatorValueWrapper GeneralPurposeFreeInvestmentInvalidValue
            {
                // Builds a fresh wrapper on every read, so two reads a and b give
                // ReferenceEquals(a, b) == false; compare entries by ScreenCode, not by reference.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _GeneralPurposeFreeInvestmentInvalidValue,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_GeneralPurposeFreeInvestmentInvalidValue_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// GENERAL_PURPOSE_UNRESTRICTED_CATEGORIES_INVALID_VALUE
            /// </summary>
            public static TranslatorValueWrapper GeneralPurposeUnrestrictedCategoriesInvalidValue
            {
                // The code comes from _GeneralPurposeUnrestrictedCategoriesInvalidValue and the
                // default from the same name with _DefaultValue appended; renaming one without the
                // other would pair this code with a different default.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _GeneralPurposeUnrestrictedCategoriesInvalidValue,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_GeneralPurposeUnrestrictedCategoriesInvalidValue_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// INDIGENOUS_RESERVES_INVALID_VALUE
            /// </summary>
            public static TranslatorValueWrapper IndigenousReservesInvalidValue
            {
                get
                {
                    // The object initializer assigns ScreenCode, then ScopeCode, then DefaultValue
                    // after construction, and the StringValueWrapper for DefaultValue is also
                    // created anew for this read.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _IndigenousReservesInvalidValue,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_IndigenousReservesInvalidValue_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// SCHOOL_FEEDING_PROGRAMS_INVALID_VALUE
            /// </summary>
            public static TranslatorValueWrapper SchoolFeedingProgramsInvalidValue
            {
                // Distinct from SchoolFeedingProgramsCheckRequired further down: both use the
                // Screen scope, but each carries its own code field, so picking the wrong property
                // surfaces the other entry.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SchoolFeedingProgramsInvalidValue,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_SchoolFeedingProgramsInvalidValue_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// MUNICIPALITIES_BANKS_MAGDALENA_RIVER_INVALID_VALUE
            /// </summary>
            public static TranslatorValueWrapper MunicipalitiesBanksMagdalenaRiverInvalidValue
            {
                // Because nothing is cached, any change a caller makes to the returned wrapper
                // affects only that copy; the next read again starts from
                // _MunicipalitiesBanksMagdalenaRiverInvalidValue.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MunicipalitiesBanksMagdalenaRiverInvalidValue,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_MunicipalitiesBanksMagdalenaRiverInvalidValue_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// DRINKING_WATER_AND_BASIC_SANITATION_INVALID_VALUE
            /// </summary>
            public static TranslatorValueWrapper DrinkingWaterAndBasicSanitationInvalidValue
            {
                // ScopeCode is fixed to SentenceTypeDataContract.Screen here, as in every property
                // of this class; only the two underscore fields vary from one entry to the next.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DrinkingWaterAndBasicSanitationInvalidValue,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_DrinkingWaterAndBasicSanitationInvalidValue_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// COMPREHENSIVE_EARLY_CHILDHOOD_CARE_INVALID_VALUE
            /// </summary>
            public static TranslatorValueWrapper ComprehensiveEarlyChildhoodCareInvalidValue
            {
                get
                {
                    // Last of the seven InvalidValue entries; each of the seven has a
                    // CheckRequired counterpart below with the same name stem and its own pair of
                    // fields.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ComprehensiveEarlyChildhoodCareInvalidValue,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_ComprehensiveEarlyChildhoodCareInvalidValue_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// MUNICIPALITIES_BANKS_MAGDALENA_RIVER_CHECK_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper MunicipalitiesBanksMagdalenaRiverCheckRequired
            {
                // First of the CheckRequired entries; it reads
                // _MunicipalitiesBanksMagdalenaRiverCheckRequired rather than the InvalidValue
                // field used by the similarly named property above.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MunicipalitiesBanksMagdalenaRiverCheckRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_MunicipalitiesBanksMagdalenaRiverCheckRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// SCHOOL_FEEDING_PROGRAMS_CHECK_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper SchoolFeedingProgramsCheckRequired
            {
                // Each read costs one TranslatorValueWrapper and one StringValueWrapper
                // allocation; a caller using this entry in a loop can hold the result in a local
                // instead of re-reading the property.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SchoolFeedingProgramsCheckRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_SchoolFeedingProgramsCheckRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// INDIGENOUS_RESERVES_CHECK_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper IndigenousReservesCheckRequired
            {
                get
                {
                    // DefaultValue is wrapped rather than assigned directly, so
                    // _IndigenousReservesCheckRequired_DefaultValue passes through the
                    // StringValueWrapper constructor on every read.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _IndigenousReservesCheckRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_IndigenousReservesCheckRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// SPECIAL_ALLOCATIONS_CHECK_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper SpecialAllocationsCheckRequired
            {
                // Has no InvalidValue partner in this class, unlike the earlier stems; only the
                // CheckRequired code and its default are exposed for SpecialAllocations.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SpecialAllocationsCheckRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_SpecialAllocationsCheckRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// GENERAL_PURPOSE_UNRESTRICTED_CATEGORIES_CHECK_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper GeneralPurposeUnrestrictedCategoriesCheckRequired
            {
                // Pairs with GeneralPurposeUnrestrictedCategoriesInvalidValue; both getters run
                // the same three assignments, differing only in whether their fields carry the
                // InvalidValue or the CheckRequired suffix.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _GeneralPurposeUnrestrictedCategoriesCheckRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_GeneralPurposeUnrestrictedCategoriesCheckRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// GENERAL_PURPOSE_FREE_INVESTMENT_CHECK_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper GeneralPurposeFreeInvestmentCheckRequired
            {
                get
                {
                    // A static getter with no parameters and no branches, so its result depends
                    // only on the values of _GeneralPurposeFreeInvestmentCheckRequired and its
                    // _DefaultValue field at the moment of the read.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _GeneralPurposeFreeInvestmentCheckRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_GeneralPurposeFreeInvestmentCheckRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// CULTURE_CHECK_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper CultureCheckRequired
            {
                // The getter performs no validation of either field; whatever
                // _CultureCheckRequired and _CultureCheckRequired_DefaultValue hold is passed
                // unchanged to the ScreenCode setter and the StringValueWrapper constructor.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CultureCheckRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_CultureCheckRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// SPORTS_AND_RECREATION_CHECK_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper SportsAndRecreationCheckRequired
            {
                // The property name mirrors its field names without the leading underscore, e.g.
                // SportsAndRecreationCheckRequired reads _SportsAndRecreationCheckRequired and
                // _SportsAndRecreationCheckRequired_DefaultValue.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SportsAndRecreationCheckRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_SportsAndRecreationCheckRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// GENERAL_PURPOSE_PARTICIPATION_CHECK_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper GeneralPurposeParticipationCheckRequired
            {
                // Returns a TranslatorValueWrapper rather than a string, so consumers receive the
                // code, the scope and the default together in one object.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _GeneralPurposeParticipationCheckRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_GeneralPurposeParticipationCheckRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// COMPREHENSIVE_EARLY_CHILDHOOD_CARE_CHECK_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper ComprehensiveEarlyChildhoodCareCheckRequired
            {
                get
                {
                    // Counterpart of ComprehensiveEarlyChildhoodCareInvalidValue; both supply
                    // Screen as scope, so the scope alone cannot tell them apart, only ScreenCode
                    // can.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ComprehensiveEarlyChildhoodCareCheckRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_ComprehensiveEarlyChildhoodCareCheckRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// DRINKING_WATER_AND_BASIC_SANITATION_CHECK_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper DrinkingWaterAndBasicSanitationCheckRequired
            {
                // Same construction as DrinkingWaterAndBasicSanitationInvalidValue but with the
                // CheckRequired fields; a caller switching between the two needs only to change
                // which property it reads.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DrinkingWaterAndBasicSanitationCheckRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_DrinkingWaterAndBasicSanitationCheckRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// PARTICIPATION_FOR_HEALTH_CHECK_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper ParticipationForHealthCheckRequired
            {
                // ParticipationForHealth, ParticipationForEducation and
                // GeneralSystemOfParticipations sit next to each other here, each reading its own
                // code and default pair rather than a shared one.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ParticipationForHealthCheckRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_ParticipationForHealthCheckRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// PARTICIPATION_FOR_EDUCATION_CHECK_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper ParticipationForEducationCheckRequired
            {
                get
                {
                    // Each read evaluates _ParticipationForEducationCheckRequired_DefaultValue
                    // anew, so the wrapper reflects that field's value at the time of the read.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ParticipationForEducationCheckRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_ParticipationForEducationCheckRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// GENERAL_SYSTEM_OF_PARTICIPATIONS_CHECK_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper GeneralSystemOfParticipationsCheckRequired
            {
                // Last entry with the CheckRequired suffix; the next five entries end in Required
                // instead, with fields named to match, e.g. _OwnResourcesRequired.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _GeneralSystemOfParticipationsCheckRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_GeneralSystemOfParticipationsCheckRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// OWN_RESOURCES_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper OwnResourcesRequired
            {
                // Resolves to the _OwnResourcesRequired code with Screen scope;
                // OwnResourcesAGRIRequired below is a separate entry with its own fields, not a
                // variant produced from this one.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _OwnResourcesRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OwnResourcesRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// CREDIT_RESOURCES_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper CreditResourcesRequired
            {
                get
                {
                    // Both objects are created here per read, the outer TranslatorValueWrapper and
                    // the inner StringValueWrapper around _CreditResourcesRequired_DefaultValue,
                    // so no two callers share either instance.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CreditResourcesRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_CreditResourcesRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// OWN_RESOURCES_AGRI_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper OwnResourcesAGRIRequired
            {
                // AGRI stays upper case in both the property and its fields, so
                // _OwnResourcesAGRIRequired and _OwnResourcesAGRIRequired_DefaultValue must be
                // spelled exactly that way.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _OwnResourcesAGRIRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OwnResourcesAGRIRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// GENERAL_ROYALTY_SYSTEM_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper GeneralRoyaltySystemRequired
            {
                // Returns the entry keyed by _GeneralRoyaltySystemRequired; the getter has no
                // effect beyond allocation, so reading it only for inspection, such as in a test,
                // changes nothing.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _GeneralRoyaltySystemRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_GeneralRoyaltySystemRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// GENERAL_NATIONAL_BUDGET_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper GeneralNationalBudgetRequired
            {
                get
                {
                    // Last of the five Required entries; like the others, its default is reached
                    // only through the DefaultValue property of the returned wrapper.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _GeneralNationalBudgetRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_GeneralNationalBudgetRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// REVIEW_TREATMENT_OF_PERSONAL_DATA_IN_DOCUMENTS_WARNING
            /// </summary>
            public static TranslatorValueWrapper ReviewTreatmentOfPersonalDataInDocumentsWarning
            {
                // Although the name ends in Warning, the getter sets nothing that marks it as a
                // warning; the same Screen scope and field pattern apply as for the entries above.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReviewTreatmentOfPersonalDataInDocumentsWarning,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_ReviewTreatmentOfPersonalDataInDocumentsWarning_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// EXPLANATORY_DOCUMENT_OF_GUARANTEES_MANDATORY
            /// </summary>
            public static TranslatorValueWrapper ExplanatoryDocumentOfGuaranteesMandatory
            {
                get
                {
                    // Uses the Mandatory suffix instead of Required yet is built identically, so
                    // searching the names for Required alone will not find this entry.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExplanatoryDocumentOfGuaranteesMandatory,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_ExplanatoryDocumentOfGuaranteesMandatory_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// NO_BPINS_SELECTED_TO_REMOVE_WARNING_MESSAGE
            /// </summary>
            public static TranslatorValueWrapper NoBPINSSelectedToRemoveWarningMessage
            {
                // Separate from NoBPINSSelected further below; the names share a prefix but read
                // different fields, _NoBPINSSelectedToRemoveWarningMessage here and
                // _NoBPINSSelected there.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _NoBPINSSelectedToRemoveWarningMessage,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_NoBPINSSelectedToRemoveWarningMessage_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// INSERT_AT_LEAST_ONE_BPIN_ERROR_MESSAGE
            /// </summary>
            public static TranslatorValueWrapper InsertAtLeastOneBpinErrorMessage
            {
                // Note the casing: Bpin here versus BPINS in
                // NoBPINSSelectedToRemoveWarningMessage; property and field names must match
                // exactly, so a lookup by name has to use the casing shown.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _InsertAtLeastOneBpinErrorMessage,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_InsertAtLeastOneBpinErrorMessage_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// NOT_ALL_BPINS_ARE_VALIDATED_ERROR_MESSAGE
            /// </summary>
            public static TranslatorValueWrapper NotAllBpinsAreValidatedErrorMessage
            {
                get
                {
                    // Builds a Screen-scoped wrapper from _NotAllBpinsAreValidatedErrorMessage and
                    // its default field; the returned object belongs to the caller and is not kept
                    // by this class.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _NotAllBpinsAreValidatedErrorMessage,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_NotAllBpinsAreValidatedErrorMessage_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// BPINS_NOT_FILLED_ERROR_MESSAGE
            /// </summary>
            public static TranslatorValueWrapper BpinsNotFilledErrorMessage
            {
                // Another Bpin entry with the ErrorMessage suffix; the suffix is part of the name
                // only and does not change the scope, which stays Screen.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BpinsNotFilledErrorMessage,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_BpinsNotFilledErrorMessage_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// NO_BPINS_SELECTED
            /// </summary>
            public static TranslatorValueWrapper NoBPINSSelected
            {
                // Its fields are _NoBPINSSelected and _NoBPINSSelected_DefaultValue, without the
                // ToRemoveWarningMessage tail used by the earlier entry of similar name.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _NoBPINSSelected,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_NoBPINSSelected_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// BPIN_DUPLICATE_VALIDATION
            /// </summary>
            public static TranslatorValueWrapper BpinDuplicateValidation
            {
                get
                {
                    // Differs from BpinDuplicateContractValidation only by the word Contract in
                    // the property and both fields, so dropping that word at a call site still
                    // compiles but selects this entry instead.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BpinDuplicateValidation,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_BpinDuplicateValidation_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// BPIN_DUPLICATE_CONTRACT_VALIDATION
            /// </summary>
            public static TranslatorValueWrapper BpinDuplicateContractValidation
            {
                // Reads _BpinDuplicateContractValidation for its code; each read returns a new
                // wrapper, so holding one reference does not follow later changes to the
                // underlying field.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BpinDuplicateContractValidation,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_BpinDuplicateContractValidation_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// SIIF_EXPENSE_TYPE_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper SIIFExpenseTypeRequired
            {
                // SIIF stays upper case in property and fields alike, matching
                // _SIIFExpenseTypeRequired; it is a Required entry built like the resource entries
                // above.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SIIFExpenseTypeRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_SIIFExpenseTypeRequired_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// SENTENCIA_T302_CHANGED
            /// </summary>
            public static TranslatorValueWrapper SentenciaT302Changed
            {
                get
                {
                    // The fields _SentenciaT302Changed and _SentenciaT302Changed_DefaultValue
                    // follow the property name exactly, digits and casing included, as every entry
                    // here does.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SentenciaT302Changed,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_SentenciaT302Changed_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// COMPANY_GROUP_NOT_ALLOWED_TO_REJECT_INTEREST
            /// </summary>
            public static TranslatorValueWrapper CompanyGroupNotAllowedToRejectInterest
            {
                // First of four CompanyGroup entries; all four share that prefix and differ in the
                // action named after it, each reading its own code field.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompanyGroupNotAllowedToRejectInterest,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_CompanyGroupNotAllowedToRejectInterest_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// COMPANY_GROUP_NOT_ALLOWED_TO_SHOW_INTEREST
            /// </summary>
            public static TranslatorValueWrapper CompanyGroupNotAllowedToShowInterest
            {
                // Mirrors CompanyGroupNotAllowedToRejectInterest with ShowInterest in place of
                // RejectInterest; the two wrappers differ only in their ScreenCode and
                // DefaultValue inputs.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompanyGroupNotAllowedToShowInterest,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_CompanyGroupNotAllowedToShowInterest_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// COMPANY_GROUP_NOT_ALLOWED_TO_REPLY
            /// </summary>
            public static TranslatorValueWrapper CompanyGroupNotAllowedToReply
            {
                get
                {
                    // Same pattern with _CompanyGroupNotAllowedToReply; if that field is
                    // reassigned while the program runs, the next read picks up the new value
                    // because nothing is cached.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompanyGroupNotAllowedToReply,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_CompanyGroupNotAllowedToReply_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// COMPANY_GROUP_NOT_SUBMIT_WITHDRAW_PROPOSALS
            /// </summary>
            public static TranslatorValueWrapper CompanyGroupNotSubmitWithdrawProposals
            {
                // Unlike its three neighbours this name has no NotAllowedTo part; the fields
                // _CompanyGroupNotSubmitWithdrawProposals and its _DefaultValue follow that exact
                // spelling.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompanyGroupNotSubmitWithdrawProposals,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_CompanyGroupNotSubmitWithdrawProposals_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// LIMIT_LOT_TO_SMALL_COMPANIES
            /// </summary>
            public static TranslatorValueWrapper LimitLotToSmallCompanies
            {
                // Begins four entries about small companies and lots, each with its own fields;
                // LimitLotToSmallCompanies and LotLimitToSmallCompaniesRequired swap word order
                // and are easy to confuse.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _LimitLotToSmallCompanies,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_LimitLotToSmallCompanies_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// LOTS_LIMIT_LOT_TO_SMALL_COMPANIES_EQUAL_VALUE
            /// </summary>
            public static TranslatorValueWrapper LotsLimitLotToSmallCompaniesEqualValue
            {
                get
                {
                    // Builds the wrapper from the fields prefixed
                    // _LotsLimitLotToSmallCompaniesEqualValue; the plural Lots at the start sets
                    // it apart from LimitLotToSmallCompanies.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _LotsLimitLotToSmallCompaniesEqualValue,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_LotsLimitLotToSmallCompaniesEqualValue_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// LIMIT_TO_SMALL_COMPANIES_BY_LOT_REQUIRED_BEFORE_ADD_LOT
            /// </summary>
            public static TranslatorValueWrapper LimitToSmallCompaniesByLotRequiredBeforeAddLot
            {
                // The getter takes no context such as a current lot, so it returns the same code
                // and scope whenever its two fields hold the same values.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _LimitToSmallCompaniesByLotRequiredBeforeAddLot,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_LimitToSmallCompaniesByLotRequiredBeforeAddLot_DefaultValue)
                    };
                }
            }
			/// <summary>
            /// LOT_LIMIT_TO_SMALL_COMPANIES_REQUIRED
            /// </summary>
            public static TranslatorValueWrapper LotLimitToSmallCompaniesRequired
            {
                // Final entry: reads _LotLimitToSmallCompaniesRequired and its default field into
                // a new Screen-scoped wrapper, exactly as the forty-four properties before it do.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _LotLimitToSmallCompaniesRequired,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_LotLimitToSmallCompaniesRequired_DefaultValue)
                    };
                }
            }
        }
    }
}
