/*
 * Holds the PayPal user data update record: the Id and optional UserPaymentDataPayPalId of the
 * create contract plus a required VersionNumber, all plain field-backed properties. ExtensionData
 * carries unknown elements through a read-then-write round trip.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated
{
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/paymentgateway/Userdata")]
    public class PayPalUserDataUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private long _id;
        
        private System.Nullable<long> _userPaymentDataPayPalId;
        
        /// <summary>
        /// An int that defaults to 0; it is written even when never set.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// NonSerialized keeps this field out of [Serializable] field formatting.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Wire order in this class is alphabetical: Id, UserPaymentDataPayPalId, VersionNumber.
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
        /// The only optional member; if omitted on read, it stays null.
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
        /// Required on read, so XML that lacks this element throws instead of yielding 0.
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
