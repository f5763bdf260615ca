/*
 * Holds the body of a request that carries a party record together with a unique identifier string
 * named CurrentUniqueIdentifier. Both are reference types that stay null until set, and the
 * setters store them unchecked. Each becomes a body part named after its property. The
 * constructors pass a caller or request info to the base, and the parameterless one is for derived
 * types only.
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
    public class AddPartyRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Private fields
        
        private PartyDataContract _party;
        /// <summary>
        /// A string, not a number; null or empty values pass through unchanged.
        /// </summary>
        private string _currentUniqueIdentifier;
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        #endregion
        
        protected AddPartyRequestMessageGenerated()
        { }
        
        public AddPartyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        { }
        
        public AddPartyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
        
        [MessageBodyMember]
        public PartyDataContract Party
        {
            get
            {
                return _party;
            }
            set
            {
                _party = value;
            }
        }
        
        [MessageBodyMember]
        public string CurrentUniqueIdentifier
        {
            get
            {
                return _currentUniqueIdentifier;
            }
            set
            {
                _currentUniqueIdentifier = value;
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
    }
}
