/*
 * Builds screen-scoped, translatable message descriptors for tendering work, as a nested static
 * class inside the partial BusinessLineSentences helper. Each entry has a pair of private
 * compile-time string constants and one public read-only property. The first constant is copied
 * from a resource member ending in _Code, and the second from the resource member of the same name
 * without that suffix. The property packs both into a fresh TranslatorValueWrapper. Most pairs
 * come from WFLJobMessages, while the reply state-change entries near the end come from
 * RequestsMessages. Nothing is cached or shared: each read builds a new wrapper, and every wrapper
 * here uses the UserInterface_Screen scope.
 */
using AlneDex.BLTemplate.Mvc.BOs;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        public static partial class TenderingMessages
        {

            #region RequestWithSameReferenceExists

            /// <summary>
            /// Key constant for the first entry. Because it is declared const, the WFLJobMessages
            /// member it copies must itself be a compile-time constant, or this line does not
            /// compile. Its value is fixed into this assembly when it is built, so a changed
            /// resource code shows up here only after a rebuild.
            /// </summary>
            private const string _RequestWithSameReferenceExists =
                            AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.RequestWithSameReferenceExists_Code;

            /// <summary>
            /// Text partner of the key above. Throughout the class, the text constant is named
            /// after the key plus _DefaultValue and is read from the resource member without the
            /// _Code suffix.
            /// </summary>
            private const string _RequestWithSameReferenceExists_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.RequestWithSameReferenceExists;

            /// <summary>
            /// Returns a wrapper whose ScreenCode is the _Code value and whose DefaultValue holds
            /// the plain resource text. Reading the property twice gives two separate objects with
            /// equal contents, so a caller that changes one wrapper does not affect the next read.
            /// </summary>
            public static TranslatorValueWrapper RequestWithSameReferenceExists
            {
                // There is no backing field. The getter is the only logic, and it runs the object
                // initializer again on every access.
                get
                {
                    // Only ScreenCode, ScopeCode and DefaultValue are assigned. Any other member
                    // of TranslatorValueWrapper keeps whatever its constructor leaves there.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestWithSameReferenceExists,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(
                        _RequestWithSameReferenceExists_DefaultValue)
                    };
                }
            }


            #endregion RequestWithSameReferenceExists

            #region BuyerDossierWorkAreaCreateExternalProposal

            /// <summary>
            /// Key for the buyer dossier entry. It is written with the full namespace, so it does
            /// not depend on the using directives at the top of the file.
            /// </summary>
            private const string _BuyerDossierWorkAreaCreateExternalProposal =
                        AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.BuyerDossierWorkAreaCreateExternalProposal_Code;

            /// <summary>
            /// Text partner for the buyer dossier key. If either resource member is renamed or
            /// removed, compilation breaks here, which keeps the key and text names tied together.
            /// </summary>
            private const string _BuyerDossierWorkAreaCreateExternalProposal_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.BuyerDossierWorkAreaCreateExternalProposal;

            /// <summary>
            /// Differs from RequestWithSameReferenceExists only in the two constants it reads. The
            /// scope, the wrapper types and the initializer shape are the same.
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkAreaCreateExternalProposal
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BuyerDossierWorkAreaCreateExternalProposal,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_BuyerDossierWorkAreaCreateExternalProposal_DefaultValue)
                    };
                }
            }

            #endregion BuyerDossierWorkAreaCreateExternalProposal

            #region CreateExternalProposal

            /// <summary>
            /// First of three keys in this region, one each for the success, started and error
            /// wording. Each reads its own _Code member, so the three wrappers carry the same
            /// ScreenCode only if the resource values happen to be equal.
            /// </summary>
            private const string _CreateExternalProposalSucessMessage =
                        AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CreateExternalProposalSucessMessage_Code;

            /// <summary>
            /// Text for the success key. The constant and property names follow the resource member
            /// names exactly as they are spelled, so a new resource entry must use matching names.
            /// </summary>
            private const string _CreateExternalProposalSucessMessage_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CreateExternalProposalSucessMessage;

            /// <summary>
            /// Takes no arguments, so this code fills in no values. The text goes into the wrapper
            /// exactly as the resource constant holds it.
            /// </summary>
            public static TranslatorValueWrapper CreateExternalProposalSucessMessage
            {
                get
                {
                    // DefaultValue is given a StringValueWrapper instead of a raw string, so the
                    // text reaches the wrapper in the same wrapped form as every other entry here.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CreateExternalProposalSucessMessage,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_CreateExternalProposalSucessMessage_DefaultValue)
                    };
                }
            }


            /// <summary>
            /// Key for the started wording, the middle entry of the external proposal group.
            /// Together with the success and error entries, it gives callers three separate
            /// descriptors for one operation.
            /// </summary>
            private const string _CreateExternalProposalStartedMessage =
                        AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CreateExternalProposalStartedMessage_Code;

            /// <summary>
            /// Text partner for the started key, taken from the resource member that has no _Code
            /// suffix.
            /// </summary>
            private const string _CreateExternalProposalStartedMessage_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CreateExternalProposalStartedMessage;

            /// <summary>
            /// Builds the started descriptor. The getter allocates a new wrapper every time, so a
            /// tight loop that reads it repeatedly creates one object per read.
            /// </summary>
            public static TranslatorValueWrapper CreateExternalProposalStartedMessage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CreateExternalProposalStartedMessage,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_CreateExternalProposalStartedMessage_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for the error wording of the external proposal group. The region closing after
            /// this entry still covers all three entries from the same opening.
            /// </summary>
            private const string _CreateExternalProposalErrorMessage =
                      AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CreateExternalProposalErrorMessage_Code;

            /// <summary>
            /// Text partner for the error key. Like all text constants here it is private, so
            /// outside code can reach it only through the property below.
            /// </summary>
            private const string _CreateExternalProposalErrorMessage_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CreateExternalProposalErrorMessage;

            /// <summary>
            /// Returns the error descriptor. Success, started and error differ only in their
            /// constants, so swapping two property names would silently swap the messages shown.
            /// </summary>
            public static TranslatorValueWrapper CreateExternalProposalErrorMessage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CreateExternalProposalErrorMessage,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_CreateExternalProposalErrorMessage_DefaultValue)
                    };
                }
            }
            #endregion CreateExternalProposalSucessMessage

            #region CopyOfReply

            /// <summary>
            /// Key for the success outcome of copying a reply. It is paired with the error key that
            /// follows it in the same region.
            /// </summary>
            private const string _CopyOfReplySuccess =
                      AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CopyOfReplySuccess_Code;

            /// <summary>
            /// Text partner for the copy success key.
            /// </summary>
            private const string _CopyOfReplySuccess_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CopyOfReplySuccess;

            /// <summary>
            /// Builds the copy success descriptor from its two constants, with the same screen
            /// scope as every other entry.
            /// </summary>
            public static TranslatorValueWrapper CopyOfReplySuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CopyOfReplySuccess,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_CopyOfReplySuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for the error outcome of copying a reply. It is independent of the success key
            /// above; each reads a different _Code member.
            /// </summary>
            private const string _CopyOfReplyError =
                      AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CopyOfReplyError_Code;

            /// <summary>
            /// Text partner for the copy error key.
            /// </summary>
            private const string _CopyOfReplyError_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CopyOfReplyError;

            /// <summary>
            /// Builds the copy error descriptor. A caller picks this property or
            /// CopyOfReplySuccess; nothing here decides between them.
            /// </summary>
            public static TranslatorValueWrapper CopyOfReplyError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CopyOfReplyError,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_CopyOfReplyError_DefaultValue)
                    };
                }
            }

            #endregion CopyOfReply

            #region Delivery

            /// <summary>
            /// Key for the only entry in the Delivery region. Like the others, it must resolve to a
            /// constant in WFLJobMessages at compile time.
            /// </summary>
            private const string _DeliveryExecutionQuestionAnswer =
                      AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.DeliveryExecutionQuestionAnswer_Code;

            /// <summary>
            /// Text partner for the delivery key.
            /// </summary>
            private const string _DeliveryExecutionQuestionAnswer_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.DeliveryExecutionQuestionAnswer;

            /// <summary>
            /// Builds the delivery descriptor. The empty lines after it inside the region hold no
            /// further entries.
            /// </summary>
            public static TranslatorValueWrapper DeliveryExecutionQuestionAnswer
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryExecutionQuestionAnswer,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_DeliveryExecutionQuestionAnswer_DefaultValue)
                    };
                }
            }




            #endregion Delivery

            #region EnvelopeDate

            /// <summary>
            /// Key for the first of the envelope date entries. This region holds five envelope date
            /// entries and one replies list publishing date entry, each with its own key and text
            /// pair.
            /// </summary>
            private const string _EnvelopeDateisMandatory =
                   AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.EnvelopeDateisMandatory_Code;

            /// <summary>
            /// Text partner for the mandatory envelope date key.
            /// </summary>
            private const string _EnvelopeDateisMandatory_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.EnvelopeDateisMandatory;

            /// <summary>
            /// Builds the descriptor used for the mandatory envelope date wording. This class only
            /// supplies the message; it checks no dates itself.
            /// </summary>
            public static TranslatorValueWrapper EnvelopeDateisMandatory
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EnvelopeDateisMandatory,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_EnvelopeDateisMandatory_DefaultValue)
                    };
                }
            }


            /// <summary>
            /// Key for the entry that compares the envelope date with today. The comparison is not
            /// made here; this constant only names the message.
            /// </summary>
            private const string _EnvelopeDateLowerThanTodayException =
                           AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.EnvelopeDateLowerThanTodayException_Code;

            /// <summary>
            /// Text partner for the today comparison key. It comes from the member named
            /// EnvelopeDateLowerThanTodayException, without the _Code suffix.
            /// </summary>
            private const string _EnvelopeDateLowerThanTodayException_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.EnvelopeDateLowerThanTodayException;

            /// <summary>
            /// Despite the word Exception in its name, this property returns a
            /// TranslatorValueWrapper and throws nothing. It builds the wrapper the same way as the
            /// other entries.
            /// </summary>
            public static TranslatorValueWrapper EnvelopeDateLowerThanTodayException
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EnvelopeDateLowerThanTodayException,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_EnvelopeDateLowerThanTodayException_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for the entry that compares the envelope date with the opening replies date.
            /// </summary>
            private const string _EnvelopeDateLowerThanOpeningRepliesDate =
                           AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.EnvelopeDateLowerThanOpeningRepliesDate_Code;

            /// <summary>
            /// Text partner for the opening replies date key.
            /// </summary>
            private const string _EnvelopeDateLowerThanOpeningRepliesDate_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.EnvelopeDateLowerThanOpeningRepliesDate;

            /// <summary>
            /// Builds the descriptor for the opening replies date comparison, scoped to
            /// UserInterface_Screen like every entry here.
            /// </summary>
            public static TranslatorValueWrapper EnvelopeDateLowerThanOpeningRepliesDate
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EnvelopeDateLowerThanOpeningRepliesDate,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_EnvelopeDateLowerThanOpeningRepliesDate_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for the entry that compares the envelope date with the due date for receiving
            /// replies.
            /// </summary>
            private const string _EnvelopeDateLowerThanDueDateReceivingReplies =
                           AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.EnvelopeDateLowerThanDueDateReceivingReplies_Code;

            /// <summary>
            /// Text partner for the due date key.
            /// </summary>
            private const string _EnvelopeDateLowerThanDueDateReceivingReplies_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.EnvelopeDateLowerThanDueDateReceivingReplies;

            /// <summary>
            /// Builds the descriptor for the due date comparison. It is separate from the opening
            /// replies date entry, so each comparison can show its own wording.
            /// </summary>
            public static TranslatorValueWrapper EnvelopeDateLowerThanDueDateReceivingReplies
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EnvelopeDateLowerThanDueDateReceivingReplies,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_EnvelopeDateLowerThanDueDateReceivingReplies_DefaultValue)
                    };
                }
            }


            /// <summary>
            /// Key for the entry whose name uses lower or equal rather than lower. The name
            /// separates it from the strict comparisons above, and it reads its own resource code.
            /// </summary>
            private const string _EnvelopeDateLowerOrEqualThanPreviousDate =
                           AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.EnvelopeDateLowerOrEqualThanPreviousDate_Code;

            /// <summary>
            /// Text partner for the lower or equal key.
            /// </summary>
            private const string _EnvelopeDateLowerOrEqualThanPreviousDate_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.EnvelopeDateLowerOrEqualThanPreviousDate;

            /// <summary>
            /// Builds the descriptor for the comparison with a previous date.
            /// </summary>
            public static TranslatorValueWrapper EnvelopeDateLowerOrEqualThanPreviousDate
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EnvelopeDateLowerOrEqualThanPreviousDate,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_EnvelopeDateLowerOrEqualThanPreviousDate_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for the replies list publishing date entry. It sits in the EnvelopeDate region
            /// but reads from its own resource member, just like the envelope entries.
            /// </summary>
            private const string _RepliesListPublishingDateGreaterThanOpeningRepliesDate =
                           AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.RepliesListPublishingDateGreaterThanOpeningRepliesDate_Code;

            /// <summary>
            /// Text partner for the publishing date key.
            /// </summary>
            private const string _RepliesListPublishingDateGreaterThanOpeningRepliesDate_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.RepliesListPublishingDateGreaterThanOpeningRepliesDate;

            /// <summary>
            /// Builds the publishing date descriptor. As with the envelope entries, only the text
            /// lives here; no rule is evaluated.
            /// </summary>
            public static TranslatorValueWrapper RepliesListPublishingDateGreaterThanOpeningRepliesDate
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RepliesListPublishingDateGreaterThanOpeningRepliesDate,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_RepliesListPublishingDateGreaterThanOpeningRepliesDate_DefaultValue)
                    };
                }
            }

            #endregion EnvelopeDate

            #region Cancel Request

            /// <summary>
            /// Key for the Cancel Request region, the only entry in that region.
            /// </summary>
            private const string _CancelRequest =
                      AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CancelRequest_Code;

            /// <summary>
            /// Text partner for the cancel request key.
            /// </summary>
            private const string _CancelRequest_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CancelRequest;

            /// <summary>
            /// Builds the cancel request descriptor. The property name matches the resource member
            /// names, keeping one name for each entry across the resource and helper classes.
            /// </summary>
            public static TranslatorValueWrapper CancelRequest
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CancelRequest,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_CancelRequest_DefaultValue)
                    };
                }
            }

            #endregion Cancel Request

            #region Proposal Reply

            #region ReplyNoReferenceDefined

            /// <summary>
            /// Key for the reply with no reference entry, inside the nested Proposal Reply region.
            /// </summary>
            private const string _ReplyNoReferenceDefined =
                  AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.ReplyNoReferenceDefined_Code;

            /// <summary>
            /// Text partner for the no reference key.
            /// </summary>
            private const string _ReplyNoReferenceDefined_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.ReplyNoReferenceDefined;

            /// <summary>
            /// Builds the no reference descriptor from the two constants above.
            /// </summary>
            public static TranslatorValueWrapper ReplyNoReferenceDefined
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyNoReferenceDefined,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_ReplyNoReferenceDefined_DefaultValue)
                    };
                }
            }

            #endregion ReplyNoReferenceDefined

            #region AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription

            /// <summary>
            /// Key for the entry about another document having the same description. It is a
            /// separate resource code from both empty description entries that follow.
            /// </summary>
            private const string _AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription =
                           AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription_Code;

            /// <summary>
            /// Text partner for the same description key. It is the longest constant name here and
            /// follows the same _DefaultValue pattern.
            /// </summary>
            private const string _AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription;

            /// <summary>
            /// Builds the same description descriptor. Callers get only the message wrapper; no
            /// document list is checked here.
            /// </summary>
            public static TranslatorValueWrapper AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription_DefaultValue)
                    };
                }
            }

            #endregion AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription

            #region AddOtherDocumentTypeDescriptionIsEmpty

            /// <summary>
            /// Key for the first of two empty description entries. Because it reads
            /// DescriptionIsEmpty_Code, it stays a distinct key from EmptyDescription below unless
            /// the resource values are equal.
            /// </summary>
            private const string _AddOtherDocumentTypeDescriptionIsEmpty =
                           AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.AddOtherDocumentTypeDescriptionIsEmpty_Code;

            /// <summary>
            /// Text partner for the DescriptionIsEmpty key.
            /// </summary>
            private const string _AddOtherDocumentTypeDescriptionIsEmpty_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.AddOtherDocumentTypeDescriptionIsEmpty;

            /// <summary>
            /// Builds the DescriptionIsEmpty descriptor. A caller must choose between this property
            /// and AddOtherDocumentTypeEmptyDescription by name, since both come from separate
            /// resource entries.
            /// </summary>
            public static TranslatorValueWrapper AddOtherDocumentTypeDescriptionIsEmpty
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AddOtherDocumentTypeDescriptionIsEmpty,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_AddOtherDocumentTypeDescriptionIsEmpty_DefaultValue)
                    };
                }
            }

            #endregion AddOtherDocumentTypeDescriptionIsEmpty

            #region AddOtherDocumentTypeEmptyDescription

            /// <summary>
            /// Key for the second empty description entry, read from the EmptyDescription_Code
            /// member.
            /// </summary>
            private const string _AddOtherDocumentTypeEmptyDescription =
                           AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.AddOtherDocumentTypeEmptyDescription_Code;

            /// <summary>
            /// Text partner for the EmptyDescription key.
            /// </summary>
            private const string _AddOtherDocumentTypeEmptyDescription_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.AddOtherDocumentTypeEmptyDescription;

            /// <summary>
            /// Builds the EmptyDescription descriptor in the same way as the entry above it.
            /// </summary>
            public static TranslatorValueWrapper AddOtherDocumentTypeEmptyDescription
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AddOtherDocumentTypeEmptyDescription,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_AddOtherDocumentTypeEmptyDescription_DefaultValue)
                    };
                }
            }

            #endregion AddOtherDocumentTypeEmptyDescription
            #endregion

            #region Counter Proposal
            #region Creation

            /// <summary>
            /// Key for the success outcome of creating a counter proposal. The Counter Proposal
            /// region has creation, deletion and submission pairs, each with its own success and
            /// error keys.
            /// </summary>
            private const string _CreateCounterProposalSuccess =
                          AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CreateCounterProposalSuccess_Code;

            /// <summary>
            /// Text partner for the creation success key.
            /// </summary>
            private const string _CreateCounterProposalSuccess_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CreateCounterProposalSuccess;


            /// <summary>
            /// Builds the creation success descriptor.
            /// </summary>
            public static TranslatorValueWrapper CreateCounterProposalSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CreateCounterProposalSuccess,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_CreateCounterProposalSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for the creation error outcome, paired with the success key above.
            /// </summary>
            private const string _CreateCounterProposalError =
                 AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CreateCounterProposalError_Code;

            /// <summary>
            /// Text partner for the creation error key.
            /// </summary>
            private const string _CreateCounterProposalError_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CreateCounterProposalError;


            /// <summary>
            /// Builds the creation error descriptor. Each counter proposal outcome is a separate
            /// property, so a caller chooses success or error itself.
            /// </summary>
            public static TranslatorValueWrapper CreateCounterProposalError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CreateCounterProposalError,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_CreateCounterProposalError_DefaultValue)
                    };
                }
            }

            #endregion Creation

            #region Delete
            /// <summary>
            /// Key for the success outcome of deleting a counter proposal.
            /// </summary>
            private const string _DeleteCounterProposalSuccess =
                          AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.DeleteCounterProposalSuccess_Code;

            /// <summary>
            /// Text partner for the deletion success key.
            /// </summary>
            private const string _DeleteCounterProposalSuccess_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.DeleteCounterProposalSuccess;


            /// <summary>
            /// Builds the deletion success descriptor.
            /// </summary>
            public static TranslatorValueWrapper DeleteCounterProposalSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeleteCounterProposalSuccess,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_DeleteCounterProposalSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for the deletion error outcome.
            /// </summary>
            private const string _DeleteCounterProposalError =
                 AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.DeleteCounterProposalError_Code;

            /// <summary>
            /// Text partner for the deletion error key.
            /// </summary>
            private const string _DeleteCounterProposalError_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.DeleteCounterProposalError;


            /// <summary>
            /// Builds the deletion error descriptor, with the same scope and wrapper types as its
            /// success counterpart.
            /// </summary>
            public static TranslatorValueWrapper DeleteCounterProposalError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeleteCounterProposalError,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_DeleteCounterProposalError_DefaultValue)
                    };
                }
            }
            #endregion Delete
            #region Submission

            /// <summary>
            /// Key for the success outcome of submitting a counter proposal, the last pair in the
            /// Counter Proposal region.
            /// </summary>
            private const string _SubmissionCounterProposalSuccess =
                          AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.SubmissionCounterProposalSuccess_Code;

            /// <summary>
            /// Text partner for the submission success key.
            /// </summary>
            private const string _SubmissionCounterProposalSuccess_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.SubmissionCounterProposalSuccess;


            /// <summary>
            /// Builds the submission success descriptor.
            /// </summary>
            public static TranslatorValueWrapper SubmissionCounterProposalSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SubmissionCounterProposalSuccess,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_SubmissionCounterProposalSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for the submission error outcome.
            /// </summary>
            private const string _SubmissionCounterProposalError =
                 AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.SubmissionCounterProposalError_Code;

            /// <summary>
            /// Text partner for the submission error key.
            /// </summary>
            private const string _SubmissionCounterProposalError_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.SubmissionCounterProposalError;


            /// <summary>
            /// Builds the submission error descriptor. This is the last entry in the Counter
            /// Proposal region.
            /// </summary>
            public static TranslatorValueWrapper SubmissionCounterProposalError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SubmissionCounterProposalError,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_SubmissionCounterProposalError_DefaultValue)
                    };
                }
            }
            #endregion Submission
            #endregion Counter Proposal



            #region Mark Comparative Analysis Edited

            /// <summary>
            /// Key for the only entry in the Mark Comparative Analysis Edited region. Its name ends
            /// in Err instead of Error, and the constant and property copy that spelling exactly.
            /// </summary>
            private const string _MarkComparativeAnalysisEditedErr =
                          AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.MarkComparativeAnalysisEditedErr_Code;

            /// <summary>
            /// Text partner for the comparative analysis key.
            /// </summary>
            private const string _MarkComparativeAnalysisEditedErr_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.MarkComparativeAnalysisEditedErr;


            /// <summary>
            /// Builds the comparative analysis descriptor.
            /// </summary>
            public static TranslatorValueWrapper MarkComparativeAnalysisEditedErr
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MarkComparativeAnalysisEditedErr,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_MarkComparativeAnalysisEditedErr_DefaultValue)
                    };
                }
            }
            #endregion Mark Comparative Analysis Edited

            #region Contract

            /// <summary>
            /// Key for the buyer comments entry in the Contract region. The wrapper it feeds is
            /// still scoped to UserInterface_Screen, not to any other sentence type.
            /// </summary>
            private const string _ContractsBuyerComments =
                          AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.ContractsBuyerComments_Code;

            /// <summary>
            /// Text partner for the buyer comments key.
            /// </summary>
            private const string _ContractsBuyerComments_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.ContractsBuyerComments;


            /// <summary>
            /// Builds the buyer comments descriptor.
            /// </summary>
            public static TranslatorValueWrapper ContractsBuyerComments
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractsBuyerComments,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_ContractsBuyerComments_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for the number of attachments entry. Only text is supplied here, and this code
            /// inserts no count.
            /// </summary>
            private const string _ContractsNumberOfAttachments =
                          AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.ContractsNumberOfAttachments_Code;

            /// <summary>
            /// Text partner for the attachments count key.
            /// </summary>
            private const string _ContractsNumberOfAttachments_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.ContractsNumberOfAttachments;


            /// <summary>
            /// Builds the attachments count descriptor. Any number shown next to the text comes
            /// from wherever the wrapper is used, not from this property.
            /// </summary>
            public static TranslatorValueWrapper ContractsNumberOfAttachments
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractsNumberOfAttachments,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_ContractsNumberOfAttachments_DefaultValue)
                    };
                }
            }

            #endregion Contract


            #region CommentSaved

            /// <summary>
            /// Key for the comment saved entry. It has its own region, separate from the Contract
            /// region above.
            /// </summary>
            private const string _CommentSaved =
                          AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CommentSaved_Code;

            /// <summary>
            /// Text partner for the comment saved key.
            /// </summary>
            private const string _CommentSaved_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CommentSaved;

            /// <summary>
            /// Builds the comment saved descriptor.
            /// </summary>
            public static TranslatorValueWrapper CommentSaved
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CommentSaved,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_CommentSaved_DefaultValue)
                    };
                }
            }

            #endregion CommentSaved


            #region CommentNotSaved

            /// <summary>
            /// Key for the comment not saved entry, the counterpart of CommentSaved with a
            /// different resource code.
            /// </summary>
            private const string _CommentNotSaved =
                          AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CommentNotSaved_Code;

            /// <summary>
            /// Text partner for the comment not saved key.
            /// </summary>
            private const string _CommentNotSaved_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CommentNotSaved;

            /// <summary>
            /// Builds the comment not saved descriptor.
            /// </summary>
            public static TranslatorValueWrapper CommentNotSaved
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CommentNotSaved,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_CommentNotSaved_DefaultValue)
                    };
                }
            }

            #endregion CommentNotSaved



            #region ContractRemoveAttachments

            /// <summary>
            /// Key for the selection check when removing contract attachments. The region also
            /// holds a success entry for the same removal.
            /// </summary>
            private const string _ProcurementContractEditRemoveContractAttachmentsSelectionValidation =
                          AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.ProcurementContractEditRemoveContractAttachmentsSelectionValidation_Code;

            /// <summary>
            /// Text partner for the attachment removal selection key.
            /// </summary>
            private const string _ProcurementContractEditRemoveContractAttachmentsSelectionValidation_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.ProcurementContractEditRemoveContractAttachmentsSelectionValidation;


            /// <summary>
            /// Builds the selection descriptor. This class supplies only the wording; no selection
            /// is inspected here.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractEditRemoveContractAttachmentsSelectionValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcurementContractEditRemoveContractAttachmentsSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_ProcurementContractEditRemoveContractAttachmentsSelectionValidation_DefaultValue)
                    };
                }
            }


            /// <summary>
            /// Key for the success outcome of removing contract attachments.
            /// </summary>
            private const string _ProcurementContractEditRemoveContractAttachmentsSuccess =
                          AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.ProcurementContractEditRemoveContractAttachmentsSuccess_Code;

            /// <summary>
            /// Text partner for the removal success key.
            /// </summary>
            private const string _ProcurementContractEditRemoveContractAttachmentsSuccess_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.ProcurementContractEditRemoveContractAttachmentsSuccess;


            /// <summary>
            /// Builds the removal success descriptor.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractEditRemoveContractAttachmentsSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcurementContractEditRemoveContractAttachmentsSuccess,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_ProcurementContractEditRemoveContractAttachmentsSuccess_DefaultValue)
                    };
                }
            }

            #endregion ContractRemoveAttachments

            #region OnContractAttachmentAdded


            /// <summary>
            /// Key for the success outcome when a contract attachment is added. It is the only
            /// entry in its region.
            /// </summary>
            private const string _ProcurementContractEditOnContractAttachmentAddedSuccess =
                        AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.ProcurementContractEditOnContractAttachmentAddedSuccess_Code;

            /// <summary>
            /// Text partner for the attachment added key.
            /// </summary>
            private const string _ProcurementContractEditOnContractAttachmentAddedSuccess_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.ProcurementContractEditOnContractAttachmentAddedSuccess;


            /// <summary>
            /// Builds the attachment added descriptor.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractEditOnContractAttachmentAddedSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcurementContractEditOnContractAttachmentAddedSuccess,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_ProcurementContractEditOnContractAttachmentAddedSuccess_DefaultValue)
                    };
                }
            }

            #endregion OnContractAttachmentAdded


            #region CannotSubmitExternalProposal

            /// <summary>
            /// Key for the entry about being unable to submit an external proposal. It is a
            /// separate resource code from the external proposal creation entries near the top.
            /// </summary>
            private const string _CannotSubmitExternalProposal =
                          AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CannotSubmitExternalProposal_Code;

            /// <summary>
            /// Text partner for the cannot submit key.
            /// </summary>
            private const string _CannotSubmitExternalProposal_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CannotSubmitExternalProposal;


            /// <summary>
            /// Builds the cannot submit descriptor.
            /// </summary>
            public static TranslatorValueWrapper CannotSubmitExternalProposal
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CannotSubmitExternalProposal,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_CannotSubmitExternalProposal_DefaultValue)
                    };
                }
            }

            #endregion CannotSubmitExternalProposal

            #region CannotApplyAmendmentRequestSuspended

            /// <summary>
            /// Key for the first of four amendment refusal entries, the one about a suspended
            /// request. Each refusal reason has its own key, so callers pick the property that
            /// matches the reason they found.
            /// </summary>
            private const string _CannotApplyAmendmentRequestSuspended =
                          AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CannotApplyAmendmentRequestSuspended_Code;

            /// <summary>
            /// Text partner for the suspended request key.
            /// </summary>
            private const string _CannotApplyAmendmentRequestSuspended_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CannotApplyAmendmentRequestSuspended;


            /// <summary>
            /// Builds the suspended request descriptor.
            /// </summary>
            public static TranslatorValueWrapper CannotApplyAmendmentRequestSuspended
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CannotApplyAmendmentRequestSuspended,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_CannotApplyAmendmentRequestSuspended_DefaultValue)
                    };
                }
            }
            #endregion CannotApplyAmendmentRequestSuspended

            #region CannotApplyAmendmentRequestInThisPhase

            /// <summary>
            /// Key for the amendment refusal that depends on the current phase.
            /// </summary>
            private const string _CannotApplyAmendmentRequestInThisPhase =
                          AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CannotApplyAmendmentRequestInThisPhase_Code;

            /// <summary>
            /// Text partner for the phase key.
            /// </summary>
            private const string _CannotApplyAmendmentRequestInThisPhase_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CannotApplyAmendmentRequestInThisPhase;


            /// <summary>
            /// Builds the phase refusal descriptor. The phase itself is not read here.
            /// </summary>
            public static TranslatorValueWrapper CannotApplyAmendmentRequestInThisPhase
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CannotApplyAmendmentRequestInThisPhase,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_CannotApplyAmendmentRequestInThisPhase_DefaultValue)
                    };
                }
            }
            #endregion CannotApplyAmendmentRequestInThisPhase

            #region CannotApplyAmendmentRequestDueDateForReceivingReplies

            /// <summary>
            /// Key for the amendment refusal tied to the due date for receiving replies.
            /// </summary>
            private const string _CannotApplyAmendmentRequestDueDateForReceivingReplies =
                          AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CannotApplyAmendmentRequestDueDateForReceivingReplies_Code;

            /// <summary>
            /// Text partner for the due date refusal key.
            /// </summary>
            private const string _CannotApplyAmendmentRequestDueDateForReceivingReplies_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CannotApplyAmendmentRequestDueDateForReceivingReplies;


            /// <summary>
            /// Builds the due date refusal descriptor.
            /// </summary>
            public static TranslatorValueWrapper CannotApplyAmendmentRequestDueDateForReceivingReplies
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CannotApplyAmendmentRequestDueDateForReceivingReplies,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_CannotApplyAmendmentRequestDueDateForReceivingReplies_DefaultValue)
                    };
                }
            }
            #endregion CannotApplyAmendmentRequestDueDateForReceivingReplies

            #region CannotApplyAmendmentDatesReached

            /// <summary>
            /// Key for the amendment refusal about dates already reached, the last of the four
            /// refusal entries.
            /// </summary>
            private const string _CannotApplyAmendmentDatesReached =
                          AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CannotApplyAmendmentDatesReached_Code;

            /// <summary>
            /// Text partner for the dates reached key.
            /// </summary>
            private const string _CannotApplyAmendmentDatesReached_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.WFLJobMessages.CannotApplyAmendmentDatesReached;


            /// <summary>
            /// Builds the dates reached descriptor.
            /// </summary>
            public static TranslatorValueWrapper CannotApplyAmendmentDatesReached
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CannotApplyAmendmentDatesReached,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_CannotApplyAmendmentDatesReached_DefaultValue)
                    };
                }
            }
            #endregion CannotApplyAmendmentDatesReached

            #region RaiseReplyStateChangeEvent

            #region Opened

            /// <summary>
            /// From here on the constants read RequestsMessages instead of WFLJobMessages. Moving
            /// an entry between regions without changing that class reference keeps it reading from
            /// RequestsMessages. Opened is the first of the reply state entries.
            /// </summary>
            private const string _RaiseReplyStateChangeEventOpened =
                          AlneDex.BLTemplate.Mvc.Resources.RequestsMessages.RaiseReplyStateChangeEventOpened_Code;

            /// <summary>
            /// Text partner for the Opened key, also taken from RequestsMessages.
            /// </summary>
            private const string _RaiseReplyStateChangeEventOpened_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.RequestsMessages.RaiseReplyStateChangeEventOpened;


            /// <summary>
            /// Builds the Opened descriptor. It has a separate Description entry, so the short and
            /// long wording are two different wrappers.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventOpened
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventOpened,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventOpened_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for the longer Opened description. It reads its own _Code member, apart from the
            /// short Opened key.
            /// </summary>
            private const string _RaiseReplyStateChangeEventOpenedDescription =
                          AlneDex.BLTemplate.Mvc.Resources.RequestsMessages.RaiseReplyStateChangeEventOpenedDescription_Code;

            /// <summary>
            /// Text partner for the Opened description key.
            /// </summary>
            private const string _RaiseReplyStateChangeEventOpenedDescription_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.RequestsMessages.RaiseReplyStateChangeEventOpenedDescription;


            /// <summary>
            /// Builds the Opened description descriptor.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventOpenedDescription
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventOpenedDescription,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventOpenedDescription_DefaultValue)
                    };
                }
            }

            #endregion Opened

            #region In Analysis

            /// <summary>
            /// Key for the In Analysis state, again read from RequestsMessages.
            /// </summary>
            private const string _RaiseReplyStateChangeEventInAnalysis =
                          AlneDex.BLTemplate.Mvc.Resources.RequestsMessages.RaiseReplyStateChangeEventInAnalysis_Code;

            /// <summary>
            /// Text partner for the In Analysis key.
            /// </summary>
            private const string _RaiseReplyStateChangeEventInAnalysis_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.RequestsMessages.RaiseReplyStateChangeEventInAnalysis;


            /// <summary>
            /// Builds the In Analysis descriptor.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventInAnalysis
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventInAnalysis,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventInAnalysis_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for the longer In Analysis description.
            /// </summary>
            private const string _RaiseReplyStateChangeEventInAnalysisDescription =
                          AlneDex.BLTemplate.Mvc.Resources.RequestsMessages.RaiseReplyStateChangeEventInAnalysisDescription_Code;

            /// <summary>
            /// Text partner for the In Analysis description key.
            /// </summary>
            private const string _RaiseReplyStateChangeEventInAnalysisDescription_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.RequestsMessages.RaiseReplyStateChangeEventInAnalysisDescription;


            /// <summary>
            /// Builds the In Analysis description descriptor.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventInAnalysisDescription
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventInAnalysisDescription,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventInAnalysisDescription_DefaultValue)
                    };
                }
            }

            #endregion In Analysis

            #region Visualized

            /// <summary>
            /// Key for the Visualized state.
            /// </summary>
            private const string _RaiseReplyStateChangeEventVisualized =
                          AlneDex.BLTemplate.Mvc.Resources.RequestsMessages.RaiseReplyStateChangeEventVisualized_Code;

            /// <summary>
            /// Text partner for the Visualized key.
            /// </summary>
            private const string _RaiseReplyStateChangeEventVisualized_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.RequestsMessages.RaiseReplyStateChangeEventVisualized;


            /// <summary>
            /// Builds the Visualized descriptor.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventVisualized
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventVisualized,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventVisualized_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for the longer Visualized description.
            /// </summary>
            private const string _RaiseReplyStateChangeEventVisualizedDescription =
                          AlneDex.BLTemplate.Mvc.Resources.RequestsMessages.RaiseReplyStateChangeEventVisualizedDescription_Code;

            /// <summary>
            /// Text partner for the Visualized description key.
            /// </summary>
            private const string _RaiseReplyStateChangeEventVisualizedDescription_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.RequestsMessages.RaiseReplyStateChangeEventVisualizedDescription;


            /// <summary>
            /// Builds the Visualized description descriptor.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventVisualizedDescription
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventVisualizedDescription,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventVisualizedDescription_DefaultValue)
                    };
                }
            }

            #endregion Visualized

            #region Under Negotiation

            /// <summary>
            /// Key for the Under Negotiation state. Unlike the three states above, this state has
            /// no Description entry here, only the short wording.
            /// </summary>
            private const string _RaiseReplyStateChangeEventUnderNegotiation =
                          AlneDex.BLTemplate.Mvc.Resources.RequestsMessages.RaiseReplyStateChangeEventUnderNegotiation_Code;

            /// <summary>
            /// Text partner for the Under Negotiation key.
            /// </summary>
            private const string _RaiseReplyStateChangeEventUnderNegotiation_DefaultValue =
                AlneDex.BLTemplate.Mvc.Resources.RequestsMessages.RaiseReplyStateChangeEventUnderNegotiation;


            /// <summary>
            /// Builds the Under Negotiation descriptor, the last property in this class, with the
            /// same shape and screen scope as every other entry.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventUnderNegotiation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventUnderNegotiation,
                        ScopeCode = SentenceTypeDataContract.UserInterface_Screen,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventUnderNegotiation_DefaultValue)
                    };
                }
            }

            #endregion Under Negotiation

            #endregion RaiseReplyStateChangeEvent


        }
    }
}
