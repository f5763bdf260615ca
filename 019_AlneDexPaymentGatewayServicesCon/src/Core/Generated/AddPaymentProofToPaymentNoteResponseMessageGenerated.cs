/*
 * Defines the reply to adding payment proof as two SOAP body parts, the payment note and the
 * document that was added, alongside what ResponseMessageDataContract supplies; the implicit
 * public parameterless constructor serves both the side building the reply and the deserializer.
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
    public class AddPaymentProofToPaymentNoteResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// The two body parts are independent references: either may be null, and nothing here ties
        /// DocumentAdded to PaymentNote.
        /// </summary>
        private PaymentNoteDataContract _paymentNote;
        
        private DocumentDataContract _documentAdded;
        
        /// <summary>
        /// Holds unrecognised data under IExtensibleDataObject and is left out of field-based
        /// runtime serialization.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public PaymentNoteDataContract PaymentNote
        {
            get
            {
                return this._paymentNote;
            }
            set
            {
                this._paymentNote = value;
            }
        }
        
        [MessageBodyMember()]
        public DocumentDataContract DocumentAdded
        {
            get
            {
                return this._documentAdded;
            }
            set
            {
                this._documentAdded = value;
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
