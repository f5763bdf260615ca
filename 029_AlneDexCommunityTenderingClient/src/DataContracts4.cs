namespace AlneDex.Community.Tendering.Client {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuctionDescriptionCreateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuctionDescriptionCreate))]
    public class AuctionDescriptionCreateDataContractGenerated : Entity {
        
        private bool AllowEachBidderToKnowTheNumberOfParticipantsField;
        
        private bool AllowEachBidderToViewBestAuctionValueField;
        
        private bool AllowEachBidderToViewOtherParticipantsEvaluationField;
        
        private bool AllowEachBidderToViewOtherParticipantsSubmittedValuesField;
        
        private bool AllowEachBidderToViewTheirCurrentSubmitedValuesField;
        
        private bool AllowEachBidderToViewTheirEvaluationScoreField;
        
        private bool AllowEachBidderToViewTheirRankingPositionField;
        
        private AuctionDescriptionUserAttributeCUDListDataContract AuctionDescriptionUserAttributeField;
        
        private System.Nullable<System.DateTime> AuctionEndDateTimeField;
        
        private AuctionRoundCUDListDataContract AuctionRoundField;
        
        private System.Nullable<System.DateTime> AuctionStartDateTimeField;
        
        private System.Nullable<long> ContractNoticeIdField;
        
        private ExtensionMethodEnumDataContract ExtensionMethodField;
        
        private long IdField;
        
        private bool ManualyInsertedNumberOfRoundsField;
        
        private float MaximumPercentageField;
        
        private float MinimumPercentageField;
        
        private System.Nullable<long> NegotiationRoundNoticeIdField;
        
        private long NumberOfRoundsField;
        
        private string RequestUniqueIdentifierField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToKnowTheNumberOfParticipants {
            get {
                return this.AllowEachBidderToKnowTheNumberOfParticipantsField;
            }
            set {
                this.AllowEachBidderToKnowTheNumberOfParticipantsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToViewBestAuctionValue {
            get {
                return this.AllowEachBidderToViewBestAuctionValueField;
            }
            set {
                this.AllowEachBidderToViewBestAuctionValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToViewOtherParticipantsEvaluation {
            get {
                return this.AllowEachBidderToViewOtherParticipantsEvaluationField;
            }
            set {
                this.AllowEachBidderToViewOtherParticipantsEvaluationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToViewOtherParticipantsSubmittedValues {
            get {
                return this.AllowEachBidderToViewOtherParticipantsSubmittedValuesField;
            }
            set {
                this.AllowEachBidderToViewOtherParticipantsSubmittedValuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToViewTheirCurrentSubmitedValues {
            get {
                return this.AllowEachBidderToViewTheirCurrentSubmitedValuesField;
            }
            set {
                this.AllowEachBidderToViewTheirCurrentSubmitedValuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToViewTheirEvaluationScore {
            get {
                return this.AllowEachBidderToViewTheirEvaluationScoreField;
            }
            set {
                this.AllowEachBidderToViewTheirEvaluationScoreField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToViewTheirRankingPosition {
            get {
                return this.AllowEachBidderToViewTheirRankingPositionField;
            }
            set {
                this.AllowEachBidderToViewTheirRankingPositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AuctionDescriptionUserAttributeCUDListDataContract AuctionDescriptionUserAttribute {
            get {
                return this.AuctionDescriptionUserAttributeField;
            }
            set {
                this.AuctionDescriptionUserAttributeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AuctionEndDateTime {
            get {
                return this.AuctionEndDateTimeField;
            }
            set {
                this.AuctionEndDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AuctionRoundCUDListDataContract AuctionRound {
            get {
                return this.AuctionRoundField;
            }
            set {
                this.AuctionRoundField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AuctionStartDateTime {
            get {
                return this.AuctionStartDateTimeField;
            }
            set {
                this.AuctionStartDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ContractNoticeId {
            get {
                return this.ContractNoticeIdField;
            }
            set {
                this.ContractNoticeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ExtensionMethodEnumDataContract ExtensionMethod {
            get {
                return this.ExtensionMethodField;
            }
            set {
                this.ExtensionMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ManualyInsertedNumberOfRounds {
            get {
                return this.ManualyInsertedNumberOfRoundsField;
            }
            set {
                this.ManualyInsertedNumberOfRoundsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public float MaximumPercentage {
            get {
                return this.MaximumPercentageField;
            }
            set {
                this.MaximumPercentageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public float MinimumPercentage {
            get {
                return this.MinimumPercentageField;
            }
            set {
                this.MinimumPercentageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> NegotiationRoundNoticeId {
            get {
                return this.NegotiationRoundNoticeIdField;
            }
            set {
                this.NegotiationRoundNoticeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long NumberOfRounds {
            get {
                return this.NumberOfRoundsField;
            }
            set {
                this.NumberOfRoundsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestUniqueIdentifier {
            get {
                return this.RequestUniqueIdentifierField;
            }
            set {
                this.RequestUniqueIdentifierField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuctionDescriptionUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuctionDescriptionUpdate))]
    public class AuctionDescriptionUpdateDataContractGenerated : Entity {
        
        private bool AllowEachBidderToKnowTheNumberOfParticipantsField;
        
        private bool AllowEachBidderToViewBestAuctionValueField;
        
        private bool AllowEachBidderToViewOtherParticipantsEvaluationField;
        
        private bool AllowEachBidderToViewOtherParticipantsSubmittedValuesField;
        
        private bool AllowEachBidderToViewTheirCurrentSubmitedValuesField;
        
        private bool AllowEachBidderToViewTheirEvaluationScoreField;
        
        private bool AllowEachBidderToViewTheirRankingPositionField;
        
        private AuctionDescriptionUserAttributeCUDListDataContract AuctionDescriptionUserAttributeField;
        
        private System.Nullable<System.DateTime> AuctionEndDateTimeField;
        
        private AuctionRoundCUDListDataContract AuctionRoundField;
        
        private System.Nullable<System.DateTime> AuctionStartDateTimeField;
        
        private System.Nullable<long> ContractNoticeIdField;
        
        private ExtensionMethodEnumDataContract ExtensionMethodField;
        
        private long IdField;
        
        private bool ManualyInsertedNumberOfRoundsField;
        
        private float MaximumPercentageField;
        
        private float MinimumPercentageField;
        
        private System.Nullable<long> NegotiationRoundNoticeIdField;
        
        private long NumberOfRoundsField;
        
        private string RequestUniqueIdentifierField;
        
        private int VersionNumber1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToKnowTheNumberOfParticipants {
            get {
                return this.AllowEachBidderToKnowTheNumberOfParticipantsField;
            }
            set {
                this.AllowEachBidderToKnowTheNumberOfParticipantsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToViewBestAuctionValue {
            get {
                return this.AllowEachBidderToViewBestAuctionValueField;
            }
            set {
                this.AllowEachBidderToViewBestAuctionValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToViewOtherParticipantsEvaluation {
            get {
                return this.AllowEachBidderToViewOtherParticipantsEvaluationField;
            }
            set {
                this.AllowEachBidderToViewOtherParticipantsEvaluationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToViewOtherParticipantsSubmittedValues {
            get {
                return this.AllowEachBidderToViewOtherParticipantsSubmittedValuesField;
            }
            set {
                this.AllowEachBidderToViewOtherParticipantsSubmittedValuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToViewTheirCurrentSubmitedValues {
            get {
                return this.AllowEachBidderToViewTheirCurrentSubmitedValuesField;
            }
            set {
                this.AllowEachBidderToViewTheirCurrentSubmitedValuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToViewTheirEvaluationScore {
            get {
                return this.AllowEachBidderToViewTheirEvaluationScoreField;
            }
            set {
                this.AllowEachBidderToViewTheirEvaluationScoreField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToViewTheirRankingPosition {
            get {
                return this.AllowEachBidderToViewTheirRankingPositionField;
            }
            set {
                this.AllowEachBidderToViewTheirRankingPositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AuctionDescriptionUserAttributeCUDListDataContract AuctionDescriptionUserAttribute {
            get {
                return this.AuctionDescriptionUserAttributeField;
            }
            set {
                this.AuctionDescriptionUserAttributeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AuctionEndDateTime {
            get {
                return this.AuctionEndDateTimeField;
            }
            set {
                this.AuctionEndDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AuctionRoundCUDListDataContract AuctionRound {
            get {
                return this.AuctionRoundField;
            }
            set {
                this.AuctionRoundField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AuctionStartDateTime {
            get {
                return this.AuctionStartDateTimeField;
            }
            set {
                this.AuctionStartDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ContractNoticeId {
            get {
                return this.ContractNoticeIdField;
            }
            set {
                this.ContractNoticeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ExtensionMethodEnumDataContract ExtensionMethod {
            get {
                return this.ExtensionMethodField;
            }
            set {
                this.ExtensionMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ManualyInsertedNumberOfRounds {
            get {
                return this.ManualyInsertedNumberOfRoundsField;
            }
            set {
                this.ManualyInsertedNumberOfRoundsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public float MaximumPercentage {
            get {
                return this.MaximumPercentageField;
            }
            set {
                this.MaximumPercentageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public float MinimumPercentage {
            get {
                return this.MinimumPercentageField;
            }
            set {
                this.MinimumPercentageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> NegotiationRoundNoticeId {
            get {
                return this.NegotiationRoundNoticeIdField;
            }
            set {
                this.NegotiationRoundNoticeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long NumberOfRounds {
            get {
                return this.NumberOfRoundsField;
            }
            set {
                this.NumberOfRoundsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestUniqueIdentifier {
            get {
                return this.RequestUniqueIdentifierField;
            }
            set {
                this.RequestUniqueIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="VersionNumber", IsRequired=true)]
        public int VersionNumber1 {
            get {
                return this.VersionNumber1Field;
            }
            set {
                this.VersionNumber1Field = value;
            }
        }
    }
}
