/*
 * Carries the reply to the package-sending request as a single ErrorMessage body part, which stays
 * null unless the service sets it.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class SendPackagesToProcedureInboxResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		private string _errorMessage ;
		[NonSerialized] private ExtensionDataObject _extensionDataField ;

		[MessageBodyMember]
		public string ErrorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}

		/// <summary>
		/// ExtensionData has no body-member attribute, so it is not written into the message body,
		/// and formatter-based serialization skips the [NonSerialized] field behind it.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		public SendPackagesToProcedureInboxResponseMessageGenerated()
		{
		}

	}
}
