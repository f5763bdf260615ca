/*
 * Serves a fixed set of translatable text entries as static read-only properties, each built on
 * demand from a pair of underscore-prefixed members: one gives the screen code that keys the
 * entry, the other its default text. Every getter returns a new TranslatorValueWrapper whose
 * ScopeCode is SentenceTypeDataContract.Alert and whose DefaultValue wraps the default string in a
 * new StringValueWrapper. Nothing is cached or shared between reads, so the properties hold no
 * state and can be read in any order from any caller. To add an entry, copy one property and give
 * it its own key member and its own default member.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

namespace AlneDex.Mvc.Community.Helpers
{
    public static partial class CommunitySentences
    {
        public static partial class TenderingMessages
        {
            /// <summary>
            /// A get-only property with a body runs its getter on every read, so each read builds a
            /// distinct wrapper. A caller that changes its copy does not affect later reads. The
            /// key comes from
            /// _SendPublishedProcedureInterestedListToContractNoticeStillBusinessEventsToProcess,
            /// and the default comes from the member with the same name plus _DefaultValue. Every
            /// property below follows this pairing, so a key and its default must be renamed
            /// together, or the entry ends up with the wrong text.
            /// </summary>
            public static TranslatorValueWrapper SendPublishedProcedureInterestedListToContractNoticeStillBusinessEventsToProcess
            {
                // The getter has no branch and no side effect, and it returns a newly created
                // object. It therefore never returns null, and reading it twice in a row is
                // harmless.
                get
                {
                    // The object initializer first runs the wrapper's parameterless constructor
                    // and then assigns the three listed properties in order. Any other member of
                    // TranslatorValueWrapper keeps whatever value that constructor leaves.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SendPublishedProcedureInterestedListToContractNoticeStillBusinessEventsToProcess,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_SendPublishedProcedureInterestedListToContractNoticeStillBusinessEventsToProcess_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// InactiveItemsActivated and ActiveItemsInactivated below are mirror entries with
            /// separate keys and separate defaults. A call site that picks the wrong one shows the
            /// opposite text, and nothing here checks which of the two is used.
            /// </summary>
            public static TranslatorValueWrapper InactiveItemsActivated
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _InactiveItemsActivated,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_InactiveItemsActivated_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper ActiveItemsInactivated
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ActiveItemsInactivated,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_ActiveItemsInactivated_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// The scope is fixed here as Alert, not passed in by the caller. Every reader of
            /// NotSelectedItems therefore gets the same three values, whatever screen it is shown
            /// on.
            /// </summary>
            public static TranslatorValueWrapper NotSelectedItems
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _NotSelectedItems,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_NotSelectedItems_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// AlertConfigurationSaveSuccess carries Alert as its scope just like the rest. The
            /// word in its name plays no part in how the scope is chosen, since the scope is
            /// written out in each property.
            /// </summary>
            public static TranslatorValueWrapper AlertConfigurationSaveSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AlertConfigurationSaveSuccess,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_AlertConfigurationSaveSuccess_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper AssociationDeleteSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AssociationDeleteSuccess,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_AssociationDeleteSuccess_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// TitleUserImageUploader is given the Alert scope like every other entry in this
            /// class. If a title should live under a different scope, this initializer is the only
            /// place where that scope is set for it.
            /// </summary>
            public static TranslatorValueWrapper TitleUserImageUploader
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TitleUserImageUploader,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_TitleUserImageUploader_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// MandatoryFieldMessage is built exactly like its neighbours. Only the two underscore
            /// members it reads make it distinct, so changing its default text means editing
            /// _MandatoryFieldMessage_DefaultValue, not this getter.
            /// </summary>
            public static TranslatorValueWrapper MandatoryFieldMessage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MandatoryFieldMessage,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_MandatoryFieldMessage_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper InvalidEmailMessage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _InvalidEmailMessage,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_InvalidEmailMessage_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// InvalidUserNameMessage and ThisUsernameIsAlreadyTaken further down use different
            /// keys. Each reads its own _DefaultValue member, so editing the text of one leaves the
            /// other unchanged.
            /// </summary>
            public static TranslatorValueWrapper InvalidUserNameMessage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _InvalidUserNameMessage,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_InvalidUserNameMessage_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// EmailsDontMatchMessage and PasswordDontMatchMessage follow the same shape but keep
            /// apart in both key and default. Sharing one key between them would make both
            /// properties resolve to the same entry.
            /// </summary>
            public static TranslatorValueWrapper EmailsDontMatchMessage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EmailsDontMatchMessage,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_EmailsDontMatchMessage_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper InvalidPhoneNumberMessage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _InvalidPhoneNumberMessage,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_InvalidPhoneNumberMessage_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// AlreadyRegisteredEmailMessage reads _AlreadyRegisteredEmailMessage for its key.
            /// Because each read creates a new StringValueWrapper around the default string,
            /// callers never share a wrapped default with one another.
            /// </summary>
            public static TranslatorValueWrapper AlreadyRegisteredEmailMessage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AlreadyRegisteredEmailMessage,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_AlreadyRegisteredEmailMessage_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper ThisUsernameIsAlreadyTaken
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ThisUsernameIsAlreadyTaken,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_ThisUsernameIsAlreadyTaken_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper InvalidPasswordMessage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _InvalidPasswordMessage,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_InvalidPasswordMessage_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper PasswordDontMatchMessage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PasswordDontMatchMessage,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_PasswordDontMatchMessage_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// ConfirmPasswordIsMandatory and PasswordAndConfirmPasswordAreMandatory below are
            /// separate entries with separate keys. A caller that reports on one field or on both
            /// has to pick the matching property itself; no property here combines them.
            /// </summary>
            public static TranslatorValueWrapper ConfirmPasswordIsMandatory
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ConfirmPasswordIsMandatory,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_ConfirmPasswordIsMandatory_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper PasswordAndConfirmPasswordAreMandatory
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PasswordAndConfirmPasswordAreMandatory,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_PasswordAndConfirmPasswordAreMandatory_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper YourFirstAndLastNameIsMandatory
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _YourFirstAndLastNameIsMandatory,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_YourFirstAndLastNameIsMandatory_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// SIIFInformationPCICodeMandatory and SGRPCICodeMandatory are named as they stand.
            /// Each reads its own key and default, and their construction matches the other entries
            /// line for line.
            /// </summary>
            public static TranslatorValueWrapper SIIFInformationPCICodeMandatory
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SIIFInformationPCICodeMandatory,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_SIIFInformationPCICodeMandatory_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper SGRPCICodeMandatory
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SGRPCICodeMandatory,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_SGRPCICodeMandatory_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// HolidaySaveSuccess and HolidaySamePublicHolidayId further down share a prefix but
            /// not a key. Neither one is derived from the other, and each reads its own pair of
            /// members.
            /// </summary>
            public static TranslatorValueWrapper HolidaySaveSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _HolidaySaveSuccess,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_HolidaySaveSuccess_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// NoAppointments is built per read in the same way. Code that checks for it by
            /// comparing references will never find two reads equal; comparing ScreenCode is what
            /// tells entries apart.
            /// </summary>
            public static TranslatorValueWrapper NoAppointments
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _NoAppointments,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_NoAppointments_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper HolidaySamePublicHolidayId
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _HolidaySamePublicHolidayId,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_HolidaySamePublicHolidayId_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper PortalBeforeRegion
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PortalBeforeRegion,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_PortalBeforeRegion_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// CompanyEvaluationCannotBeDeleted only supplies text. Nothing in this getter checks
            /// or enforces whether a deletion happens.
            /// </summary>
            public static TranslatorValueWrapper CompanyEvaluationCannotBeDeleted
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompanyEvaluationCannotBeDeleted,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_CompanyEvaluationCannotBeDeleted_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// WarrantyDetailModalTitle, like TitleUserImageUploader, is a title-style entry that
            /// still carries the Alert scope. That scope is hard-coded in each initializer rather
            /// than looked up.
            /// </summary>
            public static TranslatorValueWrapper WarrantyDetailModalTitle
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _WarrantyDetailModalTitle,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_WarrantyDetailModalTitle_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper FinancialSettingsProofOfTheDeposit
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FinancialSettingsProofOfTheDeposit,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_FinancialSettingsProofOfTheDeposit_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// AmortizationPlanTotal keeps to the three-property shape. Any number or formatting
            /// that goes with the shown total is outside this getter, which only wraps the default
            /// string.
            /// </summary>
            public static TranslatorValueWrapper AmortizationPlanTotal
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AmortizationPlanTotal,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_AmortizationPlanTotal_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// The contract modification entries that start here give each kind of change its own
            /// key: field changed or removed, list item changed or added, business item added,
            /// changed or deleted. A caller that picks text by kind of change must map each kind to
            /// its own property, because no entry here is shared between them.
            /// </summary>
            public static TranslatorValueWrapper ContractDetailModificationDetailFieldChanged
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractDetailModificationDetailFieldChanged,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_ContractDetailModificationDetailFieldChanged_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper ContractDetailModificationDetailFieldRemoved
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractDetailModificationDetailFieldRemoved,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_ContractDetailModificationDetailFieldRemoved_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// ContractCessionModificationDetailLog sits among the modification entries but reads
            /// its own _ContractCessionModificationDetailLog pair. Renaming it therefore does not
            /// affect the field or item entries around it.
            /// </summary>
            public static TranslatorValueWrapper ContractCessionModificationDetailLog
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractCessionModificationDetailLog,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_ContractCessionModificationDetailLog_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper ContractModificationDetailFieldListItemChanged
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractModificationDetailFieldListItemChanged,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_ContractModificationDetailFieldListItemChanged_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper ContractModificationDetailFieldListItemAdded
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractModificationDetailFieldListItemAdded,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_ContractModificationDetailFieldListItemAdded_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// ContractNoticeNotifyStillInProcess and the first property in this class both use the
            /// Alert scope, but their keys differ. A caller gets one or the other only by which
            /// property it reads.
            /// </summary>
            public static TranslatorValueWrapper ContractNoticeNotifyStillInProcess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractNoticeNotifyStillInProcess,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_ContractNoticeNotifyStillInProcess_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper ContractDetailModificationBusinessItemAdded
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractDetailModificationBusinessItemAdded,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_ContractDetailModificationBusinessItemAdded_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper ContractDetailModificationBusinessItemChanged
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractDetailModificationBusinessItemChanged,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_ContractDetailModificationBusinessItemChanged_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper ContractDetailModificationBusinessItemDeleted
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractDetailModificationBusinessItemDeleted,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_ContractDetailModificationBusinessItemDeleted_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// InvoiceApproved and InvoiceRejected are a pair with separate keys. As with the
            /// activated and inactivated pair, choosing between them is up to the caller.
            /// </summary>
            public static TranslatorValueWrapper InvoiceApproved
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _InvoiceApproved,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_InvoiceApproved_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper InvoiceRejected
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _InvoiceRejected,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_InvoiceRejected_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// ConfidentialDocumentNoDownload only supplies text. This getter neither blocks nor
            /// allows any download.
            /// </summary>
            public static TranslatorValueWrapper ConfidentialDocumentNoDownload
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ConfidentialDocumentNoDownload,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_ConfidentialDocumentNoDownload_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// Yes and No below are short labels, but they are built with the same Alert scope and
            /// key-plus-default pairing as the longer messages. Code that reads them under another
            /// scope would not match these entries.
            /// </summary>
            public static TranslatorValueWrapper Yes
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Yes,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_Yes_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper No
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _No,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_No_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// Main and Supplementary below form another label pair. Each has its own _Main or
            /// _Supplementary key and matching default member.
            /// </summary>
            public static TranslatorValueWrapper Main
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Main,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_Main_DefaultValue),
                    };
                }
            }
            public static TranslatorValueWrapper Supplementary
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Supplementary,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_Supplementary_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// FinancialSettingsAmendmentChanges and FinancialSettingsAmendmentChangesFirst below
            /// are separate entries. The second is not built from the first, so a change to the
            /// default text of one does not carry over to the other.
            /// </summary>
            public static TranslatorValueWrapper FinancialSettingsAmendmentChanges
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FinancialSettingsAmendmentChanges,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_FinancialSettingsAmendmentChanges_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// FinancialSettingsAmendmentChangesFirst reads _FinancialSettingsAmendmentChangesFirst
            /// and its _DefaultValue counterpart. Like every property in this class, it returns a
            /// new wrapper with the Alert scope on each read.
            /// </summary>
            public static TranslatorValueWrapper FinancialSettingsAmendmentChangesFirst
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FinancialSettingsAmendmentChangesFirst,
                        ScopeCode = SentenceTypeDataContract.Alert,
                        DefaultValue = new StringValueWrapper(_FinancialSettingsAmendmentChangesFirst_DefaultValue),
                    };
                }
            }
        }
    }
}
