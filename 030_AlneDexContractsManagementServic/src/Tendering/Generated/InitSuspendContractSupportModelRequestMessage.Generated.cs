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
	public class InitSuspendContractSupportModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private string _controllerInitActionName;

		/// <summary>
		/// NonSerialized keeps this field out of binary serialization. It is not a
		/// MessageBodyMember, so it is never sent as a body part.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Simple constructor
		/// </summary>
		protected InitSuspendContractSupportModelRequestMessageGenerated() { }

		/// <summary>
		/// Creates an instance of the class with the specified request caller 
		/// </summary>
		/// <param name="reqCaller">the request caller to use</param>
		public InitSuspendContractSupportModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		/// <summary>
		/// Creates an instance of the class with the specified request message info 
		/// </summary>
		/// <param name="reqInfo">the request info to use</param>
		public InitSuspendContractSupportModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { } 

		/// <summary>
		/// Property for the 'ControllerInitActionName'
		/// </summary>
		[MessageBodyMember]
		public string ControllerInitActionName
		{
			// This is sent as the only body member of the request. A null value is passed through
			// unchanged.
			get { return _controllerInitActionName; }
			set { _controllerInitActionName = value; }
		}

		/// <summary>
		/// This implements IExtensibleDataObject so unrecognised data can survive a round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // Class: InitSuspendContractSupportModelRequestMessageGenerated
} // Namespace: AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
