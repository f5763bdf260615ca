/*
 * Holds the data for one request/response pair: the request names a request and an envelope by
 * long IDs and carries one ProcedureRequestEnvelopeContentDataContract, and the response returns a
 * list of the same type. Properties read and write their private fields directly, with no checks.
 * AddContentToRequestEnvelopeRequestMessage derives from the request class and forwards its
 * constructors here.
 */
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;

    #region Messages
    
	[MessageContract]
	public partial class AddContentToRequestEnvelopeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
	    /// <summary>
	    /// Both IDs read 0 when not set, and nothing here rejects 0 or negative values.
	    /// </summary>
	    private long _requestId;
	    private long _envelopeId;
	    /// <summary>
	    /// A single content item in the request, against a list of the same type in the response;
	    /// null until assigned.
	    /// </summary>
	    private ProcedureRequestEnvelopeContentDataContract _content;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        protected AddContentToRequestEnvelopeRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Passes caller details to RequestMessageDataContract; the derived Tendering request's
        /// IRequestCaller constructor calls this one.
        /// </summary>
        public AddContentToRequestEnvelopeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public AddContentToRequestEnvelopeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        [MessageBodyMember]
        public long RequestId
		{
        	get { return _requestId; }
        	set { _requestId = value; }
		}
        
        [MessageBodyMember]
        public long EnvelopeId
		{
        	get { return _envelopeId; }
        	set { _envelopeId = value; }
		}
        
        [MessageBodyMember]
        public ProcedureRequestEnvelopeContentDataContract Content
		{
        	get { return _content; }
        	set { _content = value; }
		}
        
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
    
    [MessageContract ]
    public partial class AddContentToRequestEnvelopeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
	    /// <summary>
	    /// Null unless the service assigns a list, so code reading the response should check it
	    /// first.
	    /// </summary>
	    private CustomListDataContract<ProcedureRequestEnvelopeContentDataContract> _content;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember] 
        public CustomListDataContract<ProcedureRequestEnvelopeContentDataContract> Content
		{
        	get {  return _content; }
        	set {  _content = value; }
		}
        
        /// <summary>
        /// Not a [MessageBodyMember], so it is not part of the response body.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
    #endregion
    
}
