/*
 * Carries the result of a procedure reply submission back to the caller as a WCF message contract.
 * It holds a success flag, an error text, and a DorviFen step with a flag that says whether to
 * redirect to it. Every member is a plain get/set pair with no checks, so the service fills them
 * and the caller reads them. Members the service leaves unset stay at false or null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.ServiceModel; 
	using System.Runtime.Serialization;  
	using Fenlalio.CommonLibrary.SOA;  
	using Fenlalio.CommonLibrary.Common;  
	using Fenlalio.CommonLibrary.Services.Contracts.Audit;  
	using AlneDex.BLTemplate.Services.Contracts;   
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;   
	using AlneDex.Services.Marketplace.Contracts.Tendering;   
	using Fenlalio.ReferenceData.Services.Contracts;

	/// <summary>
	/// Class <c>SubmitProcedureReplyResponseMessageGenerated</c> ...
	/// </summary>
	[MessageContract]
	public class SubmitProcedureReplyResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private Boolean _success;
		private StepMetaDataDataContract _dorviFen;
		/// <summary>
		/// Read together with DorviFen; when this is false the caller has no instruction to move
		/// on, whatever DorviFen holds.
		/// </summary>
		private Boolean _needsRedirectToDorviFen;
		private String _errorMessage;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Success defaults to false, so a response built without setting it reports false.
		/// </summary>
		[MessageBodyMember]
		public Boolean Success
		{
			get { return _success; }
			set { _success = value; }
		}

		[MessageBodyMember]
		public StepMetaDataDataContract DorviFen
		{
			get { return _dorviFen; }
			set { _dorviFen = value; }
		}

		[MessageBodyMember]
		public Boolean NeedsRedirectToDorviFen
		{
			get { return _needsRedirectToDorviFen; }
			set { _needsRedirectToDorviFen = value; }
		}

		[MessageBodyMember]
		public String ErrorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}

		/// <summary>
		/// ExtensionData has no MessageBodyMember attribute, so it adds no part to the message
		/// body. It is there to implement IExtensibleDataObject.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // End of Class SubmitProcedureReplyResponseMessageGenerated
} // End of namespace
