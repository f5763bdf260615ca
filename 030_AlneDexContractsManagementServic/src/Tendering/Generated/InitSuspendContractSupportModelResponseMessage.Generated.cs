namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.Tendering;

	/// <summary>
	/// The main objective of this class is to represent the data contract response message class
	/// </summary>
	[MessageContract]
	public class InitSuspendContractSupportModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private string _reasonDescription;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private SalesContractStateDataContract? _reasonState;

		/// <summary>
		/// NonSerialized keeps this field out of binary serialization, and it is never sent as a
		/// body part.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Property for the 'ReasonDescription'
		/// </summary>
		[MessageBodyMember]
		public string ReasonDescription
		{
			get { return _reasonDescription; }
			set { _reasonDescription = value; }
		}

		/// <summary>
		/// Property for the 'ReasonState'
		/// </summary>
		[MessageBodyMember]
		public SalesContractStateDataContract? ReasonState
		{
			// The state is nullable, so a response with no state arrives as null rather than as
			// the enum's default member.
			get { return _reasonState; }
			set { _reasonState = value; }
		}

		/// <summary>
		/// This implements IExtensibleDataObject so unrecognised data can survive a round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // Class: InitSuspendContractSupportModelResponseMessageGenerated
} // Namespace: AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
