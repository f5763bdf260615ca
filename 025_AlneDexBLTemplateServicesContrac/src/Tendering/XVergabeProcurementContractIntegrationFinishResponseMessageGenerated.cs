/*
 * Returns a single success flag as the only SOAP body element of a reply. The public response
 * class below inherits it unchanged from the base in the Generated namespace. It has no
 * constructors of its own.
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
	    /// XVergabeProcurementContractIntegrationFinishResponseMessage
	    /// </summary>
	    [System.ServiceModel.MessageContract()]
	    public class XVergabeProcurementContractIntegrationFinishResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	    {
		    /// <summary>
		    /// Defaults to false, so a reply in which it was never set reads as failure.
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
			/// Holds unrecognised serializer data; not a body element.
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
	/// XVergabeProcurementContractIntegrationFinishResponseMessage
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class XVergabeProcurementContractIntegrationFinishResponseMessage : Generated.XVergabeProcurementContractIntegrationFinishResponseMessageGenerated
	{
	}
}
