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
	/// Class <c>SubmitProcedureReplyRequestMessageGenerated</c> ...
	/// </summary>
	[MessageContract]
	public class SubmitProcedureReplyRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Each field below is carried as its own element in the message body; the field names
		/// themselves do not appear on the wire, only the property names do.
		/// </summary>
		private String _replyUniqueIdentifier;
		private StepMetaDataDataContract _currentStep;
		/// <summary>
		/// NonSerialized keeps the extension data out of binary serialization; it exists only to
		/// hold unknown elements across a data contract round trip.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

        //For deserialization only
        protected SubmitProcedureReplyRequestMessageGenerated() : base() { }

		/// <summary>
		/// Method <c>SubmitProcedureReplyRequestMessageGenerated</c> ...
		/// </summary>
		public SubmitProcedureReplyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Method <c>SubmitProcedureReplyRequestMessageGenerated</c> ...
		/// </summary>
		public SubmitProcedureReplyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		/// <summary>
		/// A renamed property changes the body element name, so callers built against the old name
		/// will no longer bind this value.
		/// </summary>
		[MessageBodyMember]
		public String ReplyUniqueIdentifier
		{
			get { return _replyUniqueIdentifier; }
			set { _replyUniqueIdentifier = value; }
		}

		/// <summary>
		/// The step the caller is on when it submits; the response answers with DorviFen.
		/// </summary>
		[MessageBodyMember]
		public StepMetaDataDataContract CurrentStep
		{
			get { return _currentStep; }
			set { _currentStep = value; }
		}

		/// <summary>
		/// Required by IExtensibleDataObject; it is not a message body member, so it does not
		/// travel in the message body.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // End of Class SubmitProcedureReplyRequestMessageGenerated
} // End of namespace
