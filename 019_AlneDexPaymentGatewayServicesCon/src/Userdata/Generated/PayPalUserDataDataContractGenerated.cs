/*
 * Holds the PayPal user data record for data-contract serialization with two members, a required
 * Id and an optional UserPaymentDataPayPalId, each set and returned without checks.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated
{
    /// <summary>
    /// No Name is given, so the contract name is the class name until PayPalUserDataDataContract
    /// sets it to PayPalUserData.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/paymentgateway/Userdata")]
    public class PayPalUserDataDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private long _id;
        
        private System.Nullable<long> _userPaymentDataPayPalId;
        
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// A missing Id element fails deserialization, and an unset Id is sent as 0.
        /// </summary>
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
        /// Nullable, so null means no value; an element absent on read leaves it null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> UserPaymentDataPayPalId
        {
            get
            {
                return this._userPaymentDataPayPalId;
            }
            set
            {
                this._userPaymentDataPayPalId = value;
            }
        }
        
        /// <summary>
        /// Not a data member; it stores the elements the serializer could not map.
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
