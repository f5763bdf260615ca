/*
 * Holds the body of the reply to adding a party: one party record of the same type the request
 * sends, null until set. It is the only body member, and the public parameterless constructor lets
 * the reply be built without caller details.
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
    public class AddPartyResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Private fields
        
        private PartyDataContract _createdParty;
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        #endregion
        
        [MessageBodyMember]
        public PartyDataContract CreatedParty
        {
            get
            {
                return _createdParty;
            }
            set
            {
                _createdParty = value;
            }
        }
        
        /// <summary>
        /// Keeps unrecognised incoming data for round-tripping; it is not a body part.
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
        
        public AddPartyResponseMessageGenerated()
        {
        }
    }
}
