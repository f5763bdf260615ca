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
	public class LoadInViewModeSalesContractDocumentsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetExecutionDocumentsBySalesContractUniqueIdentifierQueryResultSetDataContract> _contractExecutionDocuments;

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
		private bool _hasAuxFiles;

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
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetExecutionDocumentsBySalesContractUniqueIdentifierQueryResultSetDataContract> ContractExecutionDocuments
		{
			// The element type here is the sales-contract query result set. It is not
			// interchangeable with the list in the procurement response.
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
		/// Property for the 'HasAuxFiles'
		/// </summary>
		[MessageBodyMember]
		public bool HasAuxFiles
		{
			// This is a plain bool, so it reads as false when not set. It is carried only by this
			// sales response and not by the procurement one.
			get { return _hasAuxFiles; }
			set { _hasAuxFiles = value; }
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
			// This is a plain bool, so a response in which it was never set reads as false.
			get { return _success; }
			set { _success = value; }
		}

		/// <summary>
		/// Property for the 'InternalErrorMessage'
		/// </summary>
		[MessageBodyMember]
		public string InternalErrorMessage
		{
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
	} // Class: LoadInViewModeSalesContractDocumentsResponseMessageGenerated
} // Namespace: AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
