/*
 * Builds a request whose SOAP body carries one PericiodityDataContract value. The base class in
 * the Generated namespace holds it and the constructors, and the public class below forwards each
 * constructor. DailyDigestNotificationWorkerRequestMessageGenerated derives from that public
 * class, so the Periciodity body member and these constructors also serve that message.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.Services.Contracts.Enumerations;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using AlneDex.Services.Community.Contracts.EBid;
using AlneDex.Services.Community.Contracts.Message;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.ReferenceData.Core.ServiceContracts.Messages;
using AlneDex.Services.Marketplace.Contracts.Administration;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Request;
using AlneDex.Services.Marketplace.Contracts.BlanketPurchaseOrder;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.FrameworkContract;
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport {
	#pragma warning disable 1591

    #pragma warning restore 1591
	
	
	namespace Generated
	{
    	/// <summary>
	    /// BaseDigestNotificationWorkerRequestMessage
	    /// </summary>
	    [System.ServiceModel.MessageContract()]
	    public class BaseDigestNotificationWorkerRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	    {
		    /// <summary>
		    /// Reference as assigned, null until set; nothing checks it against any schedule.
		    /// </summary>
		    private Fenlalio.CommonLibrary.Services.Contracts.Communications.PericiodityDataContract _periciodity;
		    [System.NonSerialized()]
		    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

            /// <summary>
            /// Protected, which lets derived messages chain to it while outside code uses the
            /// public overloads.
            /// </summary>
            protected BaseDigestNotificationWorkerRequestMessageGenerated() : base() { }
		    /// <summary>
		    /// Hands the caller unchanged to RequestMessageDataContract.
		    /// </summary>
		    public BaseDigestNotificationWorkerRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
    		public BaseDigestNotificationWorkerRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	    	
			/// <summary>
			/// The only body member declared here; derived messages inherit it as part of their
			/// body.
			/// </summary>
			[MessageBodyMember()]
			public Fenlalio.CommonLibrary.Services.Contracts.Communications.PericiodityDataContract Periciodity
			{
				get
				{
					return _periciodity;
				}
				set
				{
					_periciodity = value;
				}
			}
		
			/// <summary>
			/// Derived classes that declare their own ExtensionData hide this property, so it is
			/// reached only through a reference typed as this class.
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
	/// BaseDigestNotificationWorkerRequestMessage
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class BaseDigestNotificationWorkerRequestMessage : Generated.BaseDigestNotificationWorkerRequestMessageGenerated
	{
        /// <summary>
        /// Forwarders are needed so derived messages can chain to these overloads; constructors are
        /// not inherited.
        /// </summary>
        protected BaseDigestNotificationWorkerRequestMessage() : base() { }
        public BaseDigestNotificationWorkerRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
        public BaseDigestNotificationWorkerRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
