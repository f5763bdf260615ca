/*
 * Holds the body of the reply to adding an opening phase: one phase configuration record of the
 * same type the request sends. It is the only body member and stays null until set. ExtensionData
 * is not sent as a body part.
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
    public class AddOpeningPhaseToRequestResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Private fields
        
        private OpeningPhaseConfigDataContract _phase;
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        #endregion
        
        [MessageBodyMember]
        public OpeningPhaseConfigDataContract Phase
        {
            get
            {
                return _phase;
            }
            set
            {
                _phase = value;
            }
        }
        
        /// <summary>
        /// Stores data the serializer did not recognise so it can be written back unchanged.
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
        
        public AddOpeningPhaseToRequestResponseMessageGenerated()
        {
        }
    }
}
