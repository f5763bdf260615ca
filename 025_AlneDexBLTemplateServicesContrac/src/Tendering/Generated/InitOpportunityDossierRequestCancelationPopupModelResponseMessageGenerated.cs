/*
 * Response message for the cancelation popup model. It returns a cancel-data query result and an
 * access flag as MessageBodyMember properties over ResponseMessageDataContract, with
 * IExtensibleDataObject support for content it does not declare.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[System.ServiceModel.MessageContract]
	public class InitOpportunityDossierRequestCancelationPopupModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Fields
		private GetContractNoticeCancelDataSupplierSideQueryResultSetDataContract _cancelationReason;
		/// <summary>
		/// This is a plain bool, not nullable, so a response that never sets it reads as false and
		/// cannot be told apart from a real denial.
		/// </summary>
		private bool _hasAccessToContractNotice;
		 
		#endregion
		#region Properties

		[System.ServiceModel.MessageBodyMember]
		public GetContractNoticeCancelDataSupplierSideQueryResultSetDataContract CancelationReason
		{
			get
			{
				return _cancelationReason;
			}
			set
			{
				_cancelationReason = value;
			}
		}

		[System.ServiceModel.MessageBodyMember]
		public bool HasAccessToContractNotice
		{
			get
			{
				return _hasAccessToContractNotice;
			}
			set
			{
				_hasAccessToContractNotice = value;
			}
		}

		#endregion
		#region Serialization Infrastructure
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		 
		public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
		#endregion
	}
}
