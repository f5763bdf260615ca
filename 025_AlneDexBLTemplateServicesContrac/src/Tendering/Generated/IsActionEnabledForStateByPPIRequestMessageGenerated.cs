/*
 * Defines a WCF request asking whether an action is enabled, carrying a procedure document and an
 * action type name as body parts. The constructors forward to RequestMessageDataContract, and the
 * properties are plain wrappers around their fields.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    [MessageContract()]
    public class IsActionEnabledForStateByPPIRequestMessageGenerated : RequestMessageDataContract
                                                                                , IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so callers build the message with a caller or request info.
        /// </summary>
        protected IsActionEnabledForStateByPPIRequestMessageGenerated() : base() { }
    
        public IsActionEnabledForStateByPPIRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    
        public IsActionEnabledForStateByPPIRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        /// <summary>
        /// Declared as the IProcedureDocumentDataContract interface, so whichever concrete type is
        /// assigned must be known to the serializer for the message to be written.
        /// </summary>
        [MessageBodyMember()]
        public IProcedureDocumentDataContract Document
        {
            get { return this._document; }
            set { this._document = value; }
        }
        
        /// <summary>
        /// Passed as a plain string; nothing here checks that it names a real action type.
        /// </summary>
        [MessageBodyMember()]
        public string ActionTypeName
        {
            get { return this._actionTypeName; }
            set { this._actionTypeName = value; }
        }
        
        #region Private members
        [NonSerialized()]
        ExtensionDataObject _extensionDataField;
        IProcedureDocumentDataContract _document;
        string _actionTypeName;
        #endregion

        #region IExtensibleDataObject implementation
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion IExtensibleDataObject implementation
    }

}
