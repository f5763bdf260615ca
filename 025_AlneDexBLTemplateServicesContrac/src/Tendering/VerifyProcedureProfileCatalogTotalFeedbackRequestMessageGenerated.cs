/*
 * Builds a request whose SOAP body holds a catalog's unique name and version number, placed there
 * by WCF's MessageContract and MessageBodyMember attributes. The base class in the Generated
 * namespace keeps the fields and the three constructors. The public class below re-declares each
 * constructor and passes its argument straight to the base, because C# does not inherit
 * constructors.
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
	    /// VerifyProcedureProfileCatalogTotalFeedbackRequestMessage
	    /// </summary>
	    [System.ServiceModel.MessageContract()]
	    public class VerifyProcedureProfileCatalogTotalFeedbackRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	    {
		    /// <summary>
		    /// Null until assigned; nothing here rejects a null or empty name.
		    /// </summary>
		    private string _catalogUniqueName;
		    /// <summary>
		    /// An int defaults to 0, so a request built without setting CatalogVersion arrives with
		    /// 0 and cannot be told apart from an explicit version 0.
		    /// </summary>
		    private int _catalogVersion;
		    [System.NonSerialized()]
		    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

            /// <summary>
            /// Protected, so outside code must pick one of the two public overloads, while
            /// subclasses can still chain to it.
            /// </summary>
            protected VerifyProcedureProfileCatalogTotalFeedbackRequestMessageGenerated() : base() { }
		    /// <summary>
		    /// Hands the caller to RequestMessageDataContract unchanged; this class keeps no
		    /// reference of its own.
		    /// </summary>
		    public VerifyProcedureProfileCatalogTotalFeedbackRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
    		public VerifyProcedureProfileCatalogTotalFeedbackRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	    	
			[MessageBodyMember()]
			public string CatalogUniqueName
			{
				get
				{
					return _catalogUniqueName;
				}
				set
				{
					_catalogUniqueName = value;
				}
			}
		
			[MessageBodyMember()]
			public int CatalogVersion
			{
				get
				{
					return _catalogVersion;
				}
				set
				{					
					_catalogVersion = value;
				}
			}
		
			/// <summary>
			/// Not marked MessageBodyMember, so it never becomes a body element; it serves the
			/// IExtensibleDataObject contract only.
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
	/// VerifyProcedureProfileCatalogTotalFeedbackRequestMessage
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class VerifyProcedureProfileCatalogTotalFeedbackRequestMessage : Generated.VerifyProcedureProfileCatalogTotalFeedbackRequestMessageGenerated
	{
        /// <summary>
        /// Without these forwarders the public class would get only an implicit parameterless
        /// constructor and lose both overloads.
        /// </summary>
        protected VerifyProcedureProfileCatalogTotalFeedbackRequestMessage() : base() { }
        public VerifyProcedureProfileCatalogTotalFeedbackRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
        public VerifyProcedureProfileCatalogTotalFeedbackRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
