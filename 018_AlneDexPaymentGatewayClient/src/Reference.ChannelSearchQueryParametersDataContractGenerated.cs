namespace AlneDex.PaymentGateway.Client {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChannelSearchQueryParametersDataContractGenerated", Namespace="http://www.alnedex.pt/payment_gateway/Core")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.PaymentGateway.Client.ChannelSearchQueryParameters))]
    public partial class ChannelSearchQueryParametersDataContractGenerated : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string AllWords2SearchField;

        private System.Nullable<long> EndIdxField;

        private string ExactPhrase2SearchField;

        private System.Nullable<bool> IsActiveField;

        private string OneOrMoreWords2SearchField;

        private System.Nullable<ChannelSearchOrderParamDataContract> OrderParamField;

        private System.Nullable<PaymentChannelsDataContract> PaymentChannelField;
        
        private System.Nullable<long> StartIdxField;

        private string WordsToExclude2SearchField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AllWords2Search {
            get {
                return this.AllWords2SearchField;
            }
            set {
                this.AllWords2SearchField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> EndIdx {
            get {
                return this.EndIdxField;
            }
            set {
                this.EndIdxField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactPhrase2Search {
            get {
                return this.ExactPhrase2SearchField;
            }
            set {
                this.ExactPhrase2SearchField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                this.IsActiveField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OneOrMoreWords2Search {
            get {
                return this.OneOrMoreWords2SearchField;
            }
            set {
                this.OneOrMoreWords2SearchField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ChannelSearchOrderParamDataContract> OrderParam {
            get {
                return this.OrderParamField;
            }
            set {
                this.OrderParamField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<PaymentChannelsDataContract> PaymentChannel {
            get {
                return this.PaymentChannelField;
            }
            set {
                this.PaymentChannelField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> StartIdx {
            get {
                return this.StartIdxField;
            }
            set {
                this.StartIdxField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WordsToExclude2Search {
            get {
                return this.WordsToExclude2SearchField;
            }
            set {
                this.WordsToExclude2SearchField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChannelCreateDataContractGenerated", Namespace="http://www.alnedex.pt/payment_gateway/Core")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.PaymentGateway.Client.ChannelCreate))]
    public partial class ChannelCreateDataContractGenerated : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private long IdField;

        private bool IsActiveField;

        private PaymentChannelsDataContract PaymentChannelField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
        public bool IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                this.IsActiveField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PaymentChannelsDataContract PaymentChannel {
            get {
                return this.PaymentChannelField;
            }
            set {
                this.PaymentChannelField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChannelUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/payment_gateway/Core")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.PaymentGateway.Client.ChannelUpdate))]
    public partial class ChannelUpdateDataContractGenerated : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private long IdField;

        private bool IsActiveField;

        private PaymentChannelsDataContract PaymentChannelField;

        private int VersionNumberField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
        public bool IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                this.IsActiveField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PaymentChannelsDataContract PaymentChannel {
            get {
                return this.PaymentChannelField;
            }
            set {
                this.PaymentChannelField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this.VersionNumberField;
            }
            set {
                this.VersionNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPaymentNoteByReferenceQueryParametersDataContractGenerated", Namespace="http://www.alnedex.pt/payment_gateway/Core")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.PaymentGateway.Client.GetPaymentNoteByReferenceQueryParameters))]
    public partial class GetPaymentNoteByReferenceQueryParametersDataContractGenerated : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private System.Nullable<long> EndIdxField;

        private System.Nullable<bool> GetAuditFieldsField;

        private string ReferenceField;
        
        private System.Nullable<long> StartIdxField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> EndIdx {
            get {
                return this.EndIdxField;
            }
            set {
                this.EndIdxField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this.GetAuditFieldsField;
            }
            set {
                this.GetAuditFieldsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reference {
            get {
                return this.ReferenceField;
            }
            set {
                this.ReferenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> StartIdx {
            get {
                return this.StartIdxField;
            }
            set {
                this.StartIdxField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountSearchQueryParametersDataContractGenerated", Namespace="http://www.alnedex.pt/payment_gateway/Core")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.PaymentGateway.Client.AccountSearchQueryParameters))]
    public partial class AccountSearchQueryParametersDataContractGenerated : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string AccountRefField;

        private string AllWords2SearchField;

        private System.Nullable<long> EndIdxField;

        private string ExactPhrase2SearchField;

        private string NameField;

        private string OneOrMoreWords2SearchField;

        private System.Nullable<AccountSearchOrderParamDataContract> OrderParamField;
        
        private System.Nullable<long> StartIdxField;

        private System.Nullable<BaseStateDataContract> StateField;

        private string WordsToExclude2SearchField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountRef {
            get {
                return this.AccountRefField;
            }
            set {
                this.AccountRefField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AllWords2Search {
            get {
                return this.AllWords2SearchField;
            }
            set {
                this.AllWords2SearchField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> EndIdx {
            get {
                return this.EndIdxField;
            }
            set {
                this.EndIdxField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactPhrase2Search {
            get {
                return this.ExactPhrase2SearchField;
            }
            set {
                this.ExactPhrase2SearchField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OneOrMoreWords2Search {
            get {
                return this.OneOrMoreWords2SearchField;
            }
            set {
                this.OneOrMoreWords2SearchField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<AccountSearchOrderParamDataContract> OrderParam {
            get {
                return this.OrderParamField;
            }
            set {
                this.OrderParamField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> StartIdx {
            get {
                return this.StartIdxField;
            }
            set {
                this.StartIdxField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<BaseStateDataContract> State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WordsToExclude2Search {
            get {
                return this.WordsToExclude2SearchField;
            }
            set {
                this.WordsToExclude2SearchField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountSearchQueryResultSetDataContractGenerated", Namespace="http://www.alnedex.pt/payment_gateway/Core")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.PaymentGateway.Client.AccountSearchQueryResultSet))]
    public partial class AccountSearchQueryResultSetDataContractGenerated : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string AccountRefField;

        private long IdField;

        private string NameField;

        private BaseStateDataContract StateField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AccountRef {
            get {
                return this.AccountRefField;
            }
            set {
                this.AccountRefField = value;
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
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BaseStateDataContract State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPaymentNotesFromAccountQueryParametersDataContractGenerated", Namespace="http://www.alnedex.pt/payment_gateway/Core")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.PaymentGateway.Client.GetPaymentNotesFromAccountQueryParameters))]
    public partial class GetPaymentNotesFromAccountQueryParametersDataContractGenerated : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string AccountRefField;
        
        private System.Nullable<long> EndIdxField;
        
        private System.Nullable<long> StartIdxField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AccountRef {
            get {
                return this.AccountRefField;
            }
            set {
                this.AccountRefField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> EndIdx {
            get {
                return this.EndIdxField;
            }
            set {
                this.EndIdxField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> StartIdx {
            get {
                return this.StartIdxField;
            }
            set {
                this.StartIdxField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPaymentNotesFromAccountQueryResultSetDataContractGenerated", Namespace="http://www.alnedex.pt/payment_gateway/Core")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.PaymentGateway.Client.GetPaymentNotesFromAccountQueryResultSet))]
    public partial class GetPaymentNotesFromAccountQueryResultSetDataContractGenerated : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private System.DateTime ExpirationDateField;

        private string IssuerReferenceField;

        private string PayingAccountPartyNameField;

        private string PayingAccountRefField;

        private PaymentChannelsDataContract PaymentChannelField;

        private System.DateTime PaymentDateField;

        private string PaymentUserField;

        private string ReceiverAccountPartyNameField;

        private string ReceiverAccountRefField;

        private string ReferenceField;

        private PaymentNoteStatusDataContract StatusField;
        
        private decimal ValueField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ExpirationDate {
            get {
                return this.ExpirationDateField;
            }
            set {
                this.ExpirationDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string IssuerReference {
            get {
                return this.IssuerReferenceField;
            }
            set {
                this.IssuerReferenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PayingAccountPartyName {
            get {
                return this.PayingAccountPartyNameField;
            }
            set {
                this.PayingAccountPartyNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PayingAccountRef {
            get {
                return this.PayingAccountRefField;
            }
            set {
                this.PayingAccountRefField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PaymentChannelsDataContract PaymentChannel {
            get {
                return this.PaymentChannelField;
            }
            set {
                this.PaymentChannelField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime PaymentDate {
            get {
                return this.PaymentDateField;
            }
            set {
                this.PaymentDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PaymentUser {
            get {
                return this.PaymentUserField;
            }
            set {
                this.PaymentUserField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ReceiverAccountPartyName {
            get {
                return this.ReceiverAccountPartyNameField;
            }
            set {
                this.ReceiverAccountPartyNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ReceiverAccountRef {
            get {
                return this.ReceiverAccountRefField;
            }
            set {
                this.ReceiverAccountRefField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Reference {
            get {
                return this.ReferenceField;
            }
            set {
                this.ReferenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PaymentNoteStatusDataContract Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentNoteSearchQueryParametersDataContractGenerated", Namespace="http://www.alnedex.pt/payment_gateway/Core")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.PaymentGateway.Client.PaymentNoteSearchQueryParameters))]
    public partial class PaymentNoteSearchQueryParametersDataContractGenerated : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string AllWords2SearchField;

        private System.Nullable<long> EndIdxField;

        private string ExactPhrase2SearchField;

        private string IssuerReferenceField;

        private string OneOrMoreWords2SearchField;

        private System.Nullable<PaymentNoteSearchOrderParamDataContract> OrderParamField;

        private string PayingAccountNameField;

        private string ReceiverAccountNameField;

        private string ReferenceField;

        private System.Nullable<PaymentNoteStatusDataContract> SecondStatusField;
        
        private System.Nullable<long> StartIdxField;

        private System.Nullable<PaymentNoteStatusDataContract> StatusField;

        private string WordsToExclude2SearchField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AllWords2Search {
            get {
                return this.AllWords2SearchField;
            }
            set {
                this.AllWords2SearchField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> EndIdx {
            get {
                return this.EndIdxField;
            }
            set {
                this.EndIdxField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactPhrase2Search {
            get {
                return this.ExactPhrase2SearchField;
            }
            set {
                this.ExactPhrase2SearchField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IssuerReference {
            get {
                return this.IssuerReferenceField;
            }
            set {
                this.IssuerReferenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OneOrMoreWords2Search {
            get {
                return this.OneOrMoreWords2SearchField;
            }
            set {
                this.OneOrMoreWords2SearchField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<PaymentNoteSearchOrderParamDataContract> OrderParam {
            get {
                return this.OrderParamField;
            }
            set {
                this.OrderParamField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PayingAccountName {
            get {
                return this.PayingAccountNameField;
            }
            set {
                this.PayingAccountNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverAccountName {
            get {
                return this.ReceiverAccountNameField;
            }
            set {
                this.ReceiverAccountNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reference {
            get {
                return this.ReferenceField;
            }
            set {
                this.ReferenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<PaymentNoteStatusDataContract> SecondStatus {
            get {
                return this.SecondStatusField;
            }
            set {
                this.SecondStatusField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> StartIdx {
            get {
                return this.StartIdxField;
            }
            set {
                this.StartIdxField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<PaymentNoteStatusDataContract> Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WordsToExclude2Search {
            get {
                return this.WordsToExclude2SearchField;
            }
            set {
                this.WordsToExclude2SearchField = value;
            }
        }
    }
}
