/*
 * Carries the reply to a start-execution request as three body parts: an error text, the contract
 * as saved and a success flag.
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
	public class StartExecutionProcurementContractResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		private string _errorMessage ;
		private ProcurementContractDataContract _savedContract ;
		/// <summary>
		/// False on a freshly constructed response, so a reply in which the service never set
		/// Success reads as unsuccessful.
		/// </summary>
		private bool _success ;
		[NonSerialized] private ExtensionDataObject _extensionDataField ;

		[MessageBodyMember]
		public string ErrorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}

		[MessageBodyMember]
		public ProcurementContractDataContract SavedContract
		{
			get { return _savedContract; }
			set { _savedContract = value; }
		}

		[MessageBodyMember]
		public bool Success
		{
			get { return _success; }
			set { _success = value; }
		}

		/// <summary>
		/// Has no body-member attribute, so it is not written into the message body, and formatter
		/// serialization skips its field.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		public StartExecutionProcurementContractResponseMessageGenerated()
		{
		}

	}
}
