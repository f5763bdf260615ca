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
	/// The GetTimestampProviderFromProcedureProfileRequestMessageGenerated class is the request class for the GetTimestampProviderFromProcedureProfile endpoint method.
	/// </summary>
	[MessageContract]
	public class GetTimestampProviderFromProcedureProfileRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{


		#region Private Members
		/// <summary>
		/// Identifier sent unchecked; blank and null reach the service.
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
		/// GetTimestampProviderFromProcedureProfileRequestMessageGenerated constructor that requires that a valid IRequestCaller is supplied.
		/// </summary>
		protected GetTimestampProviderFromProcedureProfileRequestMessageGenerated()
			: base() { }

		/// <summary>
		/// Public constructor recording the caller.
		/// </summary>
		public GetTimestampProviderFromProcedureProfileRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller) { }

		/// <summary>
		/// Public constructor building from existing request info.
		/// </summary>
		public GetTimestampProviderFromProcedureProfileRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo) { }
		#endregion
		#region Endpoint Request Parameters


		/// <summary>
		/// The PPIUniqueIdentifier endpoint request message body member.
		/// </summary>
		[MessageBodyMember]
		public string PPIUniqueIdentifier
		{
			// Pass-through accessor.
			get { return _pPIUniqueIdentifier;}
			set { _pPIUniqueIdentifier = value;}
		}

		#endregion

		#region Interface IExtensibleDataObject
		/// <summary>
		/// Gets or sets an structure that stores data external to the GetTimestampProviderFromProcedureProfileRequestMessageGenerated instance. The
		/// GetTimestampProviderFromProcedureProfileRequestMessageGenerated instance must access the ExtensionDataObject for all reads and writes of
		/// extension data, because a GetTimestampProviderFromProcedureProfileRequestMessageGenerated instance does not have its own instance of
		/// ExtensionDataObject. Instances returned by the accessor are owned by the data contracts and should not be shared between
		/// different GetTimestampProviderFromProcedureProfileRequestMessageGenerated instances.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Keeps unknown members for round trips; owned by this instance.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		#endregion

	}
}
