namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// The main objective of this class is to represent the data contract request message class
	/// </summary>
	[MessageContract]
	public class LoadInViewModeSalesContractDocumentsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private string _salesContractUniqueIdentifier;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private long _salesContractId;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private bool _loadContractExecutionDocuments;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private bool _loadContractFinalDocuments;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private bool _loadContractReplyEnvelope;

		/// <summary>
		/// NonSerialized keeps this field out of binary serialization, and it is never sent as a
		/// body part.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Simple constructor
		/// </summary>
		protected LoadInViewModeSalesContractDocumentsRequestMessageGenerated() { }

		/// <summary>
		/// Creates an instance of the class with the specified request caller 
		/// </summary>
		/// <param name="reqCaller">the request caller to use</param>
		public LoadInViewModeSalesContractDocumentsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		/// <summary>
		/// Creates an instance of the class with the specified request message info 
		/// </summary>
		/// <param name="reqInfo">the request info to use</param>
		public LoadInViewModeSalesContractDocumentsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { } 

		/// <summary>
		/// Property for the 'SalesContractUniqueIdentifier'
		/// </summary>
		[MessageBodyMember]
		public string SalesContractUniqueIdentifier
		{
			// The contract is carried both by this string identifier and by the numeric id below.
			// Both are sent, and nothing in this class checks that they agree.
			get { return _salesContractUniqueIdentifier; }
			set { _salesContractUniqueIdentifier = value; }
		}

		/// <summary>
		/// Property for the 'SalesContractId'
		/// </summary>
		[MessageBodyMember]
		public long SalesContractId
		{
			// This is a plain long, so an unset id is sent as 0 rather than being omitted.
			get { return _salesContractId; }
			set { _salesContractId = value; }
		}

		/// <summary>
		/// Property for the 'LoadContractExecutionDocuments'
		/// </summary>
		[MessageBodyMember]
		public bool LoadContractExecutionDocuments
		{
			// Each Load flag defaults to false. A request that sets none of them sends no document
			// selection.
			get { return _loadContractExecutionDocuments; }
			set { _loadContractExecutionDocuments = value; }
		}

		/// <summary>
		/// Property for the 'LoadContractFinalDocuments'
		/// </summary>
		[MessageBodyMember]
		public bool LoadContractFinalDocuments
		{
			get { return _loadContractFinalDocuments; }
			set { _loadContractFinalDocuments = value; }
		}

		/// <summary>
		/// Property for the 'LoadContractReplyEnvelope'
		/// </summary>
		[MessageBodyMember]
		public bool LoadContractReplyEnvelope
		{
			get { return _loadContractReplyEnvelope; }
			set { _loadContractReplyEnvelope = value; }
		}

		/// <summary>
		/// This implements IExtensibleDataObject so unrecognised data can survive a round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // Class: LoadInViewModeSalesContractDocumentsRequestMessageGenerated
} // Namespace: AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
