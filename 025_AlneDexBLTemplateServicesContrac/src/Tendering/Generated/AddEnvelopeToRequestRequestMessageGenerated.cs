using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{


	/// <summary>
	/// This class is used to create a request message for the service method AddEnvelopeToRequest.
	/// It was automatically generated. Manual changes are not required nor will they be preserved.
	/// </summary>
	[MessageContract()]
	public class AddEnvelopeToRequestRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Value type, so it reads as zero when the sender omits it.
		/// </summary>
		private long _requestId;
		/// <summary>
		/// The envelope to create; null until set.
		/// </summary>
		private ProcedureRequestEnvelopeDataContract _envelope;

		/// <summary>
		/// Kept out of binary serialization; unknown members round-trip through ExtensionData.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;


		/// <summary>
		/// Generated in order to support serialization. Please use the constructor which has the IRequestCaller parameter.
		/// </summary>
		protected AddEnvelopeToRequestRequestMessageGenerated() : base()
		{
		}
		
		/// <summary>
		/// The recommended constructor to initialize a new instance of this class.
		/// </summary>
		/// <param name="reqCaller">The requesting entity.</param>
		public AddEnvelopeToRequestRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Please use the basic constructor!
		/// </summary>
		public AddEnvelopeToRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
				   
		/// <summary> Body member requestId </summary>
		[MessageBodyMember()]
		public long RequestId
		{
			get { return _requestId; }
			set { _requestId = value; }
		}

		/// <summary> The envelope to create. </summary>
		[MessageBodyMember()]
		public ProcedureRequestEnvelopeDataContract Envelope
		{
			get { return _envelope; }
			set { _envelope = value; }
		}

		/// <summary>
		/// Used to access extra data.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		
	}

}
