/*
 * Returns the result of a suspension. It gives the resulting base state as a nullable value, a
 * display label for that state, and an error given as a code with a default text. It also gives a
 * DorviFen step together with the flag that says whether to redirect to it. There is no success
 * flag in this message. Each member is a separate body part with no checks between them.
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
	/// Class <c>SuspendProcedureRequestResponseMessageGenerated</c> ...
	/// </summary>
	[MessageContract]
	public class SuspendProcedureRequestResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private StepMetaDataDataContract _dorviFen;
		private Boolean _needsRedirectToDorviFen;
		private Nullable<ProcedureRequestStateDataContract> _baseState;
		private String _stateLabel;
		private String _errorMessageCode;
		private String _errorMessageDefault;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMember]
		public StepMetaDataDataContract DorviFen
		{
			get { return _dorviFen; }
			set { _dorviFen = value; }
		}

		/// <summary>
		/// Read together with DorviFen; it defaults to false, meaning no redirect.
		/// </summary>
		[MessageBodyMember]
		public Boolean NeedsRedirectToDorviFen
		{
			get { return _needsRedirectToDorviFen; }
			set { _needsRedirectToDorviFen = value; }
		}

		/// <summary>
		/// The Nullable wrapper around the value type ProcedureRequestStateDataContract means null
		/// stands for no state being set, which is distinct from any actual state value.
		/// </summary>
		[MessageBodyMember]
		public Nullable<ProcedureRequestStateDataContract> BaseState
		{
			get { return _baseState; }
			set { _baseState = value; }
		}

		[MessageBodyMember]
		public String StateLabel
		{
			get { return _stateLabel; }
			set { _stateLabel = value; }
		}

		/// <summary>
		/// The error comes as a code plus a fallback text in ErrorMessageDefault, not as a single
		/// string. Either one may be null on its own.
		/// </summary>
		[MessageBodyMember]
		public String ErrorMessageCode
		{
			get { return _errorMessageCode; }
			set { _errorMessageCode = value; }
		}

		[MessageBodyMember]
		public String ErrorMessageDefault
		{
			get { return _errorMessageDefault; }
			set { _errorMessageDefault = value; }
		}

		/// <summary>
		/// ExtensionData has no body member attribute and adds nothing to the message body.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // End of Class SuspendProcedureRequestResponseMessageGenerated
} // End of namespace
