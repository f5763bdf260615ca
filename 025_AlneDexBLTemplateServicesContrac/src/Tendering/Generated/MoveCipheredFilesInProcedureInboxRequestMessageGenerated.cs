/*
 * Defines a WCF request whose single body part is a long opening phase id. The constructors
 * forward to RequestMessageDataContract, and the property is a plain wrapper around its field.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;

    [MessageContract()]
    public class MoveCipheredFilesInProcedureInboxRequestMessageGenerated : RequestMessageDataContract
                                                                                        , IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so outside code constructs it with a caller or request info.
        /// </summary>
        protected MoveCipheredFilesInProcedureInboxRequestMessageGenerated() : base() { }
    
        public MoveCipheredFilesInProcedureInboxRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    
        public MoveCipheredFilesInProcedureInboxRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        /// <summary>
        /// A long that defaults to 0, so a request built without setting it sends 0 rather than no
        /// value. The class does not reject 0 or negative ids.
        /// </summary>
        [MessageBodyMember()]
        public long OpeningPhaseId
        {
            get { return this._openingPhaseId; }
            set { this._openingPhaseId = value; }
        }
        
        #region Private members
        [NonSerialized()]
        ExtensionDataObject _extensionDataField;
        long _openingPhaseId;
        #endregion

        #region IExtensibleDataObject implementation
        /// <summary>
        /// Lacks MessageBodyMember, so it stays out of the body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion IExtensibleDataObject implementation
    }

}
