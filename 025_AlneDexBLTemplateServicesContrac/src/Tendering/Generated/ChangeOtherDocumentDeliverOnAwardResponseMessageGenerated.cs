/*
 * Response body for changing whether an other-document request is delivered on award: a Success
 * flag and the RequestAttestationDataContract to refresh, each a WCF message body part backed by a
 * plain field with no checks.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class ChangeOtherDocumentDeliverOnAwardResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		private bool _success;
		/// <summary>
		/// Null unless the service fills it, so callers must check before refreshing from it.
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
		/// Lacks MessageBodyMember, so it is not a body part.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // ChangeOtherDocumentDeliverOnAwardResponseMessageGenerated
} // AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
