/*
 * Defines the request that attaches a document to a payment note, carrying the document and the
 * numeric id of the note as two body parts; caller context goes to the RequestMessageDataContract
 * base through the two public constructors, and the protected one serves deserialization and the
 * hand-written AddPaymentProofToPaymentNoteRequestMessage.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.Common.Collections.Generic;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class AddPaymentProofToPaymentNoteRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned; the class does not check it.
        /// </summary>
        private DocumentDataContract _documentToAdd;
        
        /// <summary>
        /// A plain long with no nullable wrapper, so a request whose id was never set still goes
        /// out with PaymentNoteId 0, and nothing in this class rejects that value.
        /// </summary>
        private long _paymentNoteId;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected AddPaymentProofToPaymentNoteRequestMessageGenerated()
        {
        }
        
        public AddPaymentProofToPaymentNoteRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public AddPaymentProofToPaymentNoteRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMember()]
        public DocumentDataContract DocumentToAdd
        {
            get
            {
                return this._documentToAdd;
            }
            set
            {
                this._documentToAdd = value;
            }
        }
        
        [MessageBodyMember()]
        public long PaymentNoteId
        {
            get
            {
                return this._paymentNoteId;
            }
            set
            {
                this._paymentNoteId = value;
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
