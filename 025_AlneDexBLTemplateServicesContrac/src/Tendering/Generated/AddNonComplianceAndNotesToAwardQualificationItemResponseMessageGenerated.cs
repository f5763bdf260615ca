/*
 * Holds the body of the reply to the add-non-compliance-and-notes request: the non-compliance
 * record and note as returned, plus an error message string. All three are body parts named after
 * their properties and stay null until set. Unlike the request, this type has only a public
 * parameterless constructor and derives from the response base type.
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
    public class AddNonComplianceAndNotesToAwardQualificationItemResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Private fields
        
        private AwardQualificationItemNonComplianceDataContract _addedNonCompliance;
        private AwardQualificationItemNoteDataContract _addedNote;
        /// <summary>
        /// Travels in the same body as the added items. Nothing shown here sets it, so it is null
        /// unless a caller assigns it.
        /// </summary>
        private string _errorMessage;
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        #endregion
        
        [MessageBodyMember]
        public AwardQualificationItemNonComplianceDataContract AddedNonCompliance
        {
            get
            {
                return _addedNonCompliance;
            }
            set
            {
                _addedNonCompliance = value;
            }
        }
        
        [MessageBodyMember]
        public AwardQualificationItemNoteDataContract AddedNote
        {
            get
            {
                return _addedNote;
            }
            set
            {
                _addedNote = value;
            }
        }
        
        [MessageBodyMember]
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                _errorMessage = value;
            }
        }
        
        /// <summary>
        /// Not a body member; it stores data the serializer did not recognise so that data can be
        /// written back out.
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
        
        public AddNonComplianceAndNotesToAwardQualificationItemResponseMessageGenerated()
        {
        }
    }
}
