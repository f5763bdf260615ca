/*
 * Exposes tendering message sentences as static, get-only properties on the nested
 * BusinessLineSentences.TenderingMessages class, each returning a TranslatorValueWrapper built on
 * the spot. Every getter reads two underscore-prefixed members named after the property: _Name
 * becomes the ScreenCode, and _Name_DefaultValue is wrapped in a new StringValueWrapper as the
 * DefaultValue. Every entry sets ScopeCode to the same
 * SentenceTypeDataContract.BUSINESS_MESSAGE_INFO constant. The getters keep no state of their own,
 * never call one another and need no call order, so any entry can be read at any time and in any
 * sequence. Both classes are declared partial, so their members can be split across several
 * declarations.
 */
using System.Web;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        public static partial class TenderingMessages
        {
            /// <summary>
            /// Read as BusinessLineSentences.TenderingMessages.SYSTEM; the screen code comes from
            /// _SYSTEM and the fallback text from _SYSTEM_DefaultValue, the same name-plus-suffix
            /// pairing that every property below follows.
            /// </summary>
            public static TranslatorValueWrapper SYSTEM
            {
                // The getter has no backing field or lazy cache, so each read allocates a new
                // wrapper; a caller that needs the sentence inside a loop can hold one instance in
                // a local instead of reading the property on every pass.
                get
                {
                    // The object initializer runs the parameterless constructor first and then
                    // assigns ScreenCode, ScopeCode and DefaultValue in the written order, so the
                    // wrapper is handed back with all three already set.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SYSTEM,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_SYSTEM_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The underscore names are tied to the property only by convention, not by the
            /// compiler: renaming EAuctionsMoreThanOneLotSelected alone leaves it reading the
            /// old-named members, while renaming a member alone stops this initializer from
            /// compiling.
            /// </summary>
            public static TranslatorValueWrapper EAuctionsMoreThanOneLotSelected
            {
                get
                {
                    // Because a new wrapper comes back on each read, setting a property on the
                    // returned object changes only that instance; the next read of
                    // EAuctionsMoreThanOneLotSelected starts again from the underscore members.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionsMoreThanOneLotSelected,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_EAuctionsMoreThanOneLotSelected_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The procurement and sales confidentiality entries read separate underscore members,
            /// so changing the code or default text of one leaves the other untouched.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationConfidentialityChanged
            {
                get
                {
                    // ScopeCode is a shared constant here; to give just this entry another scope,
                    // change only this initializer, and the screen code and default text stay as
                    // they are.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcurementContractModificationConfidentialityChanged,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_ProcurementContractModificationConfidentialityChanged_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper SalesContractModificationConfidentialityChanged
            {
                get
                {
                    // DefaultValue receives a freshly constructed StringValueWrapper around the
                    // default member on each read, so no two returned wrappers share the same
                    // StringValueWrapper instance.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SalesContractModificationConfidentialityChanged,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_SalesContractModificationConfidentialityChanged_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The name keeps its mixed casing, SuccessFully, and C# identifiers are
            /// case-sensitive, so callers and both underscore members must spell it exactly that
            /// way.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopesNotSuccessFullyEncrypted
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopesNotSuccessFullyEncrypted,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_ReplyEnvelopesNotSuccessFullyEncrypted_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Get-only with no setter, so other code can read WarrantiesByLotsGroupsStagesRequired
            /// but can never assign a different wrapper to the property itself.
            /// </summary>
            public static TranslatorValueWrapper WarrantiesByLotsGroupsStagesRequired
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _WarrantiesByLotsGroupsStagesRequired,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_WarrantiesByLotsGroupsStagesRequired_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// SeriousnessOfTheOfferRequired and the three longer SeriousnessOfTheOffer entries
            /// further down each read their own pair of members; none of these getters falls back
            /// from a specific entry to this general one.
            /// </summary>
            public static TranslatorValueWrapper SeriousnessOfTheOfferRequired
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SeriousnessOfTheOfferRequired,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_SeriousnessOfTheOfferRequired_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reading CancelProcurementContract twice yields two distinct objects, so
            /// object.ReferenceEquals on them is false, although each carries whatever
            /// _CancelProcurementContract held at the moment of its read.
            /// </summary>
            public static TranslatorValueWrapper CancelProcurementContract
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CancelProcurementContract,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_CancelProcurementContract_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The get accessor evaluates the underscore members on every call rather than once, so
            /// the returned wrapper reflects their values at the time of the read.
            /// </summary>
            public static TranslatorValueWrapper SubmitContractFormalizationReceiptDescription
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SubmitContractFormalizationReceiptDescription,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_SubmitContractFormalizationReceiptDescription_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The getter takes no input, so the same screen code and default text are produced no
            /// matter which request or user reads the property.
            /// </summary>
            public static TranslatorValueWrapper UserSelectOptionExportAllDocuments
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _UserSelectOptionExportAllDocuments,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_UserSelectOptionExportAllDocuments_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// No size is checked here; this property only supplies the message wrapper, and
            /// deciding when to show it rests with the code that reads it.
            /// </summary>
            public static TranslatorValueWrapper DocumentSizeExceeded
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentSizeExceeded,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_DocumentSizeExceeded_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The percentage, minimum-wages and plain value variants here and just after are three
            /// separate entries; since no getter inspects any input, picking which one to read is
            /// up to the caller.
            /// </summary>
            public static TranslatorValueWrapper SeriousnessOfTheOfferPercentageValueRequired
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SeriousnessOfTheOfferPercentageValueRequired,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_SeriousnessOfTheOfferPercentageValueRequired_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper SeriousnessOfTheOfferNumberOfMinimumWagesRequired
            {
                get
                {
                    // Long names must match exactly in the initializer:
                    // _SeriousnessOfTheOfferNumberOfMinimumWagesRequired for the code and that
                    // same name with _DefaultValue appended for the text.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SeriousnessOfTheOfferNumberOfMinimumWagesRequired,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_SeriousnessOfTheOfferNumberOfMinimumWagesRequired_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper SeriousnessOfTheOfferValueRequired
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SeriousnessOfTheOfferValueRequired,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_SeriousnessOfTheOfferValueRequired_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Although its name ends in Warning, this entry uses the same BUSINESS_MESSAGE_INFO
            /// scope as its neighbours; the scope is written out in each initializer and is never
            /// derived from the name.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationOngoingWarning
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcurementContractModificationOngoingWarning,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_ProcurementContractModificationOngoingWarning_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// A plain read-only accessor with no ordering constraint; it can be read before or
            /// after any other sentence in the class.
            /// </summary>
            public static TranslatorValueWrapper ReviewTeamAfterCreateBuyerDossier
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReviewTeamAfterCreateBuyerDossier,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_ReviewTeamAfterCreateBuyerDossier_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// NumberToTextCents and NumberToTextAnd below are separate entries with their own
            /// members; each getter returns its wrapper alone, and anything that joins the two
            /// texts does so outside these getters.
            /// </summary>
            public static TranslatorValueWrapper NumberToTextCents
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _NumberToTextCents,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_NumberToTextCents_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper NumberToTextAnd
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _NumberToTextAnd,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_NumberToTextAnd_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The upper-case name with underscores is used as it stands, and its members follow
            /// the same rule, _PAA_COMMUNITY_NOT_FOUND and _PAA_COMMUNITY_NOT_FOUND_DefaultValue,
            /// with the suffix appended after the existing underscores.
            /// </summary>
            public static TranslatorValueWrapper PAA_COMMUNITY_NOT_FOUND
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PAA_COMMUNITY_NOT_FOUND,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_PAA_COMMUNITY_NOT_FOUND_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Identifier length has no effect at run time; this getter builds the same three-field
            /// wrapper as its shorter neighbours.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractSelectUserWithoutTypeOfDocumentOrDocumentNumber
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcurementContractSelectUserWithoutTypeOfDocumentOrDocumentNumber,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_ProcurementContractSelectUserWithoutTypeOfDocumentOrDocumentNumber_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper CompanyMembersAddUserNoUsersSelectedValidation
            {
                get
                {
                    // The ScopeCode line is repeated word for word in every initializer, and no
                    // shared helper builds the wrapper, so changing the scope for the whole class
                    // means editing each getter.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompanyMembersAddUserNoUsersSelectedValidation,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_CompanyMembersAddUserNoUsersSelectedValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The multiple-users entry reads members separate from the no-users entry above, so
            /// editing the default text of one never alters the other.
            /// </summary>
            public static TranslatorValueWrapper CompanyMembersAddUserMultipleUsersSelectedValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompanyMembersAddUserMultipleUsersSelectedValidation,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_CompanyMembersAddUserMultipleUsersSelectedValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// ExpenditureApprover, Supervisor and the two ResponsibleForPaymentAuthorization
            /// entries are built in exactly the same form as the message entries around them; the
            /// class makes no structural distinction between any of its entries.
            /// </summary>
            public static TranslatorValueWrapper ExpenditureApprover
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExpenditureApprover,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_ExpenditureApprover_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper Supervisor
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Supervisor,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_Supervisor_DefaultValue)
                    };
                }
            }
            public static TranslatorValueWrapper ResponsibleForPaymentAuthorization
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ResponsibleForPaymentAuthorization,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_ResponsibleForPaymentAuthorization_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The POTEvent entry is independent of ResponsibleForPaymentAuthorization above: each
            /// reads its own members, and neither getter calls the other.
            /// </summary>
            public static TranslatorValueWrapper ResponsibleForPaymentAuthorizationPOTEvent
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ResponsibleForPaymentAuthorizationPOTEvent,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_ResponsibleForPaymentAuthorizationPOTEvent_DefaultValue)
                    };
                }
            }
            public static TranslatorValueWrapper BidValueQuestionByLot
            {
                get
                {
                    // Each read allocates two objects, the TranslatorValueWrapper and the
                    // StringValueWrapper assigned to its DefaultValue.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BidValueQuestionByLot,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_BidValueQuestionByLot_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Nothing in this getter checks the underscore members, so whatever
            /// _ProcedureIsNoLongerAvailable_DefaultValue holds is passed unchanged to the
            /// StringValueWrapper constructor.
            /// </summary>
            public static TranslatorValueWrapper ProcedureIsNoLongerAvailable
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureIsNoLongerAvailable,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_ProcedureIsNoLongerAvailable_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The _BOT and _BP suffixes make two separate entries; each getter reads only the
            /// members carrying its own suffix, and the caller chooses which one to read.
            /// </summary>
            public static TranslatorValueWrapper BudgetOriginFieldGreaterThanBasePrice_BOT
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BudgetOriginFieldGreaterThanBasePrice_BOT,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_BudgetOriginFieldGreaterThanBasePrice_BOT_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper BudgetOriginFieldGreaterThanBasePrice_BP
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BudgetOriginFieldGreaterThanBasePrice_BP,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_BudgetOriginFieldGreaterThanBasePrice_BP_DefaultValue)
                    };
                }
            }

            #region ContractApproval

            /// <summary>
            /// Sits inside the ContractApproval region, which only groups code for folding in
            /// editors and has no effect on compilation or run time.
            /// </summary>
            public static TranslatorValueWrapper ContractApprovalFinishedSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractApprovalFinishedSuccess,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_ContractApprovalFinishedSuccess_DefaultValue)
                    };
                }
            }

            #endregion ContractApproval

            /// <summary>
            /// This is a third BudgetOriginFieldGreaterThanBasePrice entry, with members distinct
            /// from the _BOT and _BP pair above, so editing any one of the three texts leaves the
            /// other two unchanged.
            /// </summary>
            public static TranslatorValueWrapper ProcedureEditInternalInformationBudgetOriginFieldGreaterThanBasePrice
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureEditInternalInformationBudgetOriginFieldGreaterThanBasePrice,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_ProcedureEditInternalInformationBudgetOriginFieldGreaterThanBasePrice_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// From here to the end of the class the entries are InvalidValue sentences plus one
            /// NoValues entry; none of the getters validates a value, each only supplies its
            /// message wrapper.
            /// </summary>
            public static TranslatorValueWrapper GeneralNationalBudgetInvalidValue
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _GeneralNationalBudgetInvalidValue,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_GeneralNationalBudgetInvalidValue_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper GeneralRoyaltySystemInvalidValue
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _GeneralRoyaltySystemInvalidValue,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_GeneralRoyaltySystemInvalidValue_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// OwnResourcesAGRIInvalidValue and OwnResourcesInvalidValue below share a prefix but
            /// are unrelated in code; neither getter reads the other's members or falls back to
            /// them.
            /// </summary>
            public static TranslatorValueWrapper OwnResourcesAGRIInvalidValue
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _OwnResourcesAGRIInvalidValue,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_OwnResourcesAGRIInvalidValue_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper CreditResourcesInvalidValue
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CreditResourcesInvalidValue,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_CreditResourcesInvalidValue_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper OwnResourcesInvalidValue
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _OwnResourcesInvalidValue,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_OwnResourcesInvalidValue_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// GeneralSystemOfParticipationsInvalidValue and
            /// GeneralPurposeParticipationInvalidValue differ only in the members they read, so a
            /// mistyped name in one initializer would silently pick up the other entry's text.
            /// </summary>
            public static TranslatorValueWrapper GeneralSystemOfParticipationsInvalidValue
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _GeneralSystemOfParticipationsInvalidValue,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_GeneralSystemOfParticipationsInvalidValue_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper GeneralPurposeParticipationInvalidValue
            {
                // The getter returns a new object and stores nothing, so repeated reads leave no
                // trace in the class.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _GeneralPurposeParticipationInvalidValue,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_GeneralPurposeParticipationInvalidValue_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper SpecialAllocationsInvalidValue
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SpecialAllocationsInvalidValue,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_SpecialAllocationsInvalidValue_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Related by name to GeneralSystemOfParticipationsInvalidValue above, yet built from
            /// its own members, so the two can carry different screen codes and default texts.
            /// </summary>
            public static TranslatorValueWrapper GeneralSystemOfParticipationsNoValues
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _GeneralSystemOfParticipationsNoValues,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_GeneralSystemOfParticipationsNoValues_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper ParticipationForEducationInvalidValue
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ParticipationForEducationInvalidValue,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_ParticipationForEducationInvalidValue_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper ParticipationForHealthInvalidValue
            {
                get
                {
                    // The initializer assigns the values by property name, so reordering these
                    // three assignments changes only the order in which they run, not which value
                    // ends up in which property.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ParticipationForHealthInvalidValue,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_ParticipationForHealthInvalidValue_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper SportsAndRecreationInvalidValue
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SportsAndRecreationInvalidValue,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_SportsAndRecreationInvalidValue_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Last entry; a sentence added after it follows the same shape: a get-only static
            /// property reading _Name and _Name_DefaultValue and returning a fresh wrapper with the
            /// scope the entry needs.
            /// </summary>
            public static TranslatorValueWrapper CultureInvalidValue
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CultureInvalidValue,
                        ScopeCode = SentenceTypeDataContract.BUSINESS_MESSAGE_INFO,
                        DefaultValue = new StringValueWrapper(_CultureInvalidValue_DefaultValue)
                    };
                }
            }
        }
    }
}
