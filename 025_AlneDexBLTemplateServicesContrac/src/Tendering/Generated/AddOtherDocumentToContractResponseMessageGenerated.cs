/*
 * Holds the body of the reply to adding a document to a contract: one attestation record, which is
 * the only body member and is null until set. The procedure-request variant of the reply has the
 * same member and type, so both document operations return the same kind of record.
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
    public class AddOtherDocumentToContractResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Private fields
        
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
        
        /// <summary>
        /// Not sent as a body part; it keeps unrecognised incoming data so that data can be written
        /// back.
        /// </summary>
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
        
        public AddOtherDocumentToContractResponseMessageGenerated()
        {
        }
    }
}
