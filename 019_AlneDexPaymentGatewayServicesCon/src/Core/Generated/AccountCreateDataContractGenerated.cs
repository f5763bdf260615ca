/*
 * Data contract holding the full set of fields for creating an account: party list, name,
 * reference, bank details, scope, accepted receiver methods, id and activation state.
 * DataContractSerializer writes any EntityDataContract members first, then these members in
 * alphabetical order, because none sets Order. Unknown elements from a newer sender land in
 * ExtensionData and are written back on the next serialization. The properties only store and
 * return their fields, with no validation or defaulting.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Data.Debug;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/paymentgateway/Core")]
    public class AccountCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Backing fields hold exactly what was deserialized or assigned. Reference-typed ones
        /// start as null, and value-typed ones start at their defaults, so Id starts at 0.
        /// </summary>
        private AlneDex.PaymentGateway.Services.Contracts.Partydata.PartyCUDListDataContract _party;

        private string _name;

        private string _accountRef;

        private string _bankName;

        private string _nIB;

        private string _iBAN;

        private string _sWIFT;

        private AccountScopesDataContract _accountScope;

        private AlneDex.PaymentGateway.Services.Contracts.Receiverdata.PaymentMethodCUDListDataContract _acceptedReceiverMethods;

        private long _id;

        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _activationState;

        /// <summary>
        /// NonSerialized keeps the extension payload out of the binary serialization that
        /// [Serializable] allows, so only DataContractSerializer round-trips it.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        #region Constructor

        public AccountCreateDataContractGenerated()
        {
        }

        #endregion

        #region Properties
        
        /// <summary>
        /// IsRequired makes deserialization fail when the Party element is missing, but an element
        /// marked nil still yields null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public AlneDex.PaymentGateway.Services.Contracts.Partydata.PartyCUDListDataContract Party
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
        
        /// <summary>
        /// Name and AccountRef must be present, but empty strings pass, since nothing here checks
        /// their content.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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
        /// Optional: when BankName is absent, the property keeps null rather than failing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
        
        /// <summary>
        /// NIB, IBAN and SWIFT are also optional and are stored as plain strings; no format check
        /// happens in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
        
        /// <summary>
        /// AccountScopesDataContract is a value type, since the search filter wraps it in Nullable.
        /// A missing element therefore fails deserialization instead of producing a default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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
        
        /// <summary>
        /// Required list of accepted receiver payment methods, typed as a CUD list like Party.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public AlneDex.PaymentGateway.Services.Contracts.Receiverdata.PaymentMethodCUDListDataContract AcceptedReceiverMethods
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
        /// Required even on create: the Id element must be sent, and a contract built in code
        /// without setting it sends 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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
        
        /// <summary>
        /// Required value-typed state; an instance where it was never set serializes the type's
        /// default value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState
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
        /// Not a DataMember; the serializer fills and reads it through IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
        #endregion
    }
}
