/*
 * Data contract holding the one filter of the payment note listing, a required long account ID.
 * The property is a plain get and set, so the only check is the serializer's required-member rule.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/paymentgateway/Core")]
    public class GetAllPaymentNotesByAccountQueryParametersDataContractGenerated: Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        
        private long _accountID;
        
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// IsRequired=true makes deserialization fail when the element is missing, but a long
        /// cannot be null. A sender that never sets the value therefore still sends 0 and passes
        /// that check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long AccountID
        {
            get
            {
                return this._accountID;
            }
            set
            {
                this._accountID = value;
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

        public GetAllPaymentNotesByAccountQueryParametersDataContractGenerated()
            : base()
        {
        }
        
    }
}
