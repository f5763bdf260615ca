namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System;
	using Fenlalio.Common.ServiceModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Performance;
	using Fenlalio.CommonLibrary.Debug;
	using Fenlalio.CommonLibrary.SOA;
  
  
	// This generated artifact does not reference the contract layer of any other service instance, so Contracts References are not required!
	/// <summary>
	/// The GetProcedureProfileInstanceDetailsRequestMessageGenerated class is the request class for the GetProcedureProfileInstanceDetails endpoint method.
	/// </summary>
	[MessageContract]
	public class GetProcedureProfileInstanceDetailsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{


		#region Private Members
		/// <summary>
		/// Identifier string sent as given; the contract does not check format or emptiness.
		/// </summary>
		private string		_pPIUniqueIdentifier;

		/// <summary>
		/// Required implementation of the IExtensibleDataObject interface. This will support backward compatibility between the service
		/// and its services consumers over time as external members are added to the data contracts. Please see the reference links on
		/// IExtensibleDataObject for more details.
		/// </summary>
			[NonSerialized]
		ExtensionDataObject		_extensionDataField;
		#endregion

		#region Constructors

		/// <summary>
		/// GetProcedureProfileInstanceDetailsRequestMessageGenerated constructor that requires that a valid IRequestCaller is supplied.
		/// </summary>
		protected GetProcedureProfileInstanceDetailsRequestMessageGenerated()
			: base() { }

		/// <summary>
		/// Public constructor taking the caller; the parameterless one is protected so only
		/// serialization and subclasses use it.
		/// </summary>
		public GetProcedureProfileInstanceDetailsRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller) { }

		/// <summary>
		/// Builds the request from existing request info through the base contract.
		/// </summary>
		public GetProcedureProfileInstanceDetailsRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo) { }
		#endregion
		#region Endpoint Request Parameters


		/// <summary>
		/// The PPIUniqueIdentifier endpoint request message body member.
		/// </summary>
		[MessageBodyMember]
		public string PPIUniqueIdentifier
		{
			// Pass-through accessor; a null identifier reaches the service unchanged.
			get { return _pPIUniqueIdentifier;}
			set { _pPIUniqueIdentifier = value;}
		}

		#endregion

		#region Interface IExtensibleDataObject
		/// <summary>
		/// Gets or sets an structure that stores data external to the GetProcedureProfileInstanceDetailsRequestMessageGenerated instance. The
		/// GetProcedureProfileInstanceDetailsRequestMessageGenerated instance must access the ExtensionDataObject for all reads and writes of
		/// extension data, because a GetProcedureProfileInstanceDetailsRequestMessageGenerated instance does not have its own instance of
		/// ExtensionDataObject. Instances returned by the accessor are owned by the data contracts and should not be shared between
		/// different GetProcedureProfileInstanceDetailsRequestMessageGenerated instances.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Extension data preserved for newer callers' unknown members; do not share between
			// instances.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		#endregion

	}
}
