/*
 * Data contract for one row of the payment note listing, pairing an account reference string with
 * a payment note reference string. Both members are required, so an incoming row that lacks either
 * element fails deserialization. The properties do no checking, so a null string set on the
 * sending side is still written, as a nil element, and meets the required rule.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/paymentgateway/Core")]
    public class GetAllPaymentNotesByAccountQueryResultSetDataContractGenerated: Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        
        private string _accountRef;

        private string _paymentNoteRef;
        
        /// <summary>
        /// NonSerialized matters because the class is Serializable: formatter serialization skips
        /// this field, and the data contract serializer uses ExtensionData instead.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PaymentNoteRef
        {
            get
            {
                return this._paymentNoteRef;
            }
            set
            {
                this._paymentNoteRef = value;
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

        public GetAllPaymentNotesByAccountQueryResultSetDataContractGenerated()
            : base()
        {
        }
    }
}
