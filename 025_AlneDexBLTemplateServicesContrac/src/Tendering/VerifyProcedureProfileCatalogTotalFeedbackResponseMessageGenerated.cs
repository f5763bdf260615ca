/*
 * Returns a single boolean in the SOAP body of a reply, as a MessageBodyMember of a WCF
 * MessageContract. The public response class below inherits it from the base in the Generated
 * namespace and adds nothing. It has no constructors of its own, so the implicit public one is
 * used.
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
	    /// VerifyProcedureProfileCatalogTotalFeedbackResponseMessage
	    /// </summary>
	    [System.ServiceModel.MessageContract()]
	    public class VerifyProcedureProfileCatalogTotalFeedbackResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	    {
		    /// <summary>
		    /// False by default, so a reply in which the service never set the flag reads exactly
		    /// like an explicit false.
		    /// </summary>
		    private bool _hasTotalFeedback;
		    [System.NonSerialized()]
		    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

			[MessageBodyMember()]
			public bool HasTotalFeedback
			{
				get
				{
					return _hasTotalFeedback;
				}
				set
				{
					_hasTotalFeedback = value;
				}
			}
		
			/// <summary>
			/// Holds data the serializer could not map to a member; it is not a body element.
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
	/// VerifyProcedureProfileCatalogTotalFeedbackResponseMessage
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class VerifyProcedureProfileCatalogTotalFeedbackResponseMessage : Generated.VerifyProcedureProfileCatalogTotalFeedbackResponseMessageGenerated
	{
	}
}
