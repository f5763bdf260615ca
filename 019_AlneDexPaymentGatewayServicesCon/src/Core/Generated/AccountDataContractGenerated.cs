/*
 * Data contract for an account as a whole, with the same eleven data members, types and required
 * flags that AccountCreateDataContractGenerated declares. The two are separate classes, so a field
 * added to one does not appear in the other. On the wire, any EntityDataContract members come
 * first, then these in alphabetical order, since no member sets Order. Elements the receiver does
 * not know are kept in ExtensionData and written out again when the object is serialized.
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
    public class AccountDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Plain backing fields: reference types default to null, Id to 0, and the value-typed
        /// scope and state to their zero value.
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
        /// Kept out of [Serializable] binary serialization, so only DataContractSerializer carries
        /// unknown elements forward.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        #region Constructor

        public AccountDataContractGenerated()
        {
        }

        #endregion
        
        #region Properties
        
        /// <summary>
        /// An element named Party must appear when deserializing, or a SerializationException
        /// follows; a nil element still gives null.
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
        /// Required, yet both the empty string and a nil element satisfy IsRequired.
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
        
        /// <summary>
        /// Required in the same way as Name; the format of the reference is not checked here.
        /// </summary>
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
        /// The optional bank details start here: a missing BankName leaves null.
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
        /// Stored as given; no length or check-digit rule is enforced for NIB.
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
        
        /// <summary>
        /// IBAN is optional and unvalidated, so any string value passes through.
        /// </summary>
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
        
        /// <summary>
        /// SWIFT, like the other bank codes, may be absent and then stays null.
        /// </summary>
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
        /// Value-typed and required, so there is no null scope; an omitted element aborts
        /// deserialization.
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
        /// Required CUD list of receiver payment methods; a nil element still gives null.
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
        /// The Id element must be present; the value 0 goes out when nothing was assigned.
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
        /// Activation state is required and value-typed, unlike the nullable State filter in
        /// AccountSearchQueryParametersDataContractGenerated.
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
        /// Filled by the serializer through IExtensibleDataObject, not through a DataMember.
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
