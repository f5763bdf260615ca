/*
 * Defines the response message that returns what an account detail model needs: the account, its
 * owner companies and owner users, payment and receive flags, receiver data for bank transfer,
 * cash and MB, the account's payment methods with the one on display, and three selection flags.
 * Every member is a plain body property with no checks and no links to the others. Any agreement
 * between members, such as a selection flag and its receiver data, is left to whoever fills the
 * message. InitAccountDetailModelResponseMessage derives from it and adds nothing.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated {

    /// <summary>
    /// <para xml:lang="en">Message used to request the init of a Model object.</para>
    /// <para xml:lang="pt">Mensagem usada para pedir o init do objecto Model.</para>
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitAccountDetailModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Null unless set; nothing here requires an account to be present for the other members to
        /// be filled.
        /// </summary>
        private AccountDataContract _account;
        
        /// <summary>
        /// Owner companies and owner users are separate lists; nothing here links an entry in one
        /// to the other or to Account.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyDataContract> _ownerCompanies;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserDataContract> _ownerUsers;
        
        /// <summary>
        /// IsPayment and IsReceive are nullable, so each has three states, with null meaning not
        /// set rather than false. Neither setter looks at the other, so both may be true, both
        /// false, or both null at once.
        /// </summary>
        private System.Nullable<bool> _isPayment;
        
        private System.Nullable<bool> _isReceive;
        
        /// <summary>
        /// One receiver data member exists per method kind, and each may be null or filled on its
        /// own; the class does not require the one matching a Sel flag to be present.
        /// </summary>
        private AlneDex.PaymentGateway.Services.Contracts.Receiverdata.BankTransferReceiverDataDataContract _bankTransferReceiverData;
        
        private AlneDex.PaymentGateway.Services.Contracts.Receiverdata.CashReceiverDataDataContract _cashReceiverData;
        
        private AlneDex.PaymentGateway.Services.Contracts.Receiverdata.MBReceiverDataDataContract _mBReceiverData;
        
        /// <summary>
        /// PaymentMethodInDisplay is not checked against AccountPaymentMethods, so it may be set
        /// while the list is null or refer to an item the list does not hold.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.PaymentGateway.Services.Contracts.Receiverdata.PaymentMethodDataContract> _accountPaymentMethods;
        
        private AlneDex.PaymentGateway.Services.Contracts.Receiverdata.PaymentMethodDataContract _paymentMethodInDisplay;
        
        /// <summary>
        /// The three Sel flags are independent nullable bools and nothing here makes them
        /// exclusive; a reader should handle none, one or several being true, and null.
        /// </summary>
        private System.Nullable<bool> _selBankTransfer;
        
        private System.Nullable<bool> _selCash;
        
        private System.Nullable<bool> _selMB;

        /// <summary>
        /// Like every body property here, this returns and stores its field with no validation, so
        /// values reach the message body exactly as assigned, null included.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AccountDataContract Account {
            get {
                return this._account;
            }
            set {
                this._account = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyDataContract> OwnerCompanies {
            get {
                return this._ownerCompanies;
            }
            set {
                this._ownerCompanies = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserDataContract> OwnerUsers {
            get {
                return this._ownerUsers;
            }
            set {
                this._ownerUsers = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsPayment {
            get {
                return this._isPayment;
            }
            set {
                this._isPayment = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsReceive {
            get {
                return this._isReceive;
            }
            set {
                this._isReceive = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.PaymentGateway.Services.Contracts.Receiverdata.BankTransferReceiverDataDataContract BankTransferReceiverData {
            get {
                return this._bankTransferReceiverData;
            }
            set {
                this._bankTransferReceiverData = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.PaymentGateway.Services.Contracts.Receiverdata.CashReceiverDataDataContract CashReceiverData {
            get {
                return this._cashReceiverData;
            }
            set {
                this._cashReceiverData = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.PaymentGateway.Services.Contracts.Receiverdata.MBReceiverDataDataContract MBReceiverData {
            get {
                return this._mBReceiverData;
            }
            set {
                this._mBReceiverData = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.PaymentGateway.Services.Contracts.Receiverdata.PaymentMethodDataContract> AccountPaymentMethods {
            get {
                return this._accountPaymentMethods;
            }
            set {
                this._accountPaymentMethods = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.PaymentGateway.Services.Contracts.Receiverdata.PaymentMethodDataContract PaymentMethodInDisplay {
            get {
                return this._paymentMethodInDisplay;
            }
            set {
                this._paymentMethodInDisplay = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SelBankTransfer {
            get {
                return this._selBankTransfer;
            }
            set {
                this._selBankTransfer = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SelCash {
            get {
                return this._selCash;
            }
            set {
                this._selCash = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SelMB {
            get {
                return this._selMB;
            }
            set {
                this._selMB = value;
            }
        }
        
        /// <summary>
        /// Carries members the DataContractSerializer does not recognise so they are kept on a
        /// round trip; it has no MessageBodyMember attribute and is not a body element.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.PaymentGateway.Services.Contracts.Core {

    /// <summary>
    /// <para xml:lang="en">Message used to request the init of a Model object.</para>
    /// <para xml:lang="pt">Mensagem usada para pedir o init do objecto Model.</para>
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitAccountDetailModelResponseMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.InitAccountDetailModelResponseMessageGenerated {
    }
}
