/*
 * Holds the credit-card user data update record for WCF data-contract serialization. Each property
 * only passes its value to and from a private field with no validation, so nulls, empty strings
 * and default values go through unchanged. Eight members are required when reading XML, and
 * UserPaymentDataCreditCardsId is the only optional one. ExtensionData keeps elements this type
 * does not recognise, so they are written back after a read-then-write round trip.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated
{
    /// <summary>
    /// With no Name set, the contract name defaults to the class name,
    /// CreditCardUserDataUpdateDataContractGenerated. When both attributes are present,
    /// DataContractSerializer follows DataContract, and [Serializable] matters only to field-based
    /// formatters.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/paymentgateway/Userdata")]
    public class CreditCardUserDataUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _name;
        
        private string _description;
        
        private string _cardHolder;
        
        private string _cardNumber;
        
        /// <summary>
        /// DateTime is a value type that defaults to DateTime.MinValue, and that value is still
        /// serialized, so a sender that never sets the expiry transmits MinValue instead of
        /// omitting the element.
        /// </summary>
        private System.DateTime _expiryDate;
        
        private string _securityCode;
        
        private long _id;
        
        private System.Nullable<long> _userPaymentDataCreditCardsId;
        
        private int _versionNumber;
        
        /// <summary>
        /// NonSerialized keeps extension data out of field-based [Serializable] serialization; the
        /// data-contract serializer reaches it only through the ExtensionData property.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// No Order is given, so within this class members are written alphabetically: CardHolder,
        /// CardNumber, Description, ExpiryDate, Id, Name, SecurityCode,
        /// UserPaymentDataCreditCardsId, VersionNumber. IsRequired=true makes reading fail with a
        /// SerializationException if this element is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CardHolder
        {
            get
            {
                return this._cardHolder;
            }
            set
            {
                this._cardHolder = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CardNumber
        {
            get
            {
                return this._cardNumber;
            }
            set
            {
                this._cardNumber = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ExpiryDate
        {
            get
            {
                return this._expiryDate;
            }
            set
            {
                this._expiryDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SecurityCode
        {
            get
            {
                return this._securityCode;
            }
            set
            {
                this._securityCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        /// IsRequired=false lets incoming XML omit this element, which leaves the value null. A
        /// null value is still written, as a nil element, because EmitDefaultValue keeps its
        /// default of true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> UserPaymentDataCreditCardsId
        {
            get
            {
                return this._userPaymentDataCreditCardsId;
            }
            set
            {
                this._userPaymentDataCreditCardsId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <summary>
        /// Not a data member: the serializer fills it on read with any elements it did not map and
        /// emits them again on the next write.
        /// </summary>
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
