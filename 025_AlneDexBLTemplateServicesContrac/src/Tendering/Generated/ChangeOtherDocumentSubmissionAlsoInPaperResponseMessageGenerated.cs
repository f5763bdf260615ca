/*
 * Response body for changing whether an other document must also be submitted on paper; it has the
 * same shape as the rename and deliver-on-award responses, a Success flag plus the attestation to
 * refresh, each a message body part.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class ChangeOtherDocumentSubmissionAlsoInPaperResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		private bool _success;
		/// <summary>
		/// Null unless the service sets it; nothing here creates it.
		/// </summary>
		private global::AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract _requestAttestationToRefresh;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public bool Success
		{
			get { return _success; }
			set { _success = value; }
		}

		/// <summary>
		///  RequestAttestation of the request to update; 
		/// </summary>
		[MessageBodyMember]
		public global::AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract RequestAttestationToRefresh
		{
			get { return _requestAttestationToRefresh; }
			set { _requestAttestationToRefresh = value; }
		}

		/// <summary>
		/// Not a body part, as it carries no MessageBodyMember.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // ChangeOtherDocumentSubmissionAlsoInPaperResponseMessageGenerated
} // AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
