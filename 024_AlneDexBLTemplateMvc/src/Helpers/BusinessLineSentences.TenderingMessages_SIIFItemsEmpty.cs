/*
 * Exposes tendering validation messages as static properties, each pairing a translator screen
 * code with fallback text inside a TranslatorValueWrapper. Every property follows the same
 * pattern: a pair of private static strings holds the code and its default text, and the getter
 * reads both at the moment of the call. It then builds a new wrapper whose ScopeCode is always
 * SentenceTypeDataContract.BusinessLine, with the default text wrapped in a StringValueWrapper.
 * Properties share no state beyond their own field pair, and no call order is required, but each
 * read reflects the field values at that instant.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    /// <summary>
    /// Sentences for common procurement messages, like the workflow validations.
    /// </summary>
    public static partial class BusinessLineSentences
    {
        public static partial class TenderingMessages
        {
            /// <summary>
            /// The code and default-value fields come in pairs named from the property. As private
            /// static string fields they start as null, and only code inside TenderingMessages can
            /// assign them.
            /// </summary>
            private static string _SIIFItemsEmpty;
            private static string _SIIFItemsEmpty_DefaultValue;
            /// <summary>
            /// SBL_SIIF_ITEMS_EMPTY_SHORT
            /// </summary>
            public static TranslatorValueWrapper SIIFItemsEmpty
            {
                // No caching happens here: each read allocates a new wrapper, so a caller that
                // mutates the returned object does not affect later reads or other callers.
                get
                {
                    // The XML summary above is documentation only; the ScreenCode sent out is
                    // whatever _SIIFItemsEmpty holds, not the code written in the summary.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SIIFItemsEmpty,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_SIIFItemsEmpty_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// This pair is independent of the _SIIFItemsEmpty pair. Reassigning one pair leaves
            /// every other property's output unchanged.
            /// </summary>
            private static string _SIIFItemsNotValid;
            private static string _SIIFItemsNotValid_DefaultValue;
            /// <summary>
            /// SBL_SIIF_ITEM_NOT_VALID_SHORT
            /// </summary>
            public static TranslatorValueWrapper SIIFItemsNotValid
            {
                get
                {
                    // ScopeCode is fixed to BusinessLine for this and every other property in the
                    // class, so only ScreenCode and DefaultValue vary between messages.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SIIFItemsNotValid,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_SIIFItemsNotValid_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// Two properties share the BudgetOriginGNBEqualToSumOfUsedValue prefix and differ by
            /// suffix (_GNB here, _SumOfUsedValue next). Each has its own field pair, and nothing
            /// in the code ties them together.
            /// </summary>
            private static string _BudgetOriginGNBEqualToSumOfUsedValue_GNB;
            private static string _BudgetOriginGNBEqualToSumOfUsedValue_GNB_DefaultValue;
            /// <summary>
            /// SBL_BUDGET_ORIGIN_GNB_EQUAL_TO_SUM_OF_USED_VALUE_GNB
            /// </summary>
            public static TranslatorValueWrapper BudgetOriginGNBEqualToSumOfUsedValue_GNB
            {
                get
                {
                    // The default text is wrapped fresh on every read, so a value assigned to
                    // _BudgetOriginGNBEqualToSumOfUsedValue_GNB_DefaultValue after startup appears
                    // on the next access.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _BudgetOriginGNBEqualToSumOfUsedValue_GNB,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_BudgetOriginGNBEqualToSumOfUsedValue_GNB_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// This is the second half of the prefixed pair. Its fields must be set separately from
            /// the _GNB pair, or this property returns a wrapper built from the unset fields.
            /// </summary>
            private static string _BudgetOriginGNBEqualToSumOfUsedValue_SumOfUsedValue;
            private static string _BudgetOriginGNBEqualToSumOfUsedValue_SumOfUsedValue_DefaultValue;
            /// <summary>
            /// SBL_BUDGET_ORIGIN_GNB_EQUAL_TO_SUM_OF_USED_VALUE_SUM_OF_USED_VALUE
            /// </summary>
            public static TranslatorValueWrapper BudgetOriginGNBEqualToSumOfUsedValue_SumOfUsedValue
            {
                get
                {
                    // Same construction as the _GNB property; only the field pair read differs.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _BudgetOriginGNBEqualToSumOfUsedValue_SumOfUsedValue,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_BudgetOriginGNBEqualToSumOfUsedValue_SumOfUsedValue_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// The SPGR-prefixed properties start here and follow the identical code-plus-default
            /// pattern. The prefix is part of the name only and has no effect on how the wrapper is
            /// built.
            /// </summary>
            private static string _SPGRCDPCodeNoBlankSpaces;
            private static string _SPGRCDPCodeNoBlankSpaces_DefaultValue;
            /// <summary>
            /// SBL_SPGR_CDP_CODE_NO_BLANK_SPACES
            /// </summary>
            public static TranslatorValueWrapper SPGRCDPCodeNoBlankSpaces
            {
                get
                {
                    // If _SPGRCDPCodeNoBlankSpaces has not been assigned, the returned ScreenCode
                    // is null, because the getter performs no check or fallback.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SPGRCDPCodeNoBlankSpaces,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_SPGRCDPCodeNoBlankSpaces_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// This field pair backs the message for a CDP code that was already added. Duplicate
            /// detection is not done here; this member only supplies the message wrapper.
            /// </summary>
            private static string _SPGRIntegrationCDPCodeWasAlreadyAdded;
            private static string _SPGRIntegrationCDPCodeWasAlreadyAdded_DefaultValue;
            /// <summary>
            /// SBL_SPGR_INTEGRATION_CDP_CODE_WAS_ALREADY_ADDED
            /// </summary>
            public static TranslatorValueWrapper SPGRIntegrationCDPCodeWasAlreadyAdded
            {
                get
                {
                    // A new wrapper is built from the current field values on every access, as
                    // with the other getters.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SPGRIntegrationCDPCodeWasAlreadyAdded,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_SPGRIntegrationCDPCodeWasAlreadyAdded_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// This is the combined CDP and BPIN counterpart of the preceding single-code message,
            /// kept in its own field pair.
            /// </summary>
            private static string _SPGRIntegrationCDPBPINComboAlreadyAdded;
            private static string _SPGRIntegrationCDPBPINComboAlreadyAdded_DefaultValue;
            /// <summary>
            /// SBL_SPGR_INTEGRATION_CDP_BPIN_COMBO_ALREADY_ADDED
            /// </summary>
            public static TranslatorValueWrapper SPGRIntegrationCDPBPINComboAlreadyAdded
            {
                get
                {
                    // The result is built like the other getters, with ScreenCode taken from
                    // _SPGRIntegrationCDPBPINComboAlreadyAdded as it stands when the property is
                    // read.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SPGRIntegrationCDPBPINComboAlreadyAdded,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_SPGRIntegrationCDPBPINComboAlreadyAdded_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// This property has a positive counterpart, SPGRInformationValid, further down. The
            /// two are separate field pairs and must each be assigned.
            /// </summary>
            private static string _SPGRInformationNotValid;
            private static string _SPGRInformationNotValid_DefaultValue;
            /// <summary>
            /// SBL_SPGR_INFORMATION_NOT_VALID
            /// </summary>
            public static TranslatorValueWrapper SPGRInformationNotValid
            {
                get
                {
                    // Reading this property has no side effects; it neither validates anything nor
                    // changes any field.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SPGRInformationNotValid,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_SPGRInformationNotValid_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// This is the general item-validation message; the balance-specific variant follows
            /// with its own fields.
            /// </summary>
            private static string _SPGRItemValidation;
            private static string _SPGRItemValidation_DefaultValue;
            /// <summary>
            /// SBL_SPGR_ITEM_VALIDATION
            /// </summary>
            public static TranslatorValueWrapper SPGRItemValidation
            {
                get
                {
                    // The same wrapper shape is used here, so consumers can treat every
                    // TenderingMessages property interchangeably.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SPGRItemValidation,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_SPGRItemValidation_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// This field pair backs the balance validation message. It is separate from
            /// _SPGRItemValidation, so the two texts can be changed independently.
            /// </summary>
            private static string _SPGRItemBalanceValidation;
            private static string _SPGRItemBalanceValidation_DefaultValue;
            /// <summary>
            /// SBL_SPGR_ITEM_BALANCE_VALIDATION
            /// </summary>
            public static TranslatorValueWrapper SPGRItemBalanceValidation
            {
                get
                {
                    // The getter copies neither field into a cache; both are read anew on each
                    // call.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SPGRItemBalanceValidation,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_SPGRItemBalanceValidation_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// This is the SPGR counterpart of SIIFItemsEmpty, with separate storage, so setting
            /// one does not populate the other.
            /// </summary>
            private static string _SPGRItemsEmpty;
            private static string _SPGRItemsEmpty_DefaultValue;
            /// <summary>
            /// SBL_SPGR_ITEMS_EMPTY
            /// </summary>
            public static TranslatorValueWrapper SPGRItemsEmpty
            {
                get
                {
                    // ScreenCode and DefaultValue come from the _SPGRItemsEmpty pair as it stands
                    // at the time of the read.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SPGRItemsEmpty,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_SPGRItemsEmpty_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// This is the SPGR counterpart of SIIFItemsNotValid. As with every property here, the
            /// emitted code comes from the field, not from the summary text.
            /// </summary>
            private static string _SPGRItemsNotValid;
            private static string _SPGRItemsNotValid_DefaultValue;
            /// <summary>
            /// SBL_SPGR_ITEM_NOT_VALID
            /// </summary>
            public static TranslatorValueWrapper SPGRItemsNotValid
            {
                get
                {
                    // The same fixed BusinessLine scope applies; only the field pair read differs.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SPGRItemsNotValid,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_SPGRItemsNotValid_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// A second prefixed pair begins here, BudgetOriginGRSEqualToSumOfValueToUse with
            /// suffixes _GRS and _SumOfValueToUse, mirroring the GNB pair above with its own
            /// fields.
            /// </summary>
            private static string _BudgetOriginGRSEqualToSumOfValueToUse_GRS;
            private static string _BudgetOriginGRSEqualToSumOfValueToUse_GRS_DefaultValue;
            /// <summary>
            /// SBL_BUDGET_ORIGIN_GRS_EQUAL_TO_SUM_OF_VALUE_TO_USE_GRS
            /// </summary>
            public static TranslatorValueWrapper BudgetOriginGRSEqualToSumOfValueToUse_GRS
            {
                get
                {
                    // This builds the _GRS half from its own field pair. The code does not combine
                    // it with the companion _SumOfValueToUse property.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _BudgetOriginGRSEqualToSumOfValueToUse_GRS,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_BudgetOriginGRSEqualToSumOfValueToUse_GRS_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// This is the companion to the _GRS property. Both field pairs need values for both
            /// halves to carry text.
            /// </summary>
            private static string _BudgetOriginGRSEqualToSumOfValueToUse_SumOfValueToUse;
            private static string _BudgetOriginGRSEqualToSumOfValueToUse_SumOfValueToUse_DefaultValue;
            /// <summary>
            /// SBL_BUDGET_ORIGIN_GRS_EQUAL_TO_SUM_OF_VALUE_TO_USE_SUM_OF_VALUE_TO_USE
            /// </summary>
            public static TranslatorValueWrapper BudgetOriginGRSEqualToSumOfValueToUse_SumOfValueToUse
            {
                get
                {
                    // Construction is identical to the _GRS getter, reading the _SumOfValueToUse
                    // field pair instead.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _BudgetOriginGRSEqualToSumOfValueToUse_SumOfValueToUse,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_BudgetOriginGRSEqualToSumOfValueToUse_SumOfValueToUse_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// The integration messages that follow (support, consult, remove, no-match, database
            /// connection) each keep their own field pair.
            /// </summary>
            private static string _SPGRIntegrationSupportMessage;
            private static string _SPGRIntegrationSupportMessage_DefaultValue;
            /// <summary>
            /// SBL_SPGR_INTEGRATION_SUPPORT_MESSAGE
            /// </summary>
            public static TranslatorValueWrapper SPGRIntegrationSupportMessage
            {
                get
                {
                    // The support message is returned in the same wrapper form as the validation
                    // messages, with no special handling.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SPGRIntegrationSupportMessage,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_SPGRIntegrationSupportMessage_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// This and the next property cover no item being selected, for consulting and for
            /// removing. They are two distinct sentences with separate fields.
            /// </summary>
            private static string _SPGRIntegrationConsultNoItemSelected;
            private static string _SPGRIntegrationConsultNoItemSelected_DefaultValue;
            /// <summary>
            /// SBL_SPGR_INTEGRATION_CONSULT_NO_ITEM_SELECTED
            /// </summary>
            public static TranslatorValueWrapper SPGRIntegrationConsultNoItemSelected
            {
                get
                {
                    // A new wrapper is returned per access, built from
                    // _SPGRIntegrationConsultNoItemSelected and its default value.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SPGRIntegrationConsultNoItemSelected,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_SPGRIntegrationConsultNoItemSelected_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// This is the remove-side counterpart of the consult message above.
            /// </summary>
            private static string _SPGRIntegrationRemoveNoItemSelected;
            private static string _SPGRIntegrationRemoveNoItemSelected_DefaultValue;
            /// <summary>
            /// SBL_SPGR_INTEGRATION_REMOVE_NO_ITEM_SELECTED
            /// </summary>
            public static TranslatorValueWrapper SPGRIntegrationRemoveNoItemSelected
            {
                get
                {
                    // The construction matches the consult getter; only the field pair differs.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SPGRIntegrationRemoveNoItemSelected,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_SPGRIntegrationRemoveNoItemSelected_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// The no-match messages are split into an investment variant and an expense variant,
            /// each backed by its own pair.
            /// </summary>
            private static string _SPGRIntegrationNoMatchForInvestment;
            private static string _SPGRIntegrationNoMatchForInvestment_DefaultValue;
            /// <summary>
            /// SBL_SPGR_INTEGRATION_NO_MATCH_FOR_INVESTMENT
            /// </summary>
            public static TranslatorValueWrapper SPGRIntegrationNoMatchForInvestment
            {
                get
                {
                    // The wrapper is built from the investment field pair as it stands at the time
                    // of the read.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SPGRIntegrationNoMatchForInvestment,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_SPGRIntegrationNoMatchForInvestment_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// This is the expense variant of the no-match message above.
            /// </summary>
            private static string _SPGRIntegrationNoMatchForExpense;
            private static string _SPGRIntegrationNoMatchForExpense_DefaultValue;
            /// <summary>
            /// SBL_SPGR_INTEGRATION_NO_MATCH_FOR_EXPENSE
            /// </summary>
            public static TranslatorValueWrapper SPGRIntegrationNoMatchForExpense
            {
                get
                {
                    // Apart from the field pair it reads, this getter builds the same wrapper as
                    // the investment getter.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SPGRIntegrationNoMatchForExpense,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_SPGRIntegrationNoMatchForExpense_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// This pair backs the database connection error message. The property only supplies
            /// text and performs no connection or error handling itself.
            /// </summary>
            private static string _SPGRIntegrationDBConnectionError;
            private static string _SPGRIntegrationDBConnectionError_DefaultValue;
            /// <summary>
            /// SBL_SPGR_INTEGRATION_DB_CONNECTION_ERROR
            /// </summary>
            public static TranslatorValueWrapper SPGRIntegrationDBConnectionError
            {
                get
                {
                    // The same wrapper is built regardless of any connection state, since the
                    // getter reads nothing but the two fields.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SPGRIntegrationDBConnectionError,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_SPGRIntegrationDBConnectionError_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// This is the positive counterpart of SPGRInformationNotValid, stored in separate
            /// fields.
            /// </summary>
            private static string _SPGRInformationValid;
            private static string _SPGRInformationValid_DefaultValue;
            /// <summary>
            /// SBL_SPGR_INFORMATION_VALID
            /// </summary>
            public static TranslatorValueWrapper SPGRInformationValid
            {
                get
                {
                    // The fixed BusinessLine scope and the per-call allocation apply here as in
                    // every other getter.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SPGRInformationValid,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_SPGRInformationValid_DefaultValue)
                    };
                }

            }



            /// <summary>
            /// The property name lacks the SPGR prefix that appears in its summary code. Only
            /// _BPINUsedInRoyalties decides the emitted ScreenCode.
            /// </summary>
            private static string _BPINUsedInRoyalties;
            private static string _BPINUsedInRoyalties_DefaultValue;
            /// <summary>
            /// SBL_SPGR_BPIN_USED_IN_ROYALTIES
            /// </summary>
            public static TranslatorValueWrapper BPINUsedInRoyalties
            {
                get
                {
                    // This is the last property of the class, built the same way as all the others
                    // from its field pair.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _BPINUsedInRoyalties,
                        ScopeCode = SentenceTypeDataContract.BusinessLine,
                        DefaultValue = new StringValueWrapper(_BPINUsedInRoyalties_DefaultValue)
                    };
                }

            }
 
        }
    }
}
