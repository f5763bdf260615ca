/*
 * Defines a WCF request carrying two strings, RequestPPI and RequestUniqueIdentifier, as body
 * parts. The constructors forward to RequestMessageDataContract, and the properties only store
 * their fields.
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
    public class IsProcedureRequestInCloningStateRequestMessageGenerated : RequestMessageDataContract
                                                                                      , IExtensibleDataObject
    {
        /// <summary>
        /// Protected to force construction through a caller or request info outside derived types.
        /// </summary>
        protected IsProcedureRequestInCloningStateRequestMessageGenerated() : base() { }
    
        public IsProcedureRequestInCloningStateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    
        public IsProcedureRequestInCloningStateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        /// <summary>
        /// Each identifier is independent and may be null; this class neither requires either one
        /// nor checks that they match.
        /// </summary>
        [MessageBodyMember()]
        public string RequestPPI
        {
            get { return this._requestPPI; }
            set { this._requestPPI = value; }
        }
        
        [MessageBodyMember()]
        public string RequestUniqueIdentifier
        {
            get { return this._requestUniqueIdentifier; }
            set { this._requestUniqueIdentifier = value; }
        }
        
        #region Private members
        /// <summary>
        /// NonSerialized keeps the extension data out of runtime field serialization.
        /// </summary>
        [NonSerialized()]
        ExtensionDataObject _extensionDataField;
        string _requestPPI;
        string _requestUniqueIdentifier;
        #endregion

        #region IExtensibleDataObject implementation
        /// <summary>
        /// The only public property without MessageBodyMember, so it does not appear in the body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion IExtensibleDataObject implementation
    }

}
