/*
 * Holds the data returned for the InitPayment model: the payment note, company details, amounts
 * and bank or MB details as text, flags for which payment channels are used or available,
 * C-prefixed name, number, expiry and security code fields, payment status, and owner, signature
 * and storage settings, plus lists of payment channels and channels. Each member is a plain field
 * behind a pass-through property marked as a WCF message body member, so the class computes and
 * checks nothing: whatever a service assigns is what the caller reads. The class declares no
 * constructor, so the compiler supplies a public parameterless one, and the
 * InitPaymentModelResponseMessage subclass adds only an empty public constructor. Nullable value
 * types let each flag or number tell "not set" (null) apart from false or zero.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Response Message to get the InitPayment model. Generated.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitPaymentModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Private Members

        /// <summary>
        /// PaymentNote holds a whole PaymentNoteDataContract next to flat fields such as Reference
        /// and Ammount. Nothing in this class keeps the flat fields in step with the note, so
        /// whoever builds the response fills each one separately.
        /// </summary>
        private PaymentNoteDataContract _paymentNote;
        /// <summary>
        /// PaymentCurrency, Ammount and MBValueWithIVA are set independently, and no member here
        /// links a currency to either amount.
        /// </summary>
        private string _paymentCurrency;
        /// <summary>
        /// The three Company strings are stored exactly as given. CompanyVat and CompanyCountry get
        /// no format check.
        /// </summary>
        private string _companyName;
        private string _companyVat;
        private string _companyCountry;
        /// <summary>
        /// Reference, ShoppingCartId and SalesContractId share their names with fields of
        /// InitPaymentModelRequestMessageGenerated, but this class has no code that copies them
        /// from a request.
        /// </summary>
        private string _reference;
        private string _shoppingCartId;
        private string _salesContractId;
        /// <summary>
        /// LimitDate is a string, not a date type, so no parsing or range check happens here.
        /// PayedDate, further down, is a nullable DateTime instead.
        /// </summary>
        private string _limitDate;
        /// <summary>
        /// Ammount is text while MBValueWithIVA is a nullable decimal, so comparing them needs a
        /// parse. For example, decimal.Parse("12.50") equals 12.5m, but the parse depends on the
        /// current culture's decimal separator.
        /// </summary>
        private string _ammount;
        /// <summary>
        /// NIB, IBAN and SWIFT are kept exactly as assigned, including spaces and letter case,
        /// because the setters do no normalising.
        /// </summary>
        private string _nIB;
        private string _iBAN;
        private string _sWIFT;
        private string _address;
        /// <summary>
        /// The five Use flags (cash, transfer, credit card, MB, PayPal) pair by name with the five
        /// Available flags below, but each is a separate field. Nothing keeps a Use flag consistent
        /// with its Available flag, so UseCash true can arrive alongside CashAvailable false or
        /// null.
        /// </summary>
        private System.Nullable<bool> _useCash;
        private System.Nullable<bool> _useTransfer;
        private System.Nullable<bool> _useCreditCard;
        private System.Nullable<bool> _useMB;
        private System.Nullable<bool> _usePayPal;
        /// <summary>
        /// Each Available flag has three states: null, false and true. Whether null counts as
        /// unavailable is left to the consumer.
        /// </summary>
        private System.Nullable<bool> _cashAvailable;
        private System.Nullable<bool> _transferAvailable;
        private System.Nullable<bool> _creditCardAvailable;
        private System.Nullable<bool> _mBAvailable;
        /// <summary>
        /// PaymentMethodValue is a nullable int kept apart from the PaymentMethod field below.
        /// Nothing here converts one into the other or checks that they agree.
        /// </summary>
        private System.Nullable<int> _paymentMethodValue;
        private System.Nullable<bool> _payPalAvailable;
        /// <summary>
        /// CName and CNumber are strings, so a value such as "0123" keeps its leading zero, which
        /// an int would drop to give 123.
        /// </summary>
        private string _cName;
        private string _cNumber;
        /// <summary>
        /// CExpiryMonth and CExpiryYear are nullable ints with no range check, so 13 or 0 is stored
        /// as readily as 1 to 12. A null in either means that part was not given.
        /// </summary>
        private System.Nullable<int> _cExpiryMonth;
        private System.Nullable<int> _cExpiryYear;
        /// <summary>
        /// CSecurityCode is a string like CNumber, so "007" stays three characters rather than
        /// becoming 7.
        /// </summary>
        private string _cSecurityCode;
        /// <summary>
        /// Email is separate from DefaultMBEmail and from the ShowMBMail flag further down. Nothing
        /// here falls back from one to the other when one of them is null.
        /// </summary>
        private string _email;
        private string _mBEntity;
        private string _mBReference;
        /// <summary>
        /// MBValueWithIVA is the only decimal in the class. A null means no value was set, not
        /// zero.
        /// </summary>
        private System.Nullable<decimal> _mBValueWithIVA;
        /// <summary>
        /// IsPayed, IsCancelled and PayedDate are set independently. A response can hold IsPayed
        /// true with PayedDate null, or IsPayed and IsCancelled both true, because no member checks
        /// how they combine.
        /// </summary>
        private System.Nullable<bool> _isPayed;
        private System.Nullable<bool> _isCancelled;
        private System.Nullable<System.DateTime> _payedDate;
        /// <summary>
        /// RememberDetails and ShowUpload are nullable flags like the rest, so null is a third
        /// state the consumer has to map.
        /// </summary>
        private System.Nullable<bool> _rememberDetails;
        private System.Nullable<bool> _showUpload;
        /// <summary>
        /// The field uses the ? shorthand while the PaymentMethod property spells out
        /// System.Nullable&lt;PaymentChannelsDataContract&gt;. Both name the same type, which
        /// compiles only because PaymentChannelsDataContract is a value type.
        /// </summary>
        private PaymentChannelsDataContract? _paymentMethod;
        /// <summary>
        /// PaymentMethods lists the same PaymentChannelsDataContract type as PaymentMethod, but
        /// nothing checks that the single PaymentMethod appears in the list.
        /// </summary>
        private CustomListDataContract<PaymentChannelsDataContract> _paymentMethods;
        /// <summary>
        /// UploadProofId is a nullable long, so an id of 0 and no id at all stay distinguishable.
        /// </summary>
        private System.Nullable<long> _uploadProofId;
        /// <summary>
        /// CreateDefaultOwners sits beside two separate string lists, CustomOwnerCodes and
        /// CustomOwnerTypes. No length or content check ties the lists to each other or to the
        /// flag.
        /// </summary>
        private System.Nullable<bool> _createDefaultOwners;
        private CustomListDataContract<string> _customOwnerCodes;
        private CustomListDataContract<string> _customOwnerTypes;
        /// <summary>
        /// SignatureType and StorageType are free text, and no set of allowed values is enforced
        /// here.
        /// </summary>
        private string _signatureType;
        private string _storageType;
        /// <summary>
        /// Channels holds ChannelDataContract items, an element type different from that of
        /// PaymentMethods, and the two lists are filled separately.
        /// </summary>
        private CustomListDataContract<ChannelDataContract> _channels;
        private string _fileToDisplayName;
        private string _defaultMBEmail;
        private System.Nullable<bool> _showMBMail;
        /// <summary>
        /// NonSerialized keeps serializers that honour that attribute from writing this field.
        /// ExtensionData carries no MessageBodyMember attribute, so it is not sent as a body part
        /// of the message.
        /// </summary>
        [global::System.NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Public Members
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public PaymentNoteDataContract PaymentNote
        {
            get
            {
                return this._paymentNote;
            }
            set
            {
                this._paymentNote = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PaymentCurrency
        {
            get
            {
                return this._paymentCurrency;
            }
            set
            {
                this._paymentCurrency = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyName
        {
            get
            {
                return this._companyName;
            }
            set
            {
                this._companyName = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyVat
        {
            get
            {
                return this._companyVat;
            }
            set
            {
                this._companyVat = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyCountry
        {
            get
            {
                return this._companyCountry;
            }
            set
            {
                this._companyCountry = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string Reference
        {
            get
            {
                return this._reference;
            }
            set
            {
                this._reference = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ShoppingCartId
        {
            get
            {
                return this._shoppingCartId;
            }
            set
            {
                this._shoppingCartId = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SalesContractId
        {
            get
            {
                return this._salesContractId;
            }
            set
            {
                this._salesContractId = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string LimitDate
        {
            get
            {
                return this._limitDate;
            }
            set
            {
                this._limitDate = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string Ammount
        {
            // The property keeps the Ammount spelling. A WCF message body member takes its element
            // name from the member name unless another name is given, so renaming the property
            // changes the message shape that existing clients see.
            get
            {
                return this._ammount;
            }
            set
            {
                this._ammount = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string NIB
        {
            get
            {
                return this._nIB;
            }
            set
            {
                this._nIB = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string IBAN
        {
            get
            {
                return this._iBAN;
            }
            set
            {
                this._iBAN = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SWIFT
        {
            get
            {
                return this._sWIFT;
            }
            set
            {
                this._sWIFT = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string Address
        {
            get
            {
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UseCash
        {
            // As a bool?, UseCash cannot be used directly as an if condition. UseCash == true
            // yields false for both null and false, while UseCash != false yields true for null,
            // so the comparison chosen decides how an unset flag is read.
            get
            {
                return this._useCash;
            }
            set
            {
                this._useCash = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UseTransfer
        {
            get
            {
                return this._useTransfer;
            }
            set
            {
                this._useTransfer = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UseCreditCard
        {
            get
            {
                return this._useCreditCard;
            }
            set
            {
                this._useCreditCard = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UseMB
        {
            get
            {
                return this._useMB;
            }
            set
            {
                this._useMB = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UsePayPal
        {
            get
            {
                return this._usePayPal;
            }
            set
            {
                this._usePayPal = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CashAvailable
        {
            get
            {
                return this._cashAvailable;
            }
            set
            {
                this._cashAvailable = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> TransferAvailable
        {
            get
            {
                return this._transferAvailable;
            }
            set
            {
                this._transferAvailable = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CreditCardAvailable
        {
            get
            {
                return this._creditCardAvailable;
            }
            set
            {
                this._creditCardAvailable = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> MBAvailable
        {
            get
            {
                return this._mBAvailable;
            }
            set
            {
                this._mBAvailable = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> PaymentMethodValue
        {
            get
            {
                return this._paymentMethodValue;
            }
            set
            {
                this._paymentMethodValue = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PayPalAvailable
        {
            get
            {
                return this._payPalAvailable;
            }
            set
            {
                this._payPalAvailable = value;
            }
        }



        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CName
        {
            get
            {
                return this._cName;
            }
            set
            {
                this._cName = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CNumber
        {
            get
            {
                return this._cNumber;
            }
            set
            {
                this._cNumber = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CExpiryMonth
        {
            get
            {
                // Reading .Value when HasValue is false throws InvalidOperationException.
                // GetValueOrDefault() returns 0 instead, which is not a valid month, so callers
                // test HasValue first.
                return this._cExpiryMonth;
            }
            set
            {
                this._cExpiryMonth = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CExpiryYear
        {
            get
            {
                return this._cExpiryYear;
            }
            set
            {
                this._cExpiryYear = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CSecurityCode
        {
            get
            {
                return this._cSecurityCode;
            }
            set
            {
                this._cSecurityCode = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                this._email = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string MBEntity
        {
            get
            {
                return this._mBEntity;
            }
            set
            {
                this._mBEntity = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string MBReference
        {
            get
            {
                return this._mBReference;
            }
            set
            {
                this._mBReference = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<decimal> MBValueWithIVA
        {
            get
            {
                // GetValueOrDefault() turns an unset value into 0m, which a consumer could not
                // tell from a real zero. HasValue keeps the two cases apart.
                return this._mBValueWithIVA;
            }
            set
            {
                this._mBValueWithIVA = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsPayed
        {
            get
            {
                return this._isPayed;
            }
            set
            {
                this._isPayed = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCancelled
        {
            get
            {
                return this._isCancelled;
            }
            set
            {
                this._isCancelled = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> PayedDate
        {
            get
            {
                // A null PayedDate is returned as null. This getter substitutes no default such as
                // DateTime.MinValue.
                return this._payedDate;
            }
            set
            {
                this._payedDate = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> RememberDetails
        {
            get
            {
                return this._rememberDetails;
            }
            set
            {
                this._rememberDetails = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowUpload
        {
            get
            {
                return this._showUpload;
            }
            set
            {
                this._showUpload = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<PaymentChannelsDataContract> PaymentMethod
        {
            // Returns null when no payment method was set. Reading .Value on that null throws
            // InvalidOperationException, so callers check HasValue first.
            get
            {
                return this._paymentMethod;
            }
            set
            {
                this._paymentMethod = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<PaymentChannelsDataContract> PaymentMethods
        {
            // Returns null if no list was assigned. The class never creates an empty list itself,
            // so code that enumerates the result needs a null check.
            get
            {
                return this._paymentMethods;
            }
            set
            {
                this._paymentMethods = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> UploadProofId
        {
            get
            {
                return this._uploadProofId;
            }
            set
            {
                this._uploadProofId = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CreateDefaultOwners
        {
            get
            {
                return this._createDefaultOwners;
            }
            set
            {
                this._createDefaultOwners = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<string> CustomOwnerCodes
        {
            get
            {
                return this._customOwnerCodes;
            }
            set
            {
                this._customOwnerCodes = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<string> CustomOwnerTypes
        {
            get
            {
                return this._customOwnerTypes;
            }
            set
            {
                this._customOwnerTypes = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SignatureType
        {
            get
            {
                return this._signatureType;
            }
            set
            {
                this._signatureType = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string StorageType
        {
            get
            {
                return this._storageType;
            }
            set
            {
                this._storageType = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<ChannelDataContract> Channels
        {
            get
            {
                return this._channels;
            }
            set
            {
                this._channels = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string FileToDisplayName
        {
            get
            {
                return this._fileToDisplayName;
            }
            set
            {
                this._fileToDisplayName = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string DefaultMBEmail
        {
            get
            {
                return this._defaultMBEmail;
            }
            set
            {
                this._defaultMBEmail = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowMBMail
        {
            get
            {
                return this._showMBMail;
            }
            set
            {
                this._showMBMail = value;
            }
        }
        
        /// <inheritdoc />
        public ExtensionDataObject ExtensionData
        {
            // ExtensionData implements IExtensibleDataObject. When DataContractSerializer reads a
            // data contract that has this member, it stores the elements it does not recognise
            // here and writes them back on serialization, so newer fields can survive a round trip
            // through older code.
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
        #endregion

    }
}
