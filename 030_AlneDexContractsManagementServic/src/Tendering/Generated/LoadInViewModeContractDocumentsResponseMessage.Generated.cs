namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;

	/// <summary>
	/// The main objective of this class is to represent the data contract response message class
	/// </summary>
	[MessageContract]
	public class LoadInViewModeContractDocumentsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetExecutionDocumentsByProcurementContractUniqueIdentifierQueryResultSetDataContract> _contractExecutionDocuments;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _contractFinalDocuments;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeDataContract _contractReplyEnvelope;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private string _errorMessage;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private string _errorMessageCode;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private bool _success;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private string _internalErrorMessage;

		/// <summary>
		/// NonSerialized keeps this field out of binary serialization, and it is never sent as a
		/// body part.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Property for the 'ContractExecutionDocuments'
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetExecutionDocumentsByProcurementContractUniqueIdentifierQueryResultSetDataContract> ContractExecutionDocuments
		{
			// This list corresponds to the LoadContractExecutionDocuments flag of the request.
			// Callers should still allow for it being null.
			get { return _contractExecutionDocuments; }
			set { _contractExecutionDocuments = value; }
		}

		/// <summary>
		/// Property for the 'ContractFinalDocuments'
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ContractFinalDocuments
		{
			get { return _contractFinalDocuments; }
			set { _contractFinalDocuments = value; }
		}

		/// <summary>
		/// Property for the 'ContractReplyEnvelope'
		/// </summary>
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeDataContract ContractReplyEnvelope
		{
			get { return _contractReplyEnvelope; }
			set { _contractReplyEnvelope = value; }
		}

		/// <summary>
		/// Property for the 'ErrorMessage'
		/// </summary>
		[MessageBodyMember]
		public string ErrorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}

		/// <summary>
		/// Property for the 'ErrorMessageCode'
		/// </summary>
		[MessageBodyMember]
		public string ErrorMessageCode
		{
			get { return _errorMessageCode; }
			set { _errorMessageCode = value; }
		}

		/// <summary>
		/// Property for the 'Success'
		/// </summary>
		[MessageBodyMember]
		public bool Success
		{
			// This is a plain bool, so a response in which it was never set reads as false. The
			// error fields below may accompany it.
			get { return _success; }
			set { _success = value; }
		}

		/// <summary>
		/// Property for the 'InternalErrorMessage'
		/// </summary>
		[MessageBodyMember]
		public string InternalErrorMessage
		{
			// This is sent as a body member like the other fields, so whatever is placed here
			// reaches the client.
			get { return _internalErrorMessage; }
			set { _internalErrorMessage = value; }
		}

		/// <summary>
		/// This implements IExtensibleDataObject so unrecognised data can survive a round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // Class: LoadInViewModeContractDocumentsResponseMessageGenerated
} // Namespace: AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
