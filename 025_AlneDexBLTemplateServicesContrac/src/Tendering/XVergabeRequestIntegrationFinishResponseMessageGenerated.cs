/*
 * Returns one success flag as the only SOAP body element of a reply. The public response class
 * below inherits it from the base in the Generated namespace and adds nothing. The implicit public
 * constructor is the only one.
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
	    /// XVergabeRequestIntegrationFinishResponseMessage
	    /// </summary>
	    [System.ServiceModel.MessageContract()]
	    public class XVergabeRequestIntegrationFinishResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	    {
		    /// <summary>
		    /// False unless set, so an unset reply reads as failure.
		    /// </summary>
		    private bool _success;
		    [System.NonSerialized()]
		    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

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
		
			/// <summary>
			/// Storage for unrecognised serializer data; not part of the body.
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
	/// XVergabeRequestIntegrationFinishResponseMessage
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class XVergabeRequestIntegrationFinishResponseMessage : Generated.XVergabeRequestIntegrationFinishResponseMessageGenerated
	{
	}
}
