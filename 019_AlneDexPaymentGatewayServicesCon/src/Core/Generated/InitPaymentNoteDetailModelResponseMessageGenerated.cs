/*
 * Holds the data returned for the InitPaymentNoteDetail model: the payment note, receiver and
 * paying accounts, receiver owner users and companies with flags for showing them, document lists,
 * per-channel flags and data for cash, BT and MB, a payment value, owner, signature and storage
 * settings, and a HasPaymentMethods flag. Its member types come from shared document contracts,
 * community company and user contracts, and receiver and user data contracts. Each property is a
 * pass-through to a private field marked as a WCF message body member, so the class computes and
 * checks nothing. It declares no constructor, so the compiler gives it a public parameterless one,
 * and the InitPaymentNoteDetailModelResponseMessage subclass adds only an empty public
 * constructor.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.PaymentGateway.Services.Contracts.Receiverdata;
using AlneDex.PaymentGateway.Services.Contracts.Userdata;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Response Message to get the InitPaymentNoteDetail model. Generated.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitPaymentNoteDetailModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Private Members

        /// <summary>
        /// PaymentNote is the same contract type the InitPayment response carries. Both responses
        /// hold it as an independent field, and nothing here shares state between them.
        /// </summary>
        private PaymentNoteDataContract _paymentNote;
        /// <summary>
        /// ReceiverAccount and PayingAccount share the AccountDataContract type, so only the field
        /// name tells them apart. Swapping the two assignments still compiles without any error.
        /// </summary>
        private AccountDataContract _receiverAccount;
        /// <summary>
        /// ReceiverOwnerUsers and ReceiverOwnerCompanies are separate lists, with ShowUsers and
        /// ShowCompanies as separate nullable flags. Nothing here keeps a flag in step with whether
        /// its list is null or empty.
        /// </summary>
        private CustomListDataContract<UserDataContract> _receiverOwnerUsers;
        private CustomListDataContract<CompanyDataContract> _receiverOwnerCompanies;
        private System.Nullable<bool> _showUsers;
        private System.Nullable<bool> _showCompanies;
        private AccountDataContract _payingAccount;
        /// <summary>
        /// PPFiles holds DocumentDataContract items while SelectedFiles holds long values. Nothing
        /// here ties the selected values to the documents in PPFiles or checks for duplicates.
        /// </summary>
        private CustomListDataContract<DocumentDataContract> _pPFiles;
        private CustomListDataContract<long> _selectedFiles;
        /// <summary>
        /// Each channel has a nullable flag and its own payload: IsCash with CashInstructions text,
        /// IsBT with BankTransferReceiverDataDataContract, and IsMB with MBUserDataDataContract. A
        /// flag can be set while its payload stays null, and more than one flag can be true at
        /// once, because nothing checks that they exclude each other.
        /// </summary>
        private System.Nullable<bool> _isCash;
        private string _cashInstructions;
        private System.Nullable<bool> _isBT;
        private BankTransferReceiverDataDataContract _bTData;
        private System.Nullable<bool> _isMB;
        private MBUserDataDataContract _mBData;
        /// <summary>
        /// PaymentValue is text, so its number format is whatever the producer chose. Any parsing
        /// into a numeric type happens outside this class.
        /// </summary>
        private string _paymentValue;
        private System.Nullable<bool> _createDefaultOwners;
        /// <summary>
        /// CustomOwnerCodes and CustomOwnerTypes are single strings here, whereas the InitPayment
        /// response in the same namespace holds them as CustomListDataContract&lt;string&gt;.
        /// Moving data between the two shapes needs an explicit join or split.
        /// </summary>
        private string _customOwnerCodes;
        private string _customOwnerTypes;
        /// <summary>
        /// SignatureType and StorageType are free text with no allowed values enforced, matching
        /// the same-named strings on the InitPayment response.
        /// </summary>
        private string _signatureType;
        private string _storageType;
        /// <summary>
        /// HasPaymentMethods stands on its own: this class has no list of payment methods that it
        /// could be checked against.
        /// </summary>
        private System.Nullable<bool> _hasPaymentMethods;
        /// <summary>
        /// NonSerialized keeps serializers that honour that attribute from writing this field.
        /// ExtensionData has no MessageBodyMember attribute, so it is not sent as a body part.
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
        public AccountDataContract ReceiverAccount
        {
            get
            {
                return this._receiverAccount;
            }
            set
            {
                this._receiverAccount = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<UserDataContract> ReceiverOwnerUsers
        {
            get
            {
                return this._receiverOwnerUsers;
            }
            set
            {
                this._receiverOwnerUsers = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<CompanyDataContract> ReceiverOwnerCompanies
        {
            get
            {
                return this._receiverOwnerCompanies;
            }
            set
            {
                this._receiverOwnerCompanies = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowUsers
        {
            get
            {
                // ShowUsers == true yields false for null, so an unset flag reads as hidden when
                // compared that way. ShowUsers != false would instead read it as shown.
                return this._showUsers;
            }
            set
            {
                this._showUsers = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowCompanies
        {
            get
            {
                return this._showCompanies;
            }
            set
            {
                this._showCompanies = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AccountDataContract PayingAccount
        {
            get
            {
                return this._payingAccount;
            }
            set
            {
                this._payingAccount = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<DocumentDataContract> PPFiles
        {
            get
            {
                return this._pPFiles;
            }
            set
            {
                this._pPFiles = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<long> SelectedFiles
        {
            get
            {
                return this._selectedFiles;
            }
            set
            {
                this._selectedFiles = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCash
        {
            get
            {
                // IsCash, IsBT and IsMB follow the same three-state rule. Testing only == true
                // treats null and false alike.
                return this._isCash;
            }
            set
            {
                this._isCash = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CashInstructions
        {
            get
            {
                return this._cashInstructions;
            }
            set
            {
                this._cashInstructions = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsBT
        {
            get
            {
                return this._isBT;
            }
            set
            {
                this._isBT = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public BankTransferReceiverDataDataContract BTData
        {
            get
            {
                return this._bTData;
            }
            set
            {
                this._bTData = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsMB
        {
            get
            {
                return this._isMB;
            }
            set
            {
                this._isMB = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public MBUserDataDataContract MBData
        {
            get
            {
                return this._mBData;
            }
            set
            {
                this._mBData = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PaymentValue
        {
            get
            {
                return this._paymentValue;
            }
            set
            {
                this._paymentValue = value;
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
        public string CustomOwnerCodes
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
        public string CustomOwnerTypes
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
        public System.Nullable<bool> HasPaymentMethods
        {
            get
            {
                return this._hasPaymentMethods;
            }
            set
            {
                this._hasPaymentMethods = value;
            }
        }
        
        /// <inheritdoc />
        public ExtensionDataObject ExtensionData
        {
            // ExtensionData implements IExtensibleDataObject. DataContractSerializer keeps
            // elements it does not recognise here when it reads a data contract, and writes them
            // back when it serializes.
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
