/*
 * Declares a reply type that inherits its SOAP body, Sucess and NextScheduledRun, from
 * BaseDigestNotificationWorkerResponseMessage and adds only its own ExtensionData.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Fenlalio.ReferenceData.Core.ServiceContracts.Messages;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.FrameworkContract;
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport {
	#pragma warning disable 1591

    #pragma warning restore 1591
	
	
	namespace Generated
	{
    	/// <summary>
	    /// DailyDigestNotificationWorkerResponseMessage
	    /// </summary>
	    [System.ServiceModel.MessageContract()]
	    public class DailyDigestNotificationWorkerResponseMessageGenerated : BaseDigestNotificationWorkerResponseMessage, IExtensibleDataObject
	    {
		    [System.NonSerialized()]
		    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

			/// <summary>
			/// Hides the base ExtensionData; since this class re-lists IExtensibleDataObject, the
			/// serializer reaches this field, and a base-typed reference reaches the base field.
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
}
