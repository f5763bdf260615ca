/*
 * Carries the reply to a show-interest request as five separate body parts: step metadata, a
 * dossier identifier, a success flag, a numeric error code and an error text. A response created
 * with the public parameterless constructor reports Success false and ErrorCode 0 until the
 * service sets them.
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
	public class ShowInterestOnProcedureResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// DorviFen and DossierUniqueIdentifier stay null unless the service fills them.
		/// </summary>
		private StepMetaDataDataContract _dorviFen ;
		private string _dossierUniqueIdentifier ;
		/// <summary>
		/// Success and ErrorCode are independent fields, and nothing in this class sets one from
		/// the other, so each must be filled on its own.
		/// </summary>
		private bool _success ;
		private int _errorCode ;
		private string _errorMessage ;
		[NonSerialized] private ExtensionDataObject _extensionDataField ;

		[MessageBodyMember]
		public StepMetaDataDataContract DorviFen
		{
			get { return _dorviFen; }
			set { _dorviFen = value; }
		}

		[MessageBodyMember]
		public string DossierUniqueIdentifier
		{
			get { return _dossierUniqueIdentifier; }
			set { _dossierUniqueIdentifier = value; }
		}

		[MessageBodyMember]
		public bool Success
		{
			get { return _success; }
			set { _success = value; }
		}

		[MessageBodyMember]
		public int ErrorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		[MessageBodyMember]
		public string ErrorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		public ShowInterestOnProcedureResponseMessageGenerated()
		{
		}

	}
}
