/*
 * Body of the additional-information change response: a boolean Success and a
 * RequestAttestationDataContract named RequestAttestationToRefresh, both body members on
 * ResponseMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Message;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class ChangeOtherDocumentAdditionalInformationResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// False by default until the handler sets it.
		/// </summary>
		private bool _success;
		/// <summary>
		/// A reference type from the marketplace contracts namespace, so it is null unless the
		/// handler fills it; callers should check it before use.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract _requestAttestationToRefresh;

		/// <summary>
		/// Kept out of field-based serialization, and ExtensionData is not a body member.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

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
		public AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract RequestAttestationToRefresh
		{
			get
			{
				return _requestAttestationToRefresh;
			}
			set
			{
				_requestAttestationToRefresh = value;
			}
		}

		public ExtensionDataObject ExtensionData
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
		
		public ChangeOtherDocumentAdditionalInformationResponseMessageGenerated() : base() 
		{
		}
	}
}
