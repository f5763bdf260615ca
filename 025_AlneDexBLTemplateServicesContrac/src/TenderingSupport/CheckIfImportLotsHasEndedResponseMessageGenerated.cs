/*
 * Returns two SOAP body flags in a reply, ImportTerminated and ImportSucess. The public response
 * class below inherits both from the base in the Generated namespace. The flags are set
 * independently.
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
	    /// CheckIfImportLotsHasEndedResponseMessage
	    /// </summary>
	    [System.ServiceModel.MessageContract()]
	    public class CheckIfImportLotsHasEndedResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	    {
		    /// <summary>
		    /// Both flags start false, and the class does not link them, so a reply may carry any
		    /// of the four combinations; the reader decides how to treat one such as
		    /// ImportTerminated false with ImportSucess true.
		    /// </summary>
		    private bool _importTerminated;
		    private bool _importSucess;
		    [System.NonSerialized()]
		    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

			[MessageBodyMember()]
			public bool ImportTerminated
			{
				get
				{
					return _importTerminated;
				}
				set
				{
					_importTerminated = value;
				}
			}
		
			[MessageBodyMember()]
			public bool ImportSucess
			{
				get
				{
					return _importSucess;
				}
				set
				{
					_importSucess = value;
				}
			}
		
			/// <summary>
			/// Serializer storage for unknown data; not sent in the body.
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
	/// CheckIfImportLotsHasEndedResponseMessage
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class CheckIfImportLotsHasEndedResponseMessage : Generated.CheckIfImportLotsHasEndedResponseMessageGenerated
	{
	}
}
