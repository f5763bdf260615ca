#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Using Directives

	using System;
	using System.Runtime.Serialization;
	using System.Diagnostics.CodeAnalysis;

	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;

	using Fenlalio.CommonLibrary.SOA;


	using System.ServiceModel;

		
	using System.CodeDom.Compiler;
	
	#endregion Using Directives

	
	/// <summary>
	/// The service contract defines what operations are supported and the CLR types that are used as parameters and return values. 
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class RemoveEnvelopeFromRequestRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
#region Properties

		/// <summary>
		/// Generated property
		/// </summary>
		private long _requestId;

		/// <summary>
		/// Generated property
		/// </summary>
		private long _envelopeId;

		#endregion Properties



		#region Constructors

		/// <summary>
		/// Protected parameterless constructor for serialization; public code must provide a caller
		/// or request info.
		/// </summary>
		protected RemoveEnvelopeFromRequestRequestMessageGenerated()
		{
		}
		/// <summary>
		/// Passes the caller identity on to the base request contract.
		/// </summary>
		public RemoveEnvelopeFromRequestRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public RemoveEnvelopeFromRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets or sets the property RequestId of RemoveEnvelopeFromRequestRequestMessage.
		/// 
		/// </summary>
		[MessageBodyMember]
		public long RequestId
		{
			// Zero when the sender omits it, since a long cannot be null; zero and unset look the
			// same.
			get { return _requestId; }
			set { _requestId = value; }
		} 

		/// <summary>
		/// Gets or sets the property EnvelopeId of RemoveEnvelopeFromRequestRequestMessage.
		/// 
		/// </summary>
		[MessageBodyMember]
		public long EnvelopeId
		{
			// Also defaults to zero; both ids must be set for the request to name a specific
			// envelope.
			get { return _envelopeId; }
			set { _envelopeId = value; }
		} 

		#endregion Properties

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets the field _extensionData of RemoveEnvelopeFromRequestRequestMessage.
		/// 
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			// Preserves undeclared members across a round trip.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion IExtensibleDataObject Members
	}
}
#pragma warning restore 1591
