using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{


	/// <summary>
	/// This class is used to create a response message for the service method AddEnvelopeToRequest.
	/// It was automatically generated. Manual changes are not required nor will they be preserved.
	/// </summary>
	[MessageContract()]
	public class AddEnvelopeToRequestResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The envelope as returned by the service, a separate object from the one sent.
		/// </summary>
		private ProcedureRequestEnvelopeDataContract _envelope;

		/// <summary>
		/// Kept out of binary serialization; ExtensionData keeps unknown members.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary> Body member envelope </summary>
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
