/*
 * Holds the body of the reply to adding a document to a procedure request: one attestation record,
 * null until set and the only body member. Its shape matches the contract-variant reply exactly
 * and differs only in class name.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;



namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class AddOtherDocumentToRequestResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Private fields
        
        /// <summary>
        /// This is the same type as in the contract-variant reply, so code handling the result can
        /// treat both replies alike through this property.
        /// </summary>
        private RequestAttestationDataContract _createdAttestationItem;
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        #endregion
        
        [MessageBodyMember]
        public RequestAttestationDataContract CreatedAttestationItem
        {
            get
            {
                return _createdAttestationItem;
            }
            set
            {
                _createdAttestationItem = value;
            }
        }
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        
        public AddOtherDocumentToRequestResponseMessageGenerated()
        {
        }
    }
}
