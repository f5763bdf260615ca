/*
 * Returns everything needed to show one shopping cart in detail: the cart with its items, offers
 * and billing items, payment note data and receiver account, payment method flags with the detail
 * fields declared beside them, company info, an access flag, document lists and several
 * descriptive strings. Every property is a WCF body member that passes its field straight through,
 * with no checks and no link between fields enforced in code, so for example IsCash can be true
 * while CashInstructions is null. Every flag here is a nullable boolean with three states: true,
 * false and not set. The Store-namespace subclass adds no members.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;  


    [MessageContract()]
    public class InitShoppingCartDetailModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// The cart is sent alongside separate lists of its items, offers and billing items;
        /// nothing in this class checks that those lists belong to this cart.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Catalogs.ShoppingCartDataContract _shoppingCartToDisplay;
        
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.ShoppingCartItemDataContract> _shoppingCartItems;
        
        /// <summary>
        /// CartPaymentNoteReference and CartPaymentDate are set independently, so a reference with
        /// a null date, or a date with no reference, is accepted here.
        /// </summary>
        private string _cartPaymentNoteReference;
        
        private System.Nullable<System.DateTime> _cartPaymentDate;
        
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OfferDataContract> _shoppingCartOffers;
        
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.GetOffersBillingItemsQueryResultSetDataContract> _billingItems;
        
        /// <summary>
        /// ShowDigitalCertificateField and DigitalCertificateField are independent: the list can be
        /// null or filled whatever the flag says.
        /// </summary>
        private System.Nullable<bool> _showDigitalCertificateField;
        
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.DigitalSignOfferDataContract> _digitalCertificateField;
        
        private AlneDex.Services.Community.Contracts.Companies.CompanyDataContract _companyInfo;
        
        /// <summary>
        /// Nullable, so HasAccess == true treats null the same as false, and so does
        /// GetValueOrDefault(); only HasAccess == false identifies an explicit no.
        /// </summary>
        private System.Nullable<bool> _hasAccess;
        
        /// <summary>
        /// Payment note and receiver account come from the PaymentGateway Core contracts and may
        /// each be null on their own.
        /// </summary>
        private AlneDex.PaymentGateway.Services.Contracts.Core.PaymentNoteDataContract _paymentNote;
        
        private AlneDex.PaymentGateway.Services.Contracts.Core.AccountDataContract _receiverAccount;
        
        /// <summary>
        /// Each payment flag below is declared next to a detail field (IsCash with
        /// CashInstructions, IsBT with BTData, IsMB with MBData); this class does not require only
        /// one flag to be true or the matching detail to be set.
        /// </summary>
        private System.Nullable<bool> _hasPaymentMethods;
        
        private System.Nullable<bool> _isCash;
        
        private string _cashInstructions;
        
        private System.Nullable<bool> _isBT;
        
        private AlneDex.PaymentGateway.Services.Contracts.Receiverdata.BankTransferReceiverDataDataContract _bTData;
        
        /// <summary>
        /// Held as a string, so any number format or currency text is whatever the service wrote;
        /// nothing here parses it as a number.
        /// </summary>
        private string _paymentValue;
        
        private System.Nullable<bool> _isMB;
        
        private AlneDex.PaymentGateway.Services.Contracts.Userdata.MBUserDataDataContract _mBData;
        
        /// <summary>
        /// PPFiles carries full document contracts while SelectedFiles carries only long values;
        /// nothing here links those values to entries in PPFiles.
        /// </summary>
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _pPFiles;
        
        private CustomListDataContract<long> _selectedFiles;
        
        /// <summary>
        /// These four strings are stored as given; this class neither parses them nor checks them
        /// against any set of allowed values.
        /// </summary>
        private string _customOwnerCodes;
        
        private string _customOwnerTypes;
        
        private string _signatureType;
        
        private string _storageType;

        /// <summary>
        /// Skipped by field-based runtime serialization; it is filled only through ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Catalogs.ShoppingCartDataContract ShoppingCartToDisplay {
            get {
                return this._shoppingCartToDisplay;
            }
            set {
                this._shoppingCartToDisplay = value;
            }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.ShoppingCartItemDataContract> ShoppingCartItems {
            get {
                return this._shoppingCartItems;
            }
            set {
                this._shoppingCartItems = value;
            }
        }
        
        [MessageBodyMember]
        public string CartPaymentNoteReference {
            get {
                return this._cartPaymentNoteReference;
            }
            set {
                this._cartPaymentNoteReference = value;
            }
        }
        
        [MessageBodyMember]
        public System.Nullable<System.DateTime> CartPaymentDate {
            get {
                return this._cartPaymentDate;
            }
            set {
                this._cartPaymentDate = value;
            }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OfferDataContract> ShoppingCartOffers {
            get {
                return this._shoppingCartOffers;
            }
            set {
                this._shoppingCartOffers = value;
            }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.GetOffersBillingItemsQueryResultSetDataContract> BillingItems {
            get {
                return this._billingItems;
            }
            set {
                this._billingItems = value;
            }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> ShowDigitalCertificateField {
            get {
                return this._showDigitalCertificateField;
            }
            set {
                this._showDigitalCertificateField = value;
            }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.DigitalSignOfferDataContract> DigitalCertificateField {
            get {
                return this._digitalCertificateField;
            }
            set {
                this._digitalCertificateField = value;
            }
        }
        
        [MessageBodyMember]
        public AlneDex.Services.Community.Contracts.Companies.CompanyDataContract CompanyInfo {
            get {
                return this._companyInfo;
            }
            set {
                this._companyInfo = value;
            }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> HasAccess {
            get {
                return this._hasAccess;
            }
            set {
                this._hasAccess = value;
            }
        }
        
        [MessageBodyMember]
        public AlneDex.PaymentGateway.Services.Contracts.Core.PaymentNoteDataContract PaymentNote {
            get {
                return this._paymentNote;
            }
            set {
                this._paymentNote = value;
            }
        }
        
        [MessageBodyMember]
        public AlneDex.PaymentGateway.Services.Contracts.Core.AccountDataContract ReceiverAccount {
            get {
                return this._receiverAccount;
            }
            set {
                this._receiverAccount = value;
            }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> HasPaymentMethods {
            get {
                return this._hasPaymentMethods;
            }
            set {
                this._hasPaymentMethods = value;
            }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> IsCash {
            get {
                return this._isCash;
            }
            set {
                this._isCash = value;
            }
        }
        
        [MessageBodyMember]
        public string CashInstructions {
            get {
                return this._cashInstructions;
            }
            set {
                this._cashInstructions = value;
            }
        }
        
        /// <summary>
        /// Same pattern as IsCash: a nullable flag with BTData declared beside it, and no rule in
        /// code linking the two.
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<bool> IsBT {
            get {
                return this._isBT;
            }
            set {
                this._isBT = value;
            }
        }
        
        [MessageBodyMember]
        public AlneDex.PaymentGateway.Services.Contracts.Receiverdata.BankTransferReceiverDataDataContract BTData {
            get {
                return this._bTData;
            }
            set {
                this._bTData = value;
            }
        }
        
        [MessageBodyMember]
        public string PaymentValue {
            get {
                return this._paymentValue;
            }
            set {
                this._paymentValue = value;
            }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> IsMB {
            get {
                return this._isMB;
            }
            set {
                this._isMB = value;
            }
        }
        
        [MessageBodyMember]
        public AlneDex.PaymentGateway.Services.Contracts.Userdata.MBUserDataDataContract MBData {
            get {
                return this._mBData;
            }
            set {
                this._mBData = value;
            }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> PPFiles {
            get {
                return this._pPFiles;
            }
            set {
                this._pPFiles = value;
            }
        }
        
        /// <summary>
        /// The setter keeps order and duplicates as given; nothing here sorts or deduplicates the
        /// values.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> SelectedFiles {
            get {
                return this._selectedFiles;
            }
            set {
                this._selectedFiles = value;
            }
        }

        [MessageBodyMember]
        public string CustomOwnerCodes {
            get {
                return this._customOwnerCodes;
            }
            set {
                this._customOwnerCodes = value;
            }
        }

        [MessageBodyMember]
        public string CustomOwnerTypes {
            get {
                return this._customOwnerTypes;
            }
            set {
                this._customOwnerTypes = value;
            }
        }

        [MessageBodyMember]
        public string SignatureType {
            get {
                return this._signatureType;
            }
            set {
                this._signatureType = value;
            }
        }

        [MessageBodyMember]
        public string StorageType {
            get {
                return this._storageType;
            }
            set {
                this._storageType = value;
            }
        }

        /// <summary>
        /// Required by IExtensibleDataObject; with no MessageBodyMember it is not written as a body
        /// part of this message.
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
namespace AlneDex.ZalvaRo.Services.Contracts.Store
{ 
    using System.ServiceModel;

    /// <summary>
    /// Defines the Init Shopping Cart Detail Model Response Message.
    /// </summary>
    [MessageContract]
    public class InitShoppingCartDetailModelResponseMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitShoppingCartDetailModelResponseMessageGenerated 
    { 
    
        
    }
}
