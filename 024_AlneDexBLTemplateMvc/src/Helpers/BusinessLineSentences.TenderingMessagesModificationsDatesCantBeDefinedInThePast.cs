/*
 * Exposes tendering messages as static read-only properties, each returning a
 * TranslatorValueWrapper built from two members of BusinessLineSentenceCodes.TenderingMessages.
 * Those two members are the code named like the property and the same name with a _DefaultValue
 * suffix, which is wrapped in a StringValueWrapper. Every property sets ScopeCode to
 * SentenceTypeDataContract.MvcScreens, so the scope is identical across the whole class. Nothing
 * is cached or shared between properties: each read runs its getter and allocates a fresh wrapper,
 * so callers may change the returned object without affecting later reads. No call order is
 * needed, since no property depends on another.
 */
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
            /// Keyed by the pair ModificationsDatesCantBeDefinedInThePast and
            /// ModificationsDatesCantBeDefinedInThePast_DefaultValue. Renaming either member of
            /// that pair in BusinessLineSentenceCodes without updating this getter stops it from
            /// compiling, which keeps the two sides from drifting apart silently.
            /// </summary>
            public static TranslatorValueWrapper ModificationsDatesCantBeDefinedInThePast
            {
                // There is no backing field, so the wrapper below is created on each access.
                // Holding it in a static field instead would make every caller share, and possibly
                // mutate, a single instance.
                get
                {
                    // In an object initializer the parameterless constructor runs first, then
                    // ScreenCode, ScopeCode and DefaultValue are assigned in the order written.
                    // Any logic in those setters therefore sees ScreenCode already set when
                    // DefaultValue arrives.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            ModificationsDatesCantBeDefinedInThePast,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                ModificationsDatesCantBeDefinedInThePast_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Follows the same recipe as the property above, keyed by
            /// ProcurementContractModificationFieldChanged. Only the two code members differ; the
            /// scope is the shared MvcScreens value.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationFieldChanged
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            ProcurementContractModificationFieldChanged,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                ProcurementContractModificationFieldChanged_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// A separate key from ProcurementContractModificationFieldChanged despite the similar
            /// name. Choosing the wrong one of the two properties compiles fine but yields the
            /// other message's code and default.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationFieldChangedTo
            {
                get
                {
                    // The _DefaultValue member is wrapped in a new StringValueWrapper on every
                    // read, so the default object is no more shared than the outer wrapper.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            ProcurementContractModificationFieldChangedTo,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                ProcurementContractModificationFieldChangedTo_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by ProcurementContractModificationFieldAdded. Along with the Changed,
            /// ChangedTo and Removed properties around it, it forms a set of field-level messages
            /// that differ only in their code pair.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationFieldAdded
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            ProcurementContractModificationFieldAdded,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                ProcurementContractModificationFieldAdded_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by ProcurementContractModificationFieldRemoved. To add another field-level
            /// variant, copy this block and point both the ScreenCode and DefaultValue lines at the
            /// new matching pair.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationFieldRemoved
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            ProcurementContractModificationFieldRemoved,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                ProcurementContractModificationFieldRemoved_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by ProcurementContractModificationFieldListItemAdded. The ListItem group
            /// repeats the Added/Changed/Removed shape of the field group with its own code
            /// members.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationFieldListItemAdded
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            ProcurementContractModificationFieldListItemAdded,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                ProcurementContractModificationFieldListItemAdded_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by ProcurementContractModificationFieldListItemChanged. Two reads return
            /// distinct objects that carry equal values, so compare their contents, not their
            /// references.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationFieldListItemChanged
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            ProcurementContractModificationFieldListItemChanged,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                ProcurementContractModificationFieldListItemChanged_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by ProcurementContractModificationFieldListItemRemoved. As with its
            /// neighbours, the getter takes no input and cannot vary its result per call beyond
            /// allocating a new instance.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationFieldListItemRemoved
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            ProcurementContractModificationFieldListItemRemoved,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                ProcurementContractModificationFieldListItemRemoved_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by ProcurementContractModificationBusinessItemAdded. This begins the
            /// BusinessItem group of Added, Changed and Deleted, which says Deleted where the other
            /// groups say Removed.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationBusinessItemAdded
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            ProcurementContractModificationBusinessItemAdded,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                ProcurementContractModificationBusinessItemAdded_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by ProcurementContractModificationBusinessItemChanged. The screen code and the
            /// default text must name the same entry, or the wrapper would pair one message's code
            /// with another's default.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationBusinessItemChanged
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            ProcurementContractModificationBusinessItemChanged,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                ProcurementContractModificationBusinessItemChanged_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by ProcurementContractModificationBusinessItemDeleted. Because the name says
            /// Deleted rather than Removed, a search for Removed will not find this property.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationBusinessItemDeleted
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            ProcurementContractModificationBusinessItemDeleted,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                ProcurementContractModificationBusinessItemDeleted_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by ProcurementContractModificationFieldDocumentsAdded. This begins the
            /// FieldDocuments group, built the same way as the field and list-item groups above.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationFieldDocumentsAdded
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            ProcurementContractModificationFieldDocumentsAdded,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                ProcurementContractModificationFieldDocumentsAdded_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by ProcurementContractModificationFieldDocumentsChanged. It reads the static
            /// members on every access, so a value change in BusinessLineSentenceCodes shows up
            /// here without touching this getter.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationFieldDocumentsChanged
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            ProcurementContractModificationFieldDocumentsChanged,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                ProcurementContractModificationFieldDocumentsChanged_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by ProcurementContractModificationFieldDocumentsRemoved. Like every property
            /// in this class, it has only a getter, so callers cannot replace it; they can only
            /// modify the copy they receive.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationFieldDocumentsRemoved
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            ProcurementContractModificationFieldDocumentsRemoved,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                ProcurementContractModificationFieldDocumentsRemoved_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by ProcurementContractModificationDocumentsSuccessfully. It pairs with
            /// ProcurementContractModificationDocumentsError below as the two outcome messages for
            /// documents.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationDocumentsSuccessfully
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            ProcurementContractModificationDocumentsSuccessfully,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                ProcurementContractModificationDocumentsSuccessfully_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by ProcurementContractModificationDocumentsError. Its scope is still
            /// MvcScreens; no property here uses a different scope for error messages.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationDocumentsError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            ProcurementContractModificationDocumentsError,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                ProcurementContractModificationDocumentsError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by ProcurementContractModificationBPINAdded. BPIN is used as it appears in the
            /// member name, and only the Added and Removed forms exist for it.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationBPINAdded
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            ProcurementContractModificationBPINAdded,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                ProcurementContractModificationBPINAdded_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by ProcurementContractModificationBPINRemoved. It has no Changed counterpart
            /// in this class, unlike the field and list-item groups.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationBPINRemoved
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            ProcurementContractModificationBPINRemoved,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                ProcurementContractModificationBPINRemoved_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by RepaymentPlanUploadSuccessfully. From here on the properties move away from
            /// the ProcurementContractModification prefix but keep the same construction.
            /// </summary>
            public static TranslatorValueWrapper RepaymentPlanUploadSuccessfully
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            RepaymentPlanUploadSuccessfully,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                RepaymentPlanUploadSuccessfully_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by FinancialSettingsSeriousness. Each code is read from
            /// BusinessLineSentenceCodes.TenderingMessages, the same nested class name used here,
            /// which keeps the lookups aligned.
            /// </summary>
            public static TranslatorValueWrapper FinancialSettingsSeriousness
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            FinancialSettingsSeriousness,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                FinancialSettingsSeriousness_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by FinancialSettingsProofOfTheDeposit. This property and
            /// FinancialSettingsSeriousness are built identically apart from their code pair.
            /// </summary>
            public static TranslatorValueWrapper FinancialSettingsProofOfTheDeposit
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            FinancialSettingsProofOfTheDeposit,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                FinancialSettingsProofOfTheDeposit_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by MigrationOptionsModalTitle. The value comes from the same kind of wrapper
            /// as the messages; the getter gives titles no special treatment.
            /// </summary>
            public static TranslatorValueWrapper MigrationOptionsModalTitle
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            MigrationOptionsModalTitle,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                MigrationOptionsModalTitle_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by AmortizationPlanModalTitle. Allocating a new instance on each read is cheap
            /// here because the initializer only copies three values and builds one
            /// StringValueWrapper.
            /// </summary>
            public static TranslatorValueWrapper AmortizationPlanModalTitle
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            AmortizationPlanModalTitle,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                AmortizationPlanModalTitle_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by WallFlowControllerPrintPdfFileName. The name is used as it stands; the
            /// getter builds the same shape of wrapper whatever the value will be used for.
            /// </summary>
            public static TranslatorValueWrapper WallFlowControllerPrintPdfFileName
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            WallFlowControllerPrintPdfFileName,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                WallFlowControllerPrintPdfFileName_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by SuppliersInterestedSupportPrintfPdfFileName, spelled exactly as the code
            /// member is. Correcting the spelling here alone would break the lookup unless the code
            /// member is renamed in step.
            /// </summary>
            public static TranslatorValueWrapper SuppliersInterestedSupportPrintfPdfFileName
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            SuppliersInterestedSupportPrintfPdfFileName,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                SuppliersInterestedSupportPrintfPdfFileName_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by TemplateFormatNotSupported. Its ScopeCode is MvcScreens like all the
            /// others, so callers cannot tell this property apart from the rest by scope.
            /// </summary>
            public static TranslatorValueWrapper TemplateFormatNotSupported
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            TemplateFormatNotSupported,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                TemplateFormatNotSupported_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by SeeReceipt. A short name, but it is still resolved through the same
            /// screen-code and default pair as every other property.
            /// </summary>
            public static TranslatorValueWrapper SeeReceipt
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            SeeReceipt,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                SeeReceipt_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by EditProcedureWorkAreaButton. Button captions go through the same
            /// TranslatorValueWrapper shape as messages and titles.
            /// </summary>
            public static TranslatorValueWrapper EditProcedureWorkAreaButton
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            EditProcedureWorkAreaButton,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue =
                            new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                                EditProcedureWorkAreaButton_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by ReplyEvaluationScore. From here the ScreenCode expression fits on one line;
            /// apart from that layout change, the construction is unchanged.
            /// </summary>
            public static TranslatorValueWrapper ReplyEvaluationScore
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.ReplyEvaluationScore,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue = new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                            ReplyEvaluationScore_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by InterestWidgetPublishError. It sits next to
            /// PublishIterestedListWithoutSuppliersError, but the two draw on separate code pairs.
            /// </summary>
            public static TranslatorValueWrapper InterestWidgetPublishError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.InterestWidgetPublishError,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue = new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                            InterestWidgetPublishError_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by PublishIterestedListWithoutSuppliersError, spelled as the code member is.
            /// Both the property and its code members use this spelling, so they must be renamed
            /// together.
            /// </summary>
            public static TranslatorValueWrapper PublishIterestedListWithoutSuppliersError
            {
                get
                {
                    // ScreenCode and the _DefaultValue argument name the same entry. Keeping them
                    // matched is what pairs this code with its own default text.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.PublishIterestedListWithoutSuppliersError,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue = new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                            PublishIterestedListWithoutSuppliersError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by IncludedSuppliersWarning. Whether the message is an error, a warning or a
            /// notice, every property here sets the same three members.
            /// </summary>
            public static TranslatorValueWrapper IncludedSuppliersWarning
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.IncludedSuppliersWarning,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue = new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                            IncludedSuppliersWarning_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by InterestedListToPublishAlreadyPublished. The leading-dot line breaks below
            /// are formatting only; they resolve to the same static members.
            /// </summary>
            public static TranslatorValueWrapper InterestedListToPublishAlreadyPublished
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages
                            .InterestedListToPublishAlreadyPublished,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue = new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages
                            .InterestedListToPublishAlreadyPublished_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by QuestionAddedCurrentAmendment. This begins the Question group of Added,
            /// Changed and Cancelled messages for the current amendment.
            /// </summary>
            public static TranslatorValueWrapper QuestionAddedCurrentAmendment
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.QuestionAddedCurrentAmendment,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue = new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                            QuestionAddedCurrentAmendment_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by QuestionChangedCurrentAmendment. It has the same shape as the Section group
            /// below, with Question codes instead.
            /// </summary>
            public static TranslatorValueWrapper QuestionChangedCurrentAmendment
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.QuestionChangedCurrentAmendment,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue = new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                            QuestionChangedCurrentAmendment_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by QuestionCancelledCurrentAmendment. This group says Cancelled rather than
            /// Removed or Deleted, which matters when searching for the matching code member.
            /// </summary>
            public static TranslatorValueWrapper QuestionCancelledCurrentAmendment
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.QuestionCancelledCurrentAmendment,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue = new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                            QuestionCancelledCurrentAmendment_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by SectionAddedCurrentAmendment. This begins the Section group, which mirrors
            /// the Question group one for one.
            /// </summary>
            public static TranslatorValueWrapper SectionAddedCurrentAmendment
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.SectionAddedCurrentAmendment,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue = new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                            SectionAddedCurrentAmendment_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by SectionChangedCurrentAmendment. Each read returns an independent wrapper,
            /// so two sections changed in one amendment do not share an instance.
            /// </summary>
            public static TranslatorValueWrapper SectionChangedCurrentAmendment
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.SectionChangedCurrentAmendment,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue = new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                            SectionChangedCurrentAmendment_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by SectionCancelledCurrentAmendment. It completes the Section group; adding a
            /// fourth state means adding a new code pair and a new property of this shape.
            /// </summary>
            public static TranslatorValueWrapper SectionCancelledCurrentAmendment
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.
                            SectionCancelledCurrentAmendment,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue = new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                            SectionCancelledCurrentAmendment_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by ValuesBetween. The getter passes no values of its own, so anything the
            /// default text expects is left to whoever uses the wrapper.
            /// </summary>
            public static TranslatorValueWrapper ValuesBetween
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.ValuesBetween,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue = new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                           ValuesBetween_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by DeleteEAuctionsSupportViewTitle. It is built like the modal titles above,
            /// with only its code pair differing.
            /// </summary>
            public static TranslatorValueWrapper DeleteEAuctionsSupportViewTitle
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.DeleteEAuctionsSupportViewTitle,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue = new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                            DeleteEAuctionsSupportViewTitle_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by AcquisitionUnrecordedUNSPSCCodeMsg. The blank line before its closing brace
            /// is layout only and changes nothing about the getter.
            /// </summary>
            public static TranslatorValueWrapper AcquisitionUnrecordedUNSPSCCodeMsg
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.AcquisitionUnrecordedUNSPSCCodeMsg,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue = new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                            AcquisitionUnrecordedUNSPSCCodeMsg_DefaultValue)
                    };
                }

            }

            /// <summary>
            /// Keyed by PublishedVersionUNSPSCCodeMsg. It shares the UNSPSC naming with the
            /// property above but reads its own separate code pair.
            /// </summary>
            public static TranslatorValueWrapper PublishedVersionUNSPSCCodeMsg
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.PublishedVersionUNSPSCCodeMsg,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue = new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                            PublishedVersionUNSPSCCodeMsg_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by AcquisitionViewModalTitle. This begins the acquisition-related block at the
            /// end of the class, which keeps the same recipe.
            /// </summary>
            public static TranslatorValueWrapper AcquisitionViewModalTitle
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.AcquisitionViewModalTitle,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue = new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                            AcquisitionViewModalTitle_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by SearchPlannedAcquisitions. Like the rest, the getter is free of side
            /// effects, so reading it more than once per request is harmless apart from the
            /// allocation.
            /// </summary>
            public static TranslatorValueWrapper SearchPlannedAcquisitions
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.SearchPlannedAcquisitions,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue = new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                            SearchPlannedAcquisitions_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by PlannedAcquisitionsTipMessage, the last property in the nested class. New
            /// messages appended after it follow this same three-member initializer.
            /// </summary>
            public static TranslatorValueWrapper PlannedAcquisitionsTipMessage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = BusinessLineSentenceCodes.TenderingMessages.PlannedAcquisitionsTipMessage,
                        ScopeCode = SentenceTypeDataContract.MvcScreens,
                        DefaultValue = new StringValueWrapper(BusinessLineSentenceCodes.TenderingMessages.
                            PlannedAcquisitionsTipMessage_DefaultValue)
                    };
                }
            }
        }
    }
}
