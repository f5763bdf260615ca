/*
 * Builds a request whose SOAP body carries one string, the request's unique identifier. The base
 * class in the Generated namespace holds it and the constructors, and the public class below
 * forwards each constructor. Construction takes either an IRequestCaller or a RequestMessageInfo.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport {
	#pragma warning disable 1591

    #pragma warning restore 1591
	
	
	namespace Generated
	{
    	/// <summary>
	    /// CheckIfImportLotsHasEndedRequestMessage
	    /// </summary>
	    [System.ServiceModel.MessageContract()]
	    public class CheckIfImportLotsHasEndedRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	    {
		    /// <summary>
		    /// Null until set; nothing checks that it is non-empty.
		    /// </summary>
		    private string _requestUniqueIdentifier;
		    [System.NonSerialized()]
		    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

            /// <summary>
            /// Protected, so outside code uses the overloads taking an IRequestCaller or a
            /// RequestMessageInfo.
            /// </summary>
            protected CheckIfImportLotsHasEndedRequestMessageGenerated() : base() { }
		    public CheckIfImportLotsHasEndedRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
    		public CheckIfImportLotsHasEndedRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	    	
			/// <summary>
			/// The only body member, so the identifier is the entire request payload.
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
		
			/// <summary>
			/// IExtensibleDataObject storage for unrecognised data; not a body element.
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
	/// CheckIfImportLotsHasEndedRequestMessage
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class CheckIfImportLotsHasEndedRequestMessage : Generated.CheckIfImportLotsHasEndedRequestMessageGenerated
	{
        /// <summary>
        /// Passes each argument through, because constructors are not inherited by the public
        /// class.
        /// </summary>
        protected CheckIfImportLotsHasEndedRequestMessage() : base() { }
        public CheckIfImportLotsHasEndedRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
        public CheckIfImportLotsHasEndedRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
