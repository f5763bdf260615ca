/*
 * Holds the body of the reply to adding a note to an inbox envelope: the note as a record and an
 * envelope action record, each a separate body part. Both default to null. The shape matches the
 * non-compliance reply, with the note type in place of the non-compliance type.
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
    public class AddNoteToProcedureInboxEnvelopeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Private fields
        
        private InboxEnvelopeNoteDataContract _addedNote;
        private InboxEnvelopeActionDataContract _addedAction;
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        #endregion
        
        [MessageBodyMember]
        public InboxEnvelopeNoteDataContract AddedNote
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
        public InboxEnvelopeActionDataContract AddedAction
        {
            get
            {
                return _addedAction;
            }
            set
            {
                _addedAction = value;
            }
        }
        
        /// <summary>
        /// Not sent as a body part; it keeps members the serializer did not recognise so they
        /// survive a round trip.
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
        
        public AddNoteToProcedureInboxEnvelopeResponseMessageGenerated()
        {
        }
    }
}
