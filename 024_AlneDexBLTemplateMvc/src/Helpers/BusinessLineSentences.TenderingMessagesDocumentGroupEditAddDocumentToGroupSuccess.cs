/*
 * Exposes a set of localized-sentence descriptors as static properties on a nested static class,
 * each one building a new TranslatorValueWrapper from a screen code, the BusinessLine scope and a
 * default text wrapped in StringValueWrapper. Each property reads two identifiers derived from its
 * own name: an underscore-prefixed copy of the name supplies ScreenCode, and the same identifier
 * with a _DefaultValue suffix supplies the fallback text. Because every property is
 * expression-bodied, nothing is cached and no state is shared between reads, so callers can use
 * any property at any time without setup or ordering.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers.Helper;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {

        public static partial class TenderingMessages
        {

            /// <summary>
            /// The expression body runs on every access, so each read allocates a fresh
            /// TranslatorValueWrapper and a fresh StringValueWrapper; a caller that changes
            /// ScreenCode, ScopeCode or DefaultValue on the returned object changes only that
            /// instance, while later reads build their own object from the same two identifiers.
            /// </summary>
            public static TranslatorValueWrapper DocumentGroupEditAddDocumentToGroupSuccess => new TranslatorValueWrapper { ScreenCode = _DocumentGroupEditAddDocumentToGroupSuccess, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_DocumentGroupEditAddDocumentToGroupSuccess_DefaultValue) };

            /// <summary>
            /// Same construction as above: the screen code comes from
            /// _DocumentGroupEditOnCompanyDocUploadedSuccess and the default from the identifier
            /// with _DefaultValue appended; renaming the property does not rename either
            /// identifier, so the three names must be kept in step by hand.
            /// </summary>
            public static TranslatorValueWrapper DocumentGroupEditOnCompanyDocUploadedSuccess => new TranslatorValueWrapper { ScreenCode = _DocumentGroupEditOnCompanyDocUploadedSuccess, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_DocumentGroupEditOnCompanyDocUploadedSuccess_DefaultValue) };

            public static TranslatorValueWrapper EnvelopeAdhocDocuments => new TranslatorValueWrapper { ScreenCode = _EnvelopeAdhocDocuments, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_EnvelopeAdhocDocuments_DefaultValue) };

            public static TranslatorValueWrapper EnvelopeWarrantiesDocuments => new TranslatorValueWrapper { ScreenCode = _EnvelopeWarrantiesDocuments, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_EnvelopeWarrantiesDocuments_DefaultValue) };

            public static TranslatorValueWrapper EnvelopeWithdrawn => new TranslatorValueWrapper { ScreenCode = _EnvelopeWithdrawn, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_EnvelopeWithdrawn_DefaultValue) };

            /// <summary>
            /// ScopeCode here is SentenceTypeDataContract.BusinessLine, as it is for every property
            /// in this file; a sentence meant for another scope would need a different
            /// SentenceTypeDataContract member rather than a copy of this line.
            /// </summary>
            public static TranslatorValueWrapper EnvelopesDecryptionFinishedSuccess => new TranslatorValueWrapper { ScreenCode = _EnvelopesDecryptionFinishedSuccess, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_EnvelopesDecryptionFinishedSuccess_DefaultValue) };

            public static TranslatorValueWrapper Evidences => new TranslatorValueWrapper { ScreenCode = _Evidences, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_Evidences_DefaultValue) };

            public static TranslatorValueWrapper EvidencesRequired => new TranslatorValueWrapper { ScreenCode = _EvidencesRequired, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_EvidencesRequired_DefaultValue) };

            /// <summary>
            /// Only the two identifiers change from one property to the next; the wrapper type, the
            /// scope and the StringValueWrapper around the default are identical, so a change to
            /// how defaults are wrapped has to be applied to each property separately.
            /// </summary>
            public static TranslatorValueWrapper EvaluationConfigEditNoCriteriaWarningMessage => new TranslatorValueWrapper { ScreenCode = _EvaluationConfigEditNoCriteriaWarningMessage, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_EvaluationConfigEditNoCriteriaWarningMessage_DefaultValue) };

            public static TranslatorValueWrapper EvaluationConfigEditVariableAssociatedQuestionMissing => new TranslatorValueWrapper { ScreenCode = _EvaluationConfigEditVariableAssociatedQuestionMissing, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_EvaluationConfigEditVariableAssociatedQuestionMissing_DefaultValue) };

            public static TranslatorValueWrapper EvaluationModelForLot => new TranslatorValueWrapper { ScreenCode = _EvaluationModelForLot, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_EvaluationModelForLot_DefaultValue) };

            /// <summary>
            /// The default text is passed to StringValueWrapper as it stands, with no formatting or
            /// argument substitution done here; any placeholders in the value are left for whatever
            /// consumes the wrapper.
            /// </summary>
            public static TranslatorValueWrapper EditInvitationContactsSupportEmailAddressRequiredMessage => new TranslatorValueWrapper { ScreenCode = _EditInvitationContactsSupportEmailAddressRequiredMessage, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_EditInvitationContactsSupportEmailAddressRequiredMessage_DefaultValue) };

            public static TranslatorValueWrapper EditInvitationContactsSupportFaxNumberRequiredMessage => new TranslatorValueWrapper { ScreenCode = _EditInvitationContactsSupportFaxNumberRequiredMessage, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_EditInvitationContactsSupportFaxNumberRequiredMessage_DefaultValue) };

            public static TranslatorValueWrapper EvaluationItemAssociatedToLotNotAllowed => new TranslatorValueWrapper { ScreenCode = _EvaluationItemAssociatedToLotNotAllowed, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_EvaluationItemAssociatedToLotNotAllowed_DefaultValue) };

            /// <summary>
            /// From here to the end of the class, every property name begins with
            /// FlatTreeRowCreators and follows the same pattern, each reading its own pair of
            /// identifiers.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsHeaderName => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsHeaderName, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsHeaderName_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardParticipantsText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsAwardParticipantsText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardParticipantsText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsLotText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsLotText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsLotText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsItemCodeText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsItemCodeText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsItemCodeText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsDescriptionText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsDescriptionText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsDescriptionText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsUnitText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsUnitText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsUnitText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsReferenceText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsReferenceText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsReferenceText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsPreviouslyAwardedText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsPreviouslyAwardedText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsPreviouslyAwardedText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsAlreadyAddedToBasketQuantityText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsAlreadyAddedToBasketQuantityText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAlreadyAddedToBasketQuantityText_DefaultValue) };

            /// <summary>
            /// Each read returns an unrelated object, so two reads of this property are never the
            /// same reference; comparing results by reference instead of by their values will
            /// report them as different.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsQuantityText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsQuantityText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsQuantityText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsPricePerUnitText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsPricePerUnitText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsPricePerUnitText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsLeadTimeText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsLeadTimeText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsLeadTimeText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsLineTotalText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsLineTotalText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsLineTotalText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsRankText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsRankText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsRankText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsViewReply => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsViewReply, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsViewReply_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsArrivalOrderText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsArrivalOrderText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsArrivalOrderText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsReplyRefText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsReplyRefText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsReplyRefText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsOperatorText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsOperatorText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsOperatorText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsOperatorTypeText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsOperatorTypeText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsOperatorTypeText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsValueText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsValueText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsValueText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsSituationText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsSituationText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsSituationText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsScoreText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsScoreText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsScoreText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsCompanyText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsCompanyText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsCompanyText_DefaultValue) };

            /// <summary>
            /// This property and the one after it each read their own screen-code identifier, so
            /// the two texts are looked up under separate codes and can be translated
            /// independently.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsYesText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsYesText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsYesText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsNoText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsNoText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsNoText_DefaultValue) };

            /// <summary>
            /// Like its neighbours, this property takes no input and cannot fail on its own; it
            /// only needs the two identifiers it reads to exist in this class, otherwise the file
            /// does not compile.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsAddCommentText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsAddCommentText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAddCommentText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsClearCommentText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsClearCommentText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsClearCommentText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsOptionsText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsOptionsText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsOptionsText_DefaultValue) };

            /// <summary>
            /// The property name keeps the lowercase "line" exactly as written, and the identifiers
            /// it reads, _FlatTreeRowCreatorsRemovelineText and its _DefaultValue partner, use the
            /// same casing; C# names are case-sensitive, so correcting the casing in only one of
            /// the three places breaks the build.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsRemovelineText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsRemovelineText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsRemovelineText_DefaultValue) };

            public static TranslatorValueWrapper FlatTreeRowCreatorsRevertlineText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsRevertlineText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsRevertlineText_DefaultValue) };

            /// <summary>
            /// Last entry in the class; a new sentence is added by copying this line and declaring
            /// both matching identifiers, one for the screen code and one ending in _DefaultValue
            /// for the default text.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsAddLineAboveText => new TranslatorValueWrapper { ScreenCode = _FlatTreeRowCreatorsAddLineAboveText, ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAddLineAboveText_DefaultValue) };

        }
    }
}
