/*
 * Builds a request that reports the outcome of an operation on a request record. Its six SOAP body
 * elements are the request's unique identifier, an external identifier, the operation name, a
 * success flag, a marketplace name and an error code. The base class in the Generated namespace
 * holds these and the constructors, and the public class below forwards each constructor.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	#pragma warning disable 1591

    #pragma warning restore 1591
	
	
	namespace Generated
	{
    	/// <summary>
	    /// XVergabeRequestIntegrationFinishRequestMessage
	    /// </summary>
	    [System.ServiceModel.MessageContract()]
	    public class XVergabeRequestIntegrationFinishRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	    {
		    /// <summary>
		    /// Null until set, like every string field here; no format or emptiness check is made.
		    /// </summary>
		    private string _requestUniqueIdentifier;
		    private string _externalIdentifier;
		    /// <summary>
		    /// Plain string, so any value is accepted as sent.
		    /// </summary>
		    private string _operation;
		    /// <summary>
		    /// False by default; an unset flag reads as failure.
		    /// </summary>
		    private bool _success;
		    private string _marketplaceName;
		    /// <summary>
		    /// Kept separately from _success; the class does not tie the two together.
		    /// </summary>
		    private string _errorCode;
		    [System.NonSerialized()]
		    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

            /// <summary>
            /// Protected; callers outside the hierarchy go through the two public overloads.
            /// </summary>
            protected XVergabeRequestIntegrationFinishRequestMessageGenerated() : base() { }
		    public XVergabeRequestIntegrationFinishRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
    		public XVergabeRequestIntegrationFinishRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	    	
			/// <summary>
			/// Each MessageBodyMember property is serialized as its own body element.
			/// </summary>
			[MessageBodyMember()]
			public string RequestUniqueIdentifier
			{
				get
				{
					return _requestUniqueIdentifier;
				}
				set
				{
					_requestUniqueIdentifier = value;
				}
			}
		
			[MessageBodyMember()]
			public string ExternalIdentifier
			{
				get
				{
					return _externalIdentifier;
				}
				set
				{
					_externalIdentifier = value;
				}
			}
		
			[MessageBodyMember()]
			public string Operation
			{
				get
				{
					return _operation;
				}
				set
				{
					_operation = value;
				}
			}
		
			[MessageBodyMember()]
			public bool Success
			{
				get
				{
					return _success;
				}
				set
				{
					_success = value;
				}
			}
		
			[MessageBodyMember()]
			public string MarketplaceName
			{
				get
				{
					return _marketplaceName;
				}
				set
				{
					_marketplaceName = value;
				}
			}
		
			[MessageBodyMember()]
			public string ErrorCode
			{
				get
				{
					return _errorCode;
				}
				set
				{
					_errorCode = value;
				}
			}
		
			/// <summary>
			/// Serves IExtensibleDataObject; not written as a body element.
			/// </summary>
			public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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

	/// <summary>
	/// XVergabeRequestIntegrationFinishRequestMessage
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class XVergabeRequestIntegrationFinishRequestMessage : Generated.XVergabeRequestIntegrationFinishRequestMessageGenerated
	{
        /// <summary>
        /// Constructors are not inherited, so each is repeated and passed through unchanged.
        /// </summary>
        protected XVergabeRequestIntegrationFinishRequestMessage() : base() { }
        public XVergabeRequestIntegrationFinishRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
        public XVergabeRequestIntegrationFinishRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
