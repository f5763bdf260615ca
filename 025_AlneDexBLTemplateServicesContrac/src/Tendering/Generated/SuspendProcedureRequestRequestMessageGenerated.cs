/*
 * Carries a request to suspend a procedure request. It holds the request's unique identifier, the
 * acting user, a company code, a free-text suspension reason and the step the caller is on. All
 * five travel as separate WCF message body parts. None is validated here, so any string or step
 * left unset arrives as null.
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
	/// Class <c>SuspendProcedureRequestRequestMessageGenerated</c> ...
	/// </summary>
	[MessageContract]
	public class SuspendProcedureRequestRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The step the caller is on when it suspends; the response may answer with a DorviFen.
		/// </summary>
		private StepMetaDataDataContract _currentStep;
		/// <summary>
		/// These identify the procedure request, the acting user and the company as plain strings.
		/// This class neither relates them to one another nor requires them.
		/// </summary>
		private String _uniqueIdentifier;
		private String _user;
		private String _companyCode;
		private String _suspensionReason;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

        //For deserialization only
        protected SuspendProcedureRequestRequestMessageGenerated() : base() { }

		/// <summary>
		/// Method <c>SuspendProcedureRequestRequestMessageGenerated</c> ...
		/// </summary>
		public SuspendProcedureRequestRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Method <c>SuspendProcedureRequestRequestMessageGenerated</c> ...
		/// </summary>
		public SuspendProcedureRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		/// <summary>
		/// CurrentStep is sent whole as a StepMetaDataDataContract rather than as a key.
		/// </summary>
		[MessageBodyMember]
		public StepMetaDataDataContract CurrentStep
		{
			get { return _currentStep; }
			set { _currentStep = value; }
		}

		[MessageBodyMember]
		public String UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			set { _uniqueIdentifier = value; }
		}

		[MessageBodyMember]
		public String User
		{
			get { return _user; }
			set { _user = value; }
		}

		[MessageBodyMember]
		public String CompanyCode
		{
			get { return _companyCode; }
			set { _companyCode = value; }
		}

		/// <summary>
		/// The reason is free text with no length or content rule here; an empty string and null
		/// are both accepted.
		/// </summary>
		[MessageBodyMember]
		public String SuspensionReason
		{
			get { return _suspensionReason; }
			set { _suspensionReason = value; }
		}

		/// <summary>
		/// ExtensionData is not a MessageBodyMember, so it never becomes a body part. It is there
		/// for IExtensibleDataObject alone.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // End of Class SuspendProcedureRequestRequestMessageGenerated
} // End of namespace
