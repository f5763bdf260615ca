/*
 * Returns a success flag and an error text as the two SOAP body elements of a reply. The public
 * response class inherits both from the base in the Generated namespace. Neither field depends on
 * the other.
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
	    /// VerifyWarrantyIsExpiringResponseMessage
	    /// </summary>
	    [System.ServiceModel.MessageContract()]
	    public class VerifyWarrantyIsExpiringResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	    {
		    /// <summary>
		    /// Defaults to false, so an unset reply reads as a failure.
		    /// </summary>
		    private bool _success;
		    /// <summary>
		    /// Independent of _success: nothing here clears it on success or requires it on
		    /// failure, so a reader checks Success first.
		    /// </summary>
		    private string _errorMessage;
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
		
			[MessageBodyMember()]
			public string ErrorMessage
			{
				get
				{
					return _errorMessage;
				}
				set
				{
					_errorMessage = value;
				}
			}
		
			/// <summary>
			/// Holds unrecognised serializer data only; not part of the body.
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
	/// VerifyWarrantyIsExpiringResponseMessage
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class VerifyWarrantyIsExpiringResponseMessage : Generated.VerifyWarrantyIsExpiringResponseMessageGenerated
	{
	}
}
