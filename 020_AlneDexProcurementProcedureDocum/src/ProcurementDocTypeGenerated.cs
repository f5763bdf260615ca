namespace AlneDex.ProcurementProcedureDocuments.MetaModel {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/docs")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/docs", IsNullable=true)]
    public class ProcurementDocTypeGenerated {
        
        private System.Collections.Generic.List<ActionType> availableActionsField;
        
        private System.Collections.Generic.List<ModeType> availableModesField;
        
        private System.Collections.Generic.List<RegionType> availableRegionsField;
        
        private System.Collections.Generic.List<StateType> baseStatesField;
        
        private System.Collections.Generic.List<DocumentEventType> eventsField;
        
        private string uniqueNameField;
        
        private string bOMNameField;
        
        private bool requiresEnvelopesField;
        
        private bool requiresOpenField;
        
        private bool ridesConfigurationField;
        
        private bool producesWinnersField;
        
        private bool hasRelatedDossiersField;
        
        private RequiresTypeDefinitionEnum requiresTypeDefinitionField;
        
        private bool requiresTypeDefinitionFieldSpecified;
        
        private bool rFAShouldEnforceLotsValidationField;
        
        private bool canOverrideDefaultTypeField;
        
        private bool needsDefineRequestNameField;
        
        private bool hasConfidentialityDisclaimerField;
        
        private bool hasTotalValueField;
        
        private bool hasAmendmentRulesField;
        
        private bool canCheckGeneratedDocsSequenceField;
        
        private bool hasReportsAreMandatoryField;
        
        private bool producesContractsField;
        
        private bool isInboxField;
        
        private bool hasShowPublishUserCardInContractField;
        
        private bool displaySerialNumberField;
        
        private bool procedureAssessmentPhasesConfigurationField;
        
        private bool supplierPublicationNotificationsField;
        
        private bool amendmentLimitField;
        
        private bool evaluationConfigField;
        
        private bool hasMinimumBidScreenConfigField;
        
        private bool awardDocumentsTemplatesField;
        
        private bool procurementContractDocumentsTemplatesField;
        
        private bool allowCounterProposalField;
        
        private bool allowComparativeMapEditField;
        
        private bool allowToAddInAwardCommentsAndAttachmentsToProcurementContractField;
        
        private bool procurementContractHasLegalBindingField;
        
        private bool hasSendNotificationOnlyToInvitedPartiesField;
        
        private bool defineOpeningPhasesDatesIndividuallyField;
        
        private bool allowRepliesField;
        
        private bool hasContractVersioningField;
        
        private bool allowSignaturesField;
        
        private bool isEntryRequestField;
        
        private bool allowEditionWithoutPriceListField;
        
        private bool hasBudgetSettingsDetailsField;
        
        private bool displayProcurementInformationOnPrivateContractNoticeField;
        
        private bool displayProcurementInformationOnPublicContractNoticeField;
        
        private bool messageOptionsField;
        
        private bool includeDisqualifiedRepliesField;
        
        private bool showDisqualifyButtonField;
        
        private string documentContextField;
        
        private bool negotiationTotalValueField;
        
        private bool awardDetailDisplayModeField;
        
        private bool allowAwardBeforeOpeningField;
        
        private bool allowDatesDefinedInThePastField;
        
        private bool replyPriceEditField;
        
        private bool allowBestCaseRuleField;
        
        private bool extraValidationsField;
        
        private bool hasDormeroIntegrationField;
        
        private bool opportunityEntryStateField;
        
        private bool opportunityEntryStateForExternalProposalField;
        
        private bool createScheduleAmendmentsField;
        
        private bool createPublicityAmendmentsField;
        
        private bool generateProcurementContractForAllSuppliersField;
        
        private bool allowCityOnPlaceOfDeliveryValidationField;
        
        private bool mandatoryFinishAssessmentField;
        
        private bool pauseOptionField;
        
        private bool testAuctionRealValuesField;
        
        private bool userDefinedScopeField;
        
        private bool bidderInitialBidShowBeforeStartField;
        
        private bool allowContractingAuthorityContactValidationField;
        
        private bool shouldWriteMandatoryToReplyAllObjectionsField;
        
        private bool showFlatTreeHeaderOptionsField;
        
        private bool shouldUpdateContractNoticeStateToAwardedField;
        
        private bool eAuctionSimpleVersionField;
        
        private bool lockPastDatesField;
        
        private bool overrideQuestionnaireRulesToEAuctionProcedureField;
        
        private bool exportAllDocumentsField;
        
        private bool multipleWinnerPerLotField;
        
        private bool displayVariantProposalsField;
        
        private bool displayDirectLinkField;
        
        private bool sendMessageRecipientsGroupPublicField;
        
        private bool validateReplySubmissionWithContractNoticeDueDateForReceivingRepliesField;
        
        private bool validateShowInterestWithContractNoticeDeadlineToShowInterestField;
        
        private bool canChangeDefineLotsField;
        
        public ProcurementDocTypeGenerated() {
            this.requiresEnvelopesField = false;
            this.requiresOpenField = false;
            this.ridesConfigurationField = false;
            this.producesWinnersField = false;
            this.hasRelatedDossiersField = false;
            this.rFAShouldEnforceLotsValidationField = false;
            this.canOverrideDefaultTypeField = false;
            this.needsDefineRequestNameField = false;
            this.hasConfidentialityDisclaimerField = false;
            this.hasTotalValueField = false;
            this.hasAmendmentRulesField = false;
            this.canCheckGeneratedDocsSequenceField = false;
            this.hasReportsAreMandatoryField = false;
            this.producesContractsField = false;
            this.isInboxField = false;
            this.hasShowPublishUserCardInContractField = false;
            this.displaySerialNumberField = true;
            this.procedureAssessmentPhasesConfigurationField = false;
            this.supplierPublicationNotificationsField = false;
            this.amendmentLimitField = false;
            this.evaluationConfigField = false;
            this.hasMinimumBidScreenConfigField = false;
            this.awardDocumentsTemplatesField = false;
            this.procurementContractDocumentsTemplatesField = false;
            this.allowCounterProposalField = false;
            this.allowComparativeMapEditField = false;
            this.allowToAddInAwardCommentsAndAttachmentsToProcurementContractField = false;
            this.procurementContractHasLegalBindingField = false;
            this.hasSendNotificationOnlyToInvitedPartiesField = false;
            this.defineOpeningPhasesDatesIndividuallyField = false;
            this.allowRepliesField = false;
            this.hasContractVersioningField = false;
            this.allowSignaturesField = true;
            this.isEntryRequestField = false;
            this.allowEditionWithoutPriceListField = false;
            this.hasBudgetSettingsDetailsField = false;
            this.displayProcurementInformationOnPrivateContractNoticeField = false;
            this.displayProcurementInformationOnPublicContractNoticeField = false;
            this.messageOptionsField = false;
            this.includeDisqualifiedRepliesField = false;
            this.showDisqualifyButtonField = false;
            this.negotiationTotalValueField = false;
            this.awardDetailDisplayModeField = false;
            this.allowAwardBeforeOpeningField = false;
            this.allowDatesDefinedInThePastField = false;
            this.replyPriceEditField = false;
            this.allowBestCaseRuleField = false;
            this.extraValidationsField = false;
            this.hasDormeroIntegrationField = false;
            this.opportunityEntryStateField = false;
            this.opportunityEntryStateForExternalProposalField = false;
            this.createScheduleAmendmentsField = false;
            this.createPublicityAmendmentsField = false;
            this.generateProcurementContractForAllSuppliersField = false;
            this.allowCityOnPlaceOfDeliveryValidationField = false;
            this.mandatoryFinishAssessmentField = true;
            this.pauseOptionField = false;
            this.testAuctionRealValuesField = false;
            this.userDefinedScopeField = false;
            this.bidderInitialBidShowBeforeStartField = false;
            this.allowContractingAuthorityContactValidationField = false;
            this.shouldWriteMandatoryToReplyAllObjectionsField = false;
            this.showFlatTreeHeaderOptionsField = true;
            this.shouldUpdateContractNoticeStateToAwardedField = false;
            this.eAuctionSimpleVersionField = false;
            this.lockPastDatesField = false;
            this.overrideQuestionnaireRulesToEAuctionProcedureField = false;
            this.exportAllDocumentsField = false;
            this.multipleWinnerPerLotField = false;
            this.displayVariantProposalsField = true;
            this.displayDirectLinkField = false;
            this.sendMessageRecipientsGroupPublicField = false;
            this.validateReplySubmissionWithContractNoticeDueDateForReceivingRepliesField = false;
            this.validateShowInterestWithContractNoticeDeadlineToShowInterestField = false;
            this.canChangeDefineLotsField = false;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Action", IsNullable=false)]
        public virtual System.Collections.Generic.List<ActionType> AvailableActions {
            get {
                return this.availableActionsField;
            }
            set {
                this.availableActionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Mode", IsNullable=false)]
        public virtual System.Collections.Generic.List<ModeType> AvailableModes {
            get {
                return this.availableModesField;
            }
            set {
                this.availableModesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Region", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SupportRegion", typeof(SupportRegionType), IsNullable=false)]
        public virtual System.Collections.Generic.List<RegionType> AvailableRegions {
            get {
                return this.availableRegionsField;
            }
            set {
                this.availableRegionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("State", IsNullable=false)]
        public virtual System.Collections.Generic.List<StateType> BaseStates {
            get {
                return this.baseStatesField;
            }
            set {
                this.baseStatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Event", IsNullable=false)]
        public virtual System.Collections.Generic.List<DocumentEventType> Events {
            get {
                return this.eventsField;
            }
            set {
                this.eventsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string UniqueName {
            get {
                return this.uniqueNameField;
            }
            set {
                this.uniqueNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string BOMName {
            get {
                return this.bOMNameField;
            }
            set {
                this.bOMNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool RequiresEnvelopes {
            get {
                return this.requiresEnvelopesField;
            }
            set {
                this.requiresEnvelopesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool RequiresOpen {
            get {
                return this.requiresOpenField;
            }
            set {
                this.requiresOpenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool RidesConfiguration {
            get {
                return this.ridesConfigurationField;
            }
            set {
                this.ridesConfigurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ProducesWinners {
            get {
                return this.producesWinnersField;
            }
            set {
                this.producesWinnersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool HasRelatedDossiers {
            get {
                return this.hasRelatedDossiersField;
            }
            set {
                this.hasRelatedDossiersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual RequiresTypeDefinitionEnum RequiresTypeDefinition {
            get {
                return this.requiresTypeDefinitionField;
            }
            set {
                this.requiresTypeDefinitionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool RequiresTypeDefinitionSpecified {
            get {
                return this.requiresTypeDefinitionFieldSpecified;
            }
            set {
                this.requiresTypeDefinitionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool RFAShouldEnforceLotsValidation {
            get {
                return this.rFAShouldEnforceLotsValidationField;
            }
            set {
                this.rFAShouldEnforceLotsValidationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool CanOverrideDefaultType {
            get {
                return this.canOverrideDefaultTypeField;
            }
            set {
                this.canOverrideDefaultTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool NeedsDefineRequestName {
            get {
                return this.needsDefineRequestNameField;
            }
            set {
                this.needsDefineRequestNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool HasConfidentialityDisclaimer {
            get {
                return this.hasConfidentialityDisclaimerField;
            }
            set {
                this.hasConfidentialityDisclaimerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool HasTotalValue {
            get {
                return this.hasTotalValueField;
            }
            set {
                this.hasTotalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool HasAmendmentRules {
            get {
                return this.hasAmendmentRulesField;
            }
            set {
                this.hasAmendmentRulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool CanCheckGeneratedDocsSequence {
            get {
                return this.canCheckGeneratedDocsSequenceField;
            }
            set {
                this.canCheckGeneratedDocsSequenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool HasReportsAreMandatory {
            get {
                return this.hasReportsAreMandatoryField;
            }
            set {
                this.hasReportsAreMandatoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ProducesContracts {
            get {
                return this.producesContractsField;
            }
            set {
                this.producesContractsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool IsInbox {
            get {
                return this.isInboxField;
            }
            set {
                this.isInboxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool HasShowPublishUserCardInContract {
            get {
                return this.hasShowPublishUserCardInContractField;
            }
            set {
                this.hasShowPublishUserCardInContractField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool DisplaySerialNumber {
            get {
                return this.displaySerialNumberField;
            }
            set {
                this.displaySerialNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ProcedureAssessmentPhasesConfiguration {
            get {
                return this.procedureAssessmentPhasesConfigurationField;
            }
            set {
                this.procedureAssessmentPhasesConfigurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool SupplierPublicationNotifications {
            get {
                return this.supplierPublicationNotificationsField;
            }
            set {
                this.supplierPublicationNotificationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AmendmentLimit {
            get {
                return this.amendmentLimitField;
            }
            set {
                this.amendmentLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool EvaluationConfig {
            get {
                return this.evaluationConfigField;
            }
            set {
                this.evaluationConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool HasMinimumBidScreenConfig {
            get {
                return this.hasMinimumBidScreenConfigField;
            }
            set {
                this.hasMinimumBidScreenConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AwardDocumentsTemplates {
            get {
                return this.awardDocumentsTemplatesField;
            }
            set {
                this.awardDocumentsTemplatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ProcurementContractDocumentsTemplates {
            get {
                return this.procurementContractDocumentsTemplatesField;
            }
            set {
                this.procurementContractDocumentsTemplatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AllowCounterProposal {
            get {
                return this.allowCounterProposalField;
            }
            set {
                this.allowCounterProposalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AllowComparativeMapEdit {
            get {
                return this.allowComparativeMapEditField;
            }
            set {
                this.allowComparativeMapEditField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AllowToAddInAwardCommentsAndAttachmentsToProcurementContract {
            get {
                return this.allowToAddInAwardCommentsAndAttachmentsToProcurementContractField;
            }
            set {
                this.allowToAddInAwardCommentsAndAttachmentsToProcurementContractField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ProcurementContractHasLegalBinding {
            get {
                return this.procurementContractHasLegalBindingField;
            }
            set {
                this.procurementContractHasLegalBindingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool HasSendNotificationOnlyToInvitedParties {
            get {
                return this.hasSendNotificationOnlyToInvitedPartiesField;
            }
            set {
                this.hasSendNotificationOnlyToInvitedPartiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool DefineOpeningPhasesDatesIndividually {
            get {
                return this.defineOpeningPhasesDatesIndividuallyField;
            }
            set {
                this.defineOpeningPhasesDatesIndividuallyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AllowReplies {
            get {
                return this.allowRepliesField;
            }
            set {
                this.allowRepliesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool HasContractVersioning {
            get {
                return this.hasContractVersioningField;
            }
            set {
                this.hasContractVersioningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool AllowSignatures {
            get {
                return this.allowSignaturesField;
            }
            set {
                this.allowSignaturesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool IsEntryRequest {
            get {
                return this.isEntryRequestField;
            }
            set {
                this.isEntryRequestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AllowEditionWithoutPriceList {
            get {
                return this.allowEditionWithoutPriceListField;
            }
            set {
                this.allowEditionWithoutPriceListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool HasBudgetSettingsDetails {
            get {
                return this.hasBudgetSettingsDetailsField;
            }
            set {
                this.hasBudgetSettingsDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool DisplayProcurementInformationOnPrivateContractNotice {
            get {
                return this.displayProcurementInformationOnPrivateContractNoticeField;
            }
            set {
                this.displayProcurementInformationOnPrivateContractNoticeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool DisplayProcurementInformationOnPublicContractNotice {
            get {
                return this.displayProcurementInformationOnPublicContractNoticeField;
            }
            set {
                this.displayProcurementInformationOnPublicContractNoticeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool MessageOptions {
            get {
                return this.messageOptionsField;
            }
            set {
                this.messageOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool IncludeDisqualifiedReplies {
            get {
                return this.includeDisqualifiedRepliesField;
            }
            set {
                this.includeDisqualifiedRepliesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ShowDisqualifyButton {
            get {
                return this.showDisqualifyButtonField;
            }
            set {
                this.showDisqualifyButtonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DocumentContext {
            get {
                return this.documentContextField;
            }
            set {
                this.documentContextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool NegotiationTotalValue {
            get {
                return this.negotiationTotalValueField;
            }
            set {
                this.negotiationTotalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AwardDetailDisplayMode {
            get {
                return this.awardDetailDisplayModeField;
            }
            set {
                this.awardDetailDisplayModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AllowAwardBeforeOpening {
            get {
                return this.allowAwardBeforeOpeningField;
            }
            set {
                this.allowAwardBeforeOpeningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AllowDatesDefinedInThePast {
            get {
                return this.allowDatesDefinedInThePastField;
            }
            set {
                this.allowDatesDefinedInThePastField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ReplyPriceEdit {
            get {
                return this.replyPriceEditField;
            }
            set {
                this.replyPriceEditField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AllowBestCaseRule {
            get {
                return this.allowBestCaseRuleField;
            }
            set {
                this.allowBestCaseRuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ExtraValidations {
            get {
                return this.extraValidationsField;
            }
            set {
                this.extraValidationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool HasDormeroIntegration {
            get {
                return this.hasDormeroIntegrationField;
            }
            set {
                this.hasDormeroIntegrationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool OpportunityEntryState {
            get {
                return this.opportunityEntryStateField;
            }
            set {
                this.opportunityEntryStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool OpportunityEntryStateForExternalProposal {
            get {
                return this.opportunityEntryStateForExternalProposalField;
            }
            set {
                this.opportunityEntryStateForExternalProposalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool CreateScheduleAmendments {
            get {
                return this.createScheduleAmendmentsField;
            }
            set {
                this.createScheduleAmendmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool CreatePublicityAmendments {
            get {
                return this.createPublicityAmendmentsField;
            }
            set {
                this.createPublicityAmendmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool GenerateProcurementContractForAllSuppliers {
            get {
                return this.generateProcurementContractForAllSuppliersField;
            }
            set {
                this.generateProcurementContractForAllSuppliersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AllowCityOnPlaceOfDeliveryValidation {
            get {
                return this.allowCityOnPlaceOfDeliveryValidationField;
            }
            set {
                this.allowCityOnPlaceOfDeliveryValidationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool MandatoryFinishAssessment {
            get {
                return this.mandatoryFinishAssessmentField;
            }
            set {
                this.mandatoryFinishAssessmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool PauseOption {
            get {
                return this.pauseOptionField;
            }
            set {
                this.pauseOptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool TestAuctionRealValues {
            get {
                return this.testAuctionRealValuesField;
            }
            set {
                this.testAuctionRealValuesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool UserDefinedScope {
            get {
                return this.userDefinedScopeField;
            }
            set {
                this.userDefinedScopeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool BidderInitialBidShowBeforeStart {
            get {
                return this.bidderInitialBidShowBeforeStartField;
            }
            set {
                this.bidderInitialBidShowBeforeStartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AllowContractingAuthorityContactValidation {
            get {
                return this.allowContractingAuthorityContactValidationField;
            }
            set {
                this.allowContractingAuthorityContactValidationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ShouldWriteMandatoryToReplyAllObjections {
            get {
                return this.shouldWriteMandatoryToReplyAllObjectionsField;
            }
            set {
                this.shouldWriteMandatoryToReplyAllObjectionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool ShowFlatTreeHeaderOptions {
            get {
                return this.showFlatTreeHeaderOptionsField;
            }
            set {
                this.showFlatTreeHeaderOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ShouldUpdateContractNoticeStateToAwarded {
            get {
                return this.shouldUpdateContractNoticeStateToAwardedField;
            }
            set {
                this.shouldUpdateContractNoticeStateToAwardedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool EAuctionSimpleVersion {
            get {
                return this.eAuctionSimpleVersionField;
            }
            set {
                this.eAuctionSimpleVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool LockPastDates {
            get {
                return this.lockPastDatesField;
            }
            set {
                this.lockPastDatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool OverrideQuestionnaireRulesToEAuctionProcedure {
            get {
                return this.overrideQuestionnaireRulesToEAuctionProcedureField;
            }
            set {
                this.overrideQuestionnaireRulesToEAuctionProcedureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ExportAllDocuments {
            get {
                return this.exportAllDocumentsField;
            }
            set {
                this.exportAllDocumentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool MultipleWinnerPerLot {
            get {
                return this.multipleWinnerPerLotField;
            }
            set {
                this.multipleWinnerPerLotField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool DisplayVariantProposals {
            get {
                return this.displayVariantProposalsField;
            }
            set {
                this.displayVariantProposalsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool DisplayDirectLink {
            get {
                return this.displayDirectLinkField;
            }
            set {
                this.displayDirectLinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool SendMessageRecipientsGroupPublic {
            get {
                return this.sendMessageRecipientsGroupPublicField;
            }
            set {
                this.sendMessageRecipientsGroupPublicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ValidateReplySubmissionWithContractNoticeDueDateForReceivingReplies {
            get {
                return this.validateReplySubmissionWithContractNoticeDueDateForReceivingRepliesField;
            }
            set {
                this.validateReplySubmissionWithContractNoticeDueDateForReceivingRepliesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ValidateShowInterestWithContractNoticeDeadlineToShowInterest {
            get {
                return this.validateShowInterestWithContractNoticeDeadlineToShowInterestField;
            }
            set {
                this.validateShowInterestWithContractNoticeDeadlineToShowInterestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool CanChangeDefineLots {
            get {
                return this.canChangeDefineLotsField;
            }
            set {
                this.canChangeDefineLotsField = value;
            }
        }
    }
}
