/*
 * Carries the fields sent to update an account: party and accepted-receiver-method changes as
 * nested create, update and delete lists, the account's name, reference and bank details, its
 * scope, identity, activation state and version number. The hand-written AccountUpdateDataContract
 * derives from it and gives the contract the wire name AccountUpdate in the Core namespace. Every
 * member is a plain field-backed property, so the only checks made in this code are the
 * DataContractSerializer's IsRequired rules.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.PaymentGateway.Services.Contracts.Partydata;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.Common.Collections.Generic;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.PaymentGateway.Services.Contracts.Receiverdata;
    
    
    /// <summary>
    /// Data Contract class for Account.Account
    /// </summary>
    [DataContract(Namespace="http://www.paygate.example/paymentgateway/Core")]
    [Serializable()]
    public class AccountUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// The nested list of party changes; being required means the element must appear in the
        /// payload, though it may be sent as nil when the field is null.
        /// </summary>
        private PartyCUDListDataContract _party;
        
        private string _name;
        
        private string _accountRef;
        
        private string _bankName;
        
        private string _nIB;
        
        private string _iBAN;
        
        private string _sWIFT;
        
        private AccountScopesDataContract _accountScope;
        
        private PaymentMethodCUDListDataContract _acceptedReceiverMethods;
        
        private long _id;
        
        private BaseStateDataContract _activationState;
        
        private int _versionNumber;
        
        /// <summary>
        /// Excluded from the field-based serialization that [Serializable] drives; its content
        /// comes from the DataContractSerializer under IExtensibleDataObject, which keeps unknown
        /// elements so they are written back out.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// IsRequired makes the DataContractSerializer reject an incoming payload that lacks this
        /// element with a SerializationException, instead of leaving the field at its default.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public PartyCUDListDataContract Party
        {
            get
            {
                return this._party;
            }
            set
            {
                this._party = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public string AccountRef
        {
            get
            {
                return this._accountRef;
            }
            set
            {
                this._accountRef = value;
            }
        }
        
        /// <summary>
        /// BankName, NIB, IBAN and SWIFT are optional, so an update that omits all four bank
        /// strings still deserializes and leaves each of them null.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string BankName
        {
            get
            {
                return this._bankName;
            }
            set
            {
                this._bankName = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=true)]
        public AccountScopesDataContract AccountScope
        {
            get
            {
                return this._accountScope;
            }
            set
            {
                this._accountScope = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public PaymentMethodCUDListDataContract AcceptedReceiverMethods
        {
            get
            {
                return this._acceptedReceiverMethods;
            }
            set
            {
                this._acceptedReceiverMethods = value;
            }
        }
        
        /// <summary>
        /// A required value type: an incoming payload without Id fails to deserialize rather than
        /// yielding 0, while an instance built in code and never assigned is sent with Id 0.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public BaseStateDataContract ActivationState
        {
            get
            {
                return this._activationState;
            }
            set
            {
                this._activationState = value;
            }
        }
        
        /// <summary>
        /// Required like Id, so a missing VersionNumber is an error on read, and a locally built
        /// instance sends 0 unless it is set.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
