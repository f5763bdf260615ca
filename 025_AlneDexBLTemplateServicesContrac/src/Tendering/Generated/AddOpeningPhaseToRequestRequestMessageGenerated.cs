/*
 * Holds the body of a request that names a request by id and carries an opening phase
 * configuration to add. The id is a non-nullable long, so an unset value is sent as 0 rather than
 * being absent, unlike the nullable ids in the inbox envelope requests. Both values are body parts
 * named after their properties.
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
    public class AddOpeningPhaseToRequestRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Private fields
        
        /// <summary>
        /// Non-nullable: a message built without setting it still carries 0, and the setter accepts
        /// any long.
        /// </summary>
        private long _requestId;
        private OpeningPhaseConfigDataContract _phase;
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        #endregion
        
        /// <summary>
        /// Only derived types can use this; others pass a caller or request info.
        /// </summary>
        protected AddOpeningPhaseToRequestRequestMessageGenerated()
        { }
        
        public AddOpeningPhaseToRequestRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        { }
        
        public AddOpeningPhaseToRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
        
        [MessageBodyMember]
        public long RequestId
        {
            get
            {
                return _requestId;
            }
            set
            {
                _requestId = value;
            }
        }
        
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
