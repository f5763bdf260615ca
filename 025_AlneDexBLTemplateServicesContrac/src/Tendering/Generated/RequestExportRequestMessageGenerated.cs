/*
 * Request message for exporting a procedure request, carrying a single
 * ProcedureRequestDataContract body element. Its constructors only forward caller or request info
 * to RequestMessageDataContract. RequestExportRequestMessage derives from it through the same
 * three constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public partial class RequestExportRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        private ProcedureRequestDataContract _request;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so callers outside the hierarchy must pass caller or request info to build a
        /// message.
        /// </summary>
        protected RequestExportRequestMessageGenerated()
        {
        }
        
        public RequestExportRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public RequestExportRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Null until assigned; the message itself does not check it.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public ProcedureRequestDataContract Request
        {
            get
            {
                return this._request;
            }
            set
            {
                this._request = value;
            }
        }
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
