/*
 * Holds the PayPal user data create record for data-contract serialization, carrying only a
 * required Id and an optional UserPaymentDataPayPalId, plus ExtensionData for unrecognised
 * elements. Its members match PayPalUserDataDataContractGenerated, and the update contract adds
 * VersionNumber.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated
{
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/paymentgateway/Userdata")]
    public class PayPalUserDataCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private long _id;
        
        private System.Nullable<long> _userPaymentDataPayPalId;
        
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Required on read; the wire order in this class is Id then UserPaymentDataPayPalId,
        /// alphabetically.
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
        /// May be omitted in incoming XML, which leaves it null.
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
        /// Keeps unmapped elements across a read and a later write.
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
