/*
 * Builds a request that reports the outcome of an operation on a procurement contract. The SOAP
 * body holds six elements: the contract's unique identifier, an external identifier, the operation
 * name, a success flag, a marketplace name and an error code. The base class in the Generated
 * namespace holds them and the constructors, and the public class below forwards each constructor
 * unchanged.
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
	    /// XVergabeProcurementContractIntegrationFinishRequestMessage
	    /// </summary>
	    [System.ServiceModel.MessageContract()]
	    public class XVergabeProcurementContractIntegrationFinishRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	    {
		    /// <summary>
		    /// All string fields stay null until set; none is validated for format or emptiness.
		    /// </summary>
		    private string _procurementContractUniqueIdentifier;
		    private string _externalIdentifier;
		    /// <summary>
		    /// Free text, not an enumeration, so any string passes, including one no receiver
		    /// expects.
		    /// </summary>
		    private string _operation;
		    /// <summary>
		    /// Defaults to false, so a message built without setting it reports failure.
		    /// </summary>
		    private bool _success;
		    private string _marketplaceName;
		    /// <summary>
		    /// Independent of _success; nothing requires it to be set when _success is false or
		    /// clears it when true.
		    /// </summary>
		    private string _errorCode;
		    [System.NonSerialized()]
		    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

            /// <summary>
            /// Protected, so outside code must use an overload taking an IRequestCaller or a
            /// RequestMessageInfo.
            /// </summary>
            protected XVergabeProcurementContractIntegrationFinishRequestMessageGenerated() : base() { }
		    /// <summary>
		    /// Both public overloads pass their argument straight to RequestMessageDataContract.
		    /// </summary>
		    public XVergabeProcurementContractIntegrationFinishRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
    		public XVergabeProcurementContractIntegrationFinishRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	    	
			/// <summary>
			/// MessageBodyMember makes each of these six properties a separate SOAP body element
			/// named after the property.
			/// </summary>
			[MessageBodyMember()]
			public string ProcurementContractUniqueIdentifier
			{
				get
				{
					return _procurementContractUniqueIdentifier;
				}
				set
				{
					_procurementContractUniqueIdentifier = value;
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
			/// IExtensibleDataObject member for round-tripping unknown data; not written to the
			/// body.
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
	/// XVergabeProcurementContractIntegrationFinishRequestMessage
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class XVergabeProcurementContractIntegrationFinishRequestMessage : Generated.XVergabeProcurementContractIntegrationFinishRequestMessageGenerated
	{
        /// <summary>
        /// Re-declared because constructors are not inherited; without them only an implicit
        /// parameterless constructor would exist.
        /// </summary>
        protected XVergabeProcurementContractIntegrationFinishRequestMessage() : base() { }
        public XVergabeProcurementContractIntegrationFinishRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
        public XVergabeProcurementContractIntegrationFinishRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
