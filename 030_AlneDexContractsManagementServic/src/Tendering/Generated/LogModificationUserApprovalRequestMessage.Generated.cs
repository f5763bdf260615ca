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
	public class LogModificationUserApprovalRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private long _contractModificationId;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private bool _isAckowledgeBySupplier;

		/// <summary>
		/// NonSerialized keeps this field out of binary serialization, and it is never sent as a
		/// body part.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Simple constructor
		/// </summary>
		protected LogModificationUserApprovalRequestMessageGenerated() { }

		/// <summary>
		/// Creates an instance of the class with the specified request caller 
		/// </summary>
		/// <param name="reqCaller">the request caller to use</param>
		public LogModificationUserApprovalRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		/// <summary>
		/// Creates an instance of the class with the specified request message info 
		/// </summary>
		/// <param name="reqInfo">the request info to use</param>
		public LogModificationUserApprovalRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { } 

		/// <summary>
		/// Property for the 'ContractModificationId'
		/// </summary>
		[MessageBodyMember]
		public long ContractModificationId
		{
			// This is a plain long, so a request built without setting it sends a modification id
			// of 0.
			get { return _contractModificationId; }
			set { _contractModificationId = value; }
		}

		/// <summary>
		/// Property for the 'IsAckowledgeBySupplier'
		/// </summary>
		[MessageBodyMember]
		public bool IsAckowledgeBySupplier
		{
			// The wire name keeps this exact spelling. Correcting it would change the body member
			// name that clients exchange.
			get { return _isAckowledgeBySupplier; }
			set { _isAckowledgeBySupplier = value; }
		}

		/// <summary>
		/// This implements IExtensibleDataObject so unrecognised data can survive a round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // Class: LogModificationUserApprovalRequestMessageGenerated
} // Namespace: AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
