/*
 * Exposes tendering-screen sentences as static read-only properties of
 * BusinessLineSentences.TenderingMessages, each returning a TranslatorValueWrapper. Every getter
 * builds its wrapper from three pieces: the underscore-prefixed member with the property's name as
 * ScreenCode, SentenceTypeDataContract.CssClass as ScopeCode, and the matching _Name_DefaultValue
 * member wrapped in a StringValueWrapper as DefaultValue. The getters hold no state of their own
 * and call nothing but constructors, so properties can be read in any order and need no setup step
 * first. Adding an entry means repeating the same three-line pattern with a new pair of underscore
 * members.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        public static partial class TenderingMessages
        {
            /// <summary>
            /// Each read runs this getter again and returns a newly constructed wrapper, so a
            /// caller that changes ScreenCode, ScopeCode or DefaultValue on its copy does not
            /// affect what the next caller receives.
            /// </summary>
            public static TranslatorValueWrapper RegisterToReplyIsNotAvailable
            {
                get
                {
                    // ScreenCode and DefaultValue must come from the same name pair, here
                    // _RegisterToReplyIsNotAvailable and
                    // _RegisterToReplyIsNotAvailable_DefaultValue; taking one from another entry
                    // would give a key whose default text belongs to a different sentence.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RegisterToReplyIsNotAvailable,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RegisterToReplyIsNotAvailable_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Built exactly like the entry above; only the two referenced members change. Every
            /// property in this class keeps that shape, which is what a new entry should copy.
            /// </summary>
            public static TranslatorValueWrapper CannotCreateClarifications
            {
                get
                {
                    // ScopeCode stays SentenceTypeDataContract.CssClass here as in every entry of
                    // this class; giving one property a different scope would set that sentence
                    // apart from all the others.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CannotCreateClarifications,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_CannotCreateClarifications_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Kept apart from CannotCreateClarifications with its own screen code and default, so
            /// the two sentences can carry different texts even though their names are close.
            /// </summary>
            public static TranslatorValueWrapper CannotSendClarificationMessage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CannotSendClarificationMessage,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_CannotSendClarificationMessage_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Opens the RequestViewBuyerSide action group: print, export all, edit, create
            /// amendment and view as supplier. Each of these five has its own key and default.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSidePrintAction
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSidePrintAction,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RequestViewBuyerSidePrintAction_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The default comes from _RequestViewBuyerSideExportAllAction_DefaultValue; the name
            /// must match the screen code member letter for letter, or the build fails on an
            /// unknown identifier.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideExportAllAction
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideExportAllAction,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RequestViewBuyerSideExportAllAction_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Same construction as the other actions; the wrapper it returns carries no
            /// information tying it to the print or export entries beside it.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideEditAction
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideEditAction,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RequestViewBuyerSideEditAction_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// A separate key from RequestViewBuyerSideEditAction, so the edit and create-amendment
            /// labels can differ even though both are buyer-side actions.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideCreateAmendmentAction
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideCreateAmendmentAction,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RequestViewBuyerSideCreateAmendmentAction_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Last of the five RequestViewBuyerSide action entries; the filter entries that follow
            /// use the same RequestViewBuyerSide prefix but a Bidders infix.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideViewAsSupplierAction
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideViewAsSupplierAction,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RequestViewBuyerSideViewAsSupplierAction_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Begins five bidder filter entries: All, ManuallyInvited, Interested, RegisterToReply
            /// and Replied. Each returns its own screen code, so a filter list built from them gets
            /// one distinct sentence per option.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideBiddersFilterAll
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideBiddersFilterAll,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RequestViewBuyerSideBiddersFilterAll_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Like every getter here, it cannot fail on its own: it only copies two members into a
            /// new wrapper and never checks whether they are null or empty.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideBiddersFilterManuallyInvited
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideBiddersFilterManuallyInvited,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RequestViewBuyerSideBiddersFilterManuallyInvited_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The Interested filter label is a distinct entry from the InterestedBiddersModalTitle
            /// below; they reference different underscore members.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideBiddersFilterInterested
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideBiddersFilterInterested,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RequestViewBuyerSideBiddersFilterInterested_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// A filter label, distinct from RegisterToReplyIsNotAvailable at the top of the class;
            /// the two reference different screen code members.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideBiddersFilterRegisterToReply
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideBiddersFilterRegisterToReply,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RequestViewBuyerSideBiddersFilterRegisterToReply_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Closes the five bidder filter entries.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideBiddersFilterReplied
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideBiddersFilterReplied,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RequestViewBuyerSideBiddersFilterReplied_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// One of a pair of modal titles, interested and not interested; each pair member keeps
            /// its own key and default.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideInterestedBiddersModalTitle
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideInterestedBiddersModalTitle,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RequestViewBuyerSideInterestedBiddersModalTitle_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Differs from the entry above only by the Not in its name; a caller that picks the
            /// wrong property still gets a valid wrapper, just for the other title.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideNotInterestedBiddersModalTitle
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideNotInterestedBiddersModalTitle,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RequestViewBuyerSideNotInterestedBiddersModalTitle_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// ReplyAnalysisEdit print label. It is a separate key from
            /// RequestViewBuyerSidePrintAction, so changing one sentence's text does not change the
            /// other.
            /// </summary>
            public static TranslatorValueWrapper ReplyAnalysisEditPrint
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyAnalysisEditPrint,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ReplyAnalysisEditPrint_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Pairs with ReplyAnalysisEditPrint; export and print are separate keys.
            /// </summary>
            public static TranslatorValueWrapper ReplyAnalysisEditExportAll
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyAnalysisEditExportAll,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ReplyAnalysisEditExportAll_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Stands alone among the ReplyAnalysis entries as the only one not named after an
            /// action.
            /// </summary>
            public static TranslatorValueWrapper ReplyAnalysisDropDownInfo
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyAnalysisDropDownInfo,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ReplyAnalysisDropDownInfo_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Starts the two ProcedureReplyEdit entries; ExportAll comes first here, and both
            /// names end in All.
            /// </summary>
            public static TranslatorValueWrapper ProcedureReplyEditExportAll
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureReplyEditExportAll,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcedureReplyEditExportAll_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Named PrintAll, unlike ReplyAnalysisEditPrint above; references must use each name
            /// exactly as written, since the compiler matches identifiers exactly.
            /// </summary>
            public static TranslatorValueWrapper ProcedureReplyEditPrintAll
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureReplyEditPrintAll,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcedureReplyEditPrintAll_DefaultValue)
                    };
                }
            }

            #region SIIF Messages
            /// <summary>
            /// The numbered ProcedureRequestSIIFValidation entries run 1, 2, 3, 5, 6 and 7; there
            /// is no ProcedureRequestSIIFValidation4 in this class, and number 4 appears only as
            /// SIIFValidation4 below.
            /// </summary>
            public static TranslatorValueWrapper ProcedureRequestSIIFValidation1
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureRequestSIIFValidation1,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcedureRequestSIIFValidation1_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Second of the numbered procedure-request entries; the number is part of the
            /// identifier only and carries no ordering the getter uses.
            /// </summary>
            public static TranslatorValueWrapper ProcedureRequestSIIFValidation2
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureRequestSIIFValidation2,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcedureRequestSIIFValidation2_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Third of the numbered procedure-request entries; built like every other entry.
            /// </summary>
            public static TranslatorValueWrapper ProcedureRequestSIIFValidation3
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureRequestSIIFValidation3,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcedureRequestSIIFValidation3_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The Award series runs 1, 2, 3 and 5, mirroring the procedure-request numbers without
            /// 6 or 7; each Award entry has its own keys, separate from the ProcedureRequest entry
            /// with the same number.
            /// </summary>
            public static TranslatorValueWrapper AwardSIIFValidation1
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardSIIFValidation1,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_AwardSIIFValidation1_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// AwardSIIFValidation2 and ProcedureRequestSIIFValidation2 reference different
            /// members, so their texts are set independently.
            /// </summary>
            public static TranslatorValueWrapper AwardSIIFValidation2
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardSIIFValidation2,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_AwardSIIFValidation2_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Third Award entry; the next number in this region appears without an Award or
            /// ProcedureRequest prefix.
            /// </summary>
            public static TranslatorValueWrapper AwardSIIFValidation3
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardSIIFValidation3,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_AwardSIIFValidation3_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The only entry numbered 4, and it carries neither the ProcedureRequest nor the Award
            /// prefix; a caller wanting a fourth sentence in either series must use this property.
            /// </summary>
            public static TranslatorValueWrapper SIIFValidation4
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SIIFValidation4,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SIIFValidation4_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Resumes the procedure-request numbering at 5 after the unprefixed number 4.
            /// </summary>
            public static TranslatorValueWrapper ProcedureRequestSIIFValidation5
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureRequestSIIFValidation5,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcedureRequestSIIFValidation5_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Award counterpart of number 5, with its own screen code and default.
            /// </summary>
            public static TranslatorValueWrapper AwardSIIFValidation5
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardSIIFValidation5,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_AwardSIIFValidation5_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Numbers 6 and 7 exist only for the procedure-request series; there is no
            /// AwardSIIFValidation6 or 7 in this class.
            /// </summary>
            public static TranslatorValueWrapper ProcedureRequestSIIFValidation6
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureRequestSIIFValidation6,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcedureRequestSIIFValidation6_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Last numbered entry; the entries that follow are named by meaning rather than
            /// number.
            /// </summary>
            public static TranslatorValueWrapper ProcedureRequestSIIFValidation7
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureRequestSIIFValidation7,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcedureRequestSIIFValidation7_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// One of two no-blank-spaces sentences; this one is for the code, the next for the
            /// commitment code, each with its own key.
            /// </summary>
            public static TranslatorValueWrapper SIIFCodeNoBlankSpaces
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SIIFCodeNoBlankSpaces,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SIIFCodeNoBlankSpaces_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Commitment-code counterpart of SIIFCodeNoBlankSpaces; the two are separate keys and
            /// can be worded differently.
            /// </summary>
            public static TranslatorValueWrapper SIIFCommitmentCodeNoBlankSpaces
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SIIFCommitmentCodeNoBlankSpaces,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SIIFCommitmentCodeNoBlankSpaces_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// A distinct key from SIIFInformationEmptyPCICode further down, although both names
            /// refer to the PCI code; the two reference different underscore members.
            /// </summary>
            public static TranslatorValueWrapper SIIFPCICodeIsMandatory
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SIIFPCICodeIsMandatory,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SIIFPCICodeIsMandatory_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Sits inside the SIIF region although its name has no SIIF in it; regions only group
            /// lines for the editor and change nothing at run time.
            /// </summary>
            public static TranslatorValueWrapper CompaniesQualificationWithEvaluationQualificationError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompaniesQualificationWithEvaluationQualificationError,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_CompaniesQualificationWithEvaluationQualificationError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// One of three validity sentences: valid, not valid and not valid 2. Each references
            /// its own members.
            /// </summary>
            public static TranslatorValueWrapper SIIFInformationValid
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SIIFInformationValid,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SIIFInformationValid_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Opposite of SIIFInformationValid; keeping separate keys lets each outcome carry its
            /// own text.
            /// </summary>
            public static TranslatorValueWrapper SIIFInformationNotValid
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SIIFInformationNotValid,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SIIFInformationNotValid_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// A second not-valid sentence with the suffix 2; it is a separate key from
            /// SIIFInformationNotValid, not a variant the getter selects between.
            /// </summary>
            public static TranslatorValueWrapper SIIFInformationNotValid2
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SIIFInformationNotValid2,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SIIFInformationNotValid2_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// No-items-selected sentence for the SIIF information; the commitment information has
            /// its own entry next.
            /// </summary>
            public static TranslatorValueWrapper SIIFInformationNoItemsSelected
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SIIFInformationNoItemsSelected,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SIIFInformationNoItemsSelected_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Commitment counterpart of SIIFInformationNoItemsSelected, with separate screen code
            /// and default members.
            /// </summary>
            public static TranslatorValueWrapper SIIFCommitmentInformationNoItemsSelected
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SIIFCommitmentInformationNoItemsSelected,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SIIFCommitmentInformationNoItemsSelected_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Last entry of the SIIF region; distinct from SIIFPCICodeIsMandatory above even
            /// though both concern the PCI code.
            /// </summary>
            public static TranslatorValueWrapper SIIFInformationEmptyPCICode
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SIIFInformationEmptyPCICode,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SIIFInformationEmptyPCICode_DefaultValue)
                    };
                }
            }
            #endregion

            #region Procedure
            /// <summary>
            /// The Procedure region holds three entries about relating a dossier to another:
            /// required, select and change.
            /// </summary>
            public static TranslatorValueWrapper RelatedToAnotherDossierRequired
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RelatedToAnotherDossierRequired,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RelatedToAnotherDossierRequired_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Sits between the two RelatedToAnotherDossier entries by position only; property
            /// order in the class has no effect on the wrappers returned.
            /// </summary>
            public static TranslatorValueWrapper SelectRelatedBuyerDossier
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SelectRelatedBuyerDossier,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SelectRelatedBuyerDossier_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Shares the RelatedToAnotherDossier prefix with the required entry but references
            /// different members, so the two texts stay independent.
            /// </summary>
            public static TranslatorValueWrapper RelatedToAnotherDossierChange
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RelatedToAnotherDossierChange,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RelatedToAnotherDossierChange_DefaultValue)
                    };
                }
            }
            #endregion

            #region ShowInterest
            /// <summary>
            /// The ShowInterest region has two error sentences, a general one and one for the
            /// already-confirmed case.
            /// </summary>
            public static TranslatorValueWrapper ShowInterestError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ShowInterestError,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ShowInterestError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Separate key from ShowInterestError, so the already-confirmed case can show its own
            /// text instead of the general error.
            /// </summary>
            public static TranslatorValueWrapper ShowInterestErrorAlreadyConfirmed
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ShowInterestErrorAlreadyConfirmed,
                        ScopeCode = SentenceTypeDataContract.CssClass,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ShowInterestErrorAlreadyConfirmed_DefaultValue)
                    };
                }
            }
            #endregion
        }
    }
}
