/*
 * Builds a request that declares no body members of its own, so its SOAP body is the Periciodity
 * element inherited from BaseDigestNotificationWorkerRequestMessage. The class adds only its own
 * ExtensionData and three constructors that chain to that base. The public class below forwards
 * the same three constructors again.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.Services.Contracts.Enumerations;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
using AlneDex.Services.Community.Contracts.EBid;
using AlneDex.Services.Community.Contracts.Message;
using Fenlalio.ReferenceData.Core.ServiceContracts.Messages;
using AlneDex.Services.Marketplace.Contracts.Administration;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Request;
using AlneDex.Services.Marketplace.Contracts.FrameworkContract;
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport {
	#pragma warning disable 1591

    #pragma warning restore 1591
	
	
	namespace Generated
	{
    	/// <summary>
	    /// DailyDigestNotificationWorkerRequestMessage
	    /// </summary>
	    [System.ServiceModel.MessageContract()]
	    public class DailyDigestNotificationWorkerRequestMessageGenerated : BaseDigestNotificationWorkerRequestMessage, IExtensibleDataObject
	    {
		    /// <summary>
		    /// A separate field from the base class's _extensionDataField; the two never share a
		    /// value.
		    /// </summary>
		    [System.NonSerialized()]
		    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

            /// <summary>
            /// Protected, chaining to the base's protected constructor; outside code must use a
            /// public overload.
            /// </summary>
            protected DailyDigestNotificationWorkerRequestMessageGenerated() : base() { }
		    /// <summary>
		    /// Reaches RequestMessageDataContract through
		    /// BaseDigestNotificationWorkerRequestMessage, each level passing the caller on
		    /// unchanged.
		    /// </summary>
		    public DailyDigestNotificationWorkerRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
    		public DailyDigestNotificationWorkerRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	    	
			/// <summary>
			/// Same name and type as the base property, so it hides it; because this class lists
			/// IExtensibleDataObject again, the interface maps to this property and the serializer
			/// uses this field, while code holding the object as the base type reads the other one.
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
	/// DailyDigestNotificationWorkerRequestMessage
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class DailyDigestNotificationWorkerRequestMessage : Generated.DailyDigestNotificationWorkerRequestMessageGenerated
	{
        /// <summary>
        /// Repeated because constructors are not inherited; each passes its argument up the chain
        /// unchanged.
        /// </summary>
        protected DailyDigestNotificationWorkerRequestMessage() : base() { }
        public DailyDigestNotificationWorkerRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
        public DailyDigestNotificationWorkerRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
