/*
 * Holds the MB user data record for data-contract serialization, with the same five data members
 * as the MB create contract and no VersionNumber. The properties only store and return their
 * fields, so no format rule on Email, Entity or Reference is enforced here.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated
{
    /// <summary>
    /// Without a Name the contract name is the class name; the derived MBUserDataDataContract
    /// replaces it with MBUserData.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/paymentgateway/Userdata")]
    public class MBUserDataDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _email;
        
        private string _entity;
        
        private string _reference;
        
        /// <summary>
        /// Required on read even though a long always has a value, so a missing element makes
        /// deserialization throw instead of leaving 0.
        /// </summary>
        private long _id;
        
        private System.Nullable<long> _userPaymentDataMBId;
        
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Members serialize in alphabetical order within this class: Email, Entity, Id, Reference,
        /// UserPaymentDataMBId.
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
        /// Nullable and optional: if the element is absent from incoming XML, the value stays null,
        /// and a null value is written back out as a nil element.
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
        /// Holds whatever the serializer could not map and keeps it across a read and a later
        /// write; it is not a data member itself.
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
