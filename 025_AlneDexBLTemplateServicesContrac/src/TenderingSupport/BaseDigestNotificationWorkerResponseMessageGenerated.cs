/*
 * Returns two SOAP body elements in a reply: a success flag named Sucess and a next scheduled run
 * time. The public response class below inherits both from the base in the Generated namespace.
 * DailyDigestNotificationWorkerResponseMessageGenerated derives from that public class, so its
 * replies carry the same two elements.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
using Fenlalio.ReferenceData.Core.ServiceContracts.Messages;
using AlneDex.Services.Marketplace.Contracts.Administration;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Message;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Community.Contracts.EBid;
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
	    /// BaseDigestNotificationWorkerResponseMessage
	    /// </summary>
	    [System.ServiceModel.MessageContract()]
	    public class BaseDigestNotificationWorkerResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	    {
		    /// <summary>
		    /// Defaults to false, so a reply that never set it reads as failure.
		    /// </summary>
		    private bool _sucess;
		    /// <summary>
		    /// A DateTime is a value type, so an unset value is default(DateTime), not null; its
		    /// Kind is whatever the setter supplies, as nothing converts it to UTC or local time.
		    /// </summary>
		    private System.DateTime _nextScheduledRun;
		    [System.NonSerialized()]
		    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

			/// <summary>
			/// The element name on the wire follows the property name as spelled here; renaming it
			/// breaks existing receivers.
			/// </summary>
			[MessageBodyMember()]
			public bool Sucess
			{
				get
				{
					return _sucess;
				}
				set
				{
					_sucess = value;
				}
			}
		
			/// <summary>
			/// Set independently of Sucess; nothing here clears it on failure.
			/// </summary>
			[MessageBodyMember()]
			public System.DateTime NextScheduledRun
			{
				get
				{
					return _nextScheduledRun;
				}
				set
				{
					_nextScheduledRun = value;
				}
			}
		
			/// <summary>
			/// Hidden by the ExtensionData of derived responses, which keep their own field.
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
	/// BaseDigestNotificationWorkerResponseMessage
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class BaseDigestNotificationWorkerResponseMessage : Generated.BaseDigestNotificationWorkerResponseMessageGenerated
	{
	}
}
