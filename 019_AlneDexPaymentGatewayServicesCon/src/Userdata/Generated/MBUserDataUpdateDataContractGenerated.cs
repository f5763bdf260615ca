/*
 * Holds an MB user data update record: the five members of the MB create contract plus a required
 * VersionNumber, each stored in a private field by a setter that accepts any value. ExtensionData
 * preserves unknown elements, and NonSerialized keeps that field out of [Serializable] formatting.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated
{
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/paymentgateway/Userdata")]
    public class MBUserDataUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _email;
        
        private string _entity;
        
        private string _reference;
        
        private long _id;
        
        private System.Nullable<long> _userPaymentDataMBId;
        
        /// <summary>
        /// An int that defaults to 0, so a caller that never sets it sends 0.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// Excluded from field-based serialization; data-contract serialization handles it through
        /// ExtensionData.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Wire order within this class is alphabetical: Email, Entity, Id, Reference,
        /// UserPaymentDataMBId, VersionNumber.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Entity
        {
            get
            {
                return this._entity;
            }
            set
            {
                this._entity = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        /// The only optional member here; every other data member fails deserialization when its
        /// element is missing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> UserPaymentDataMBId
        {
            get
            {
                return this._userPaymentDataMBId;
            }
            set
            {
                this._userPaymentDataMBId = value;
            }
        }
        
        /// <summary>
        /// Required on read: XML without a VersionNumber element throws a SerializationException
        /// rather than defaulting to 0.
        /// </summary>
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
        /// Round-trips unrecognised elements; it is not serialized as a data member itself.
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
