/*
 * Holds the MB user data create record for data-contract serialization: Email, Entity and
 * Reference strings, a required Id and an optional UserPaymentDataMBId, each a plain pass-through
 * to a private field with no checks. Its data members match MBUserDataDataContractGenerated one
 * for one, and MBUserDataUpdateDataContractGenerated adds VersionNumber.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated
{
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/paymentgateway/Userdata")]
    public class MBUserDataCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _email;
        
        private string _entity;
        
        private string _reference;
        
        /// <summary>
        /// A long defaults to 0 and is always written, so an unset Id is sent as 0 rather than left
        /// out.
        /// </summary>
        private long _id;
        
        private System.Nullable<long> _userPaymentDataMBId;
        
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// No Order is set, so the wire order within this class is alphabetical: Email, Entity, Id,
        /// Reference, UserPaymentDataMBId.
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
        /// Optional on read: a missing element leaves null, while each of the four required members
        /// makes deserialization fail when absent.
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
        /// Receives unmapped incoming elements so they survive a read-then-write round trip.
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
