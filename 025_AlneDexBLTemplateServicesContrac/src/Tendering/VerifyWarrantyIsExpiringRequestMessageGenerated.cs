/*
 * Builds a request whose SOAP body carries one free-form text value, AdditionalInfo. The base
 * class in the Generated namespace holds the field and constructors, and the public class below
 * forwards each constructor unchanged. Construction goes through either an IRequestCaller or a
 * RequestMessageInfo, both passed straight to RequestMessageDataContract.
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
	    /// VerifyWarrantyIsExpiringRequestMessage
	    /// </summary>
	    [System.ServiceModel.MessageContract()]
	    public class VerifyWarrantyIsExpiringRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	    {
		    /// <summary>
		    /// Unvalidated text: null, empty or any length passes through as given.
		    /// </summary>
		    private string _additionalInfo;
		    [System.NonSerialized()]
		    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

            /// <summary>
            /// Protected, leaving the two public overloads as the only way for outside code to
            /// create the message.
            /// </summary>
            protected VerifyWarrantyIsExpiringRequestMessageGenerated() : base() { }
		    public VerifyWarrantyIsExpiringRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
    		public VerifyWarrantyIsExpiringRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	    	
			/// <summary>
			/// Sent as a body element because of MessageBodyMember; renaming the property changes
			/// the element name on the wire.
			/// </summary>
			[MessageBodyMember()]
			public string AdditionalInfo
			{
				get
				{
					return _additionalInfo;
				}
				set
				{
					_additionalInfo = value;
				}
			}
		
			/// <summary>
			/// IExtensibleDataObject member for round-tripping unknown data; it is not written as a
			/// body element.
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
	/// VerifyWarrantyIsExpiringRequestMessage
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class VerifyWarrantyIsExpiringRequestMessage : Generated.VerifyWarrantyIsExpiringRequestMessageGenerated
	{
        /// <summary>
        /// Re-declared here because constructors are not inherited; each passes its argument on
        /// unchanged.
        /// </summary>
        protected VerifyWarrantyIsExpiringRequestMessage() : base() { }
        public VerifyWarrantyIsExpiringRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
        public VerifyWarrantyIsExpiringRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
