/*
 * Returns four SOAP body elements in a reply: a success flag, an error text, a
 * StepMetaDataDataContract named DorviFen and a nullable redirect flag. The public response class
 * below inherits them all from the base in the Generated namespace and adds nothing. Each property
 * only reads and writes its field.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	#pragma warning disable 1591

    #pragma warning restore 1591
	
	
	namespace Generated
	{
    	/// <summary>
	    /// WarrantyExpireScheduleResponseMessage
	    /// </summary>
	    [System.ServiceModel.MessageContract()]
	    public class WarrantyExpireScheduleResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	    {
		    /// <summary>
		    /// Success defaults to false; ErrorMessage explains a failure, and DorviFen together
		    /// with the redirect flag describe where the flow continues.
		    /// </summary>
		    private bool _success;
		    /// <summary>
		    /// Null until set; its presence does not change the value of _success.
		    /// </summary>
		    private string _errorMessage;
		    /// <summary>
		    /// A StepMetaDataDataContract reference, null until the service assigns one.
		    /// </summary>
		    private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
		    /// <summary>
		    /// Nullable, so it has three states: null when never set, true, or false; unlike
		    /// _success, an unset value stays distinguishable as HasValue false.
		    /// </summary>
		    private System.Nullable<bool> _needsRedirectToDorviFen;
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
		
			[MessageBodyMember()]
			public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
			{
				get
				{
					return _dorviFen;
				}
				set
				{
					_dorviFen = value;
				}
			}
		
			/// <summary>
			/// Readers should check HasValue, because reading Value on a null flag throws
			/// InvalidOperationException.
			/// </summary>
			[MessageBodyMember()]
			public System.Nullable<bool> NeedsRedirectToDorviFen
			{
				get
				{
					return _needsRedirectToDorviFen;
				}
				set
				{
					_needsRedirectToDorviFen = value;
				}
			}
		
			/// <summary>
			/// IExtensibleDataObject storage for unrecognised data; not sent as a body element.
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
	/// WarrantyExpireScheduleResponseMessage
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class WarrantyExpireScheduleResponseMessage : Generated.WarrantyExpireScheduleResponseMessageGenerated
	{
	}
}
