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
  
	/// <summary>
	/// The GetTimestampProviderFromProcedureProfileResponseMessageGenerated class is the response class for the GetTimestampProviderFromProcedureProfile endpoint method.
	/// </summary>
	[MessageContract]
	public class GetTimestampProviderFromProcedureProfileResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{



		#region Private Members
		/// <summary>
		/// Sole reply value; null when the service sets nothing.
		/// </summary>
		private string		_providerName;

		/// <summary>
		/// Required implementation of the IExtensibleDataObject interface. This will support backward compatibility between the service
		/// and it services consumers over time as external members are added to the data contracts. Please see the reference links on
		/// IExtensibleDataObject for more details.
		/// </summary>
		[NonSerialized]
		ExtensionDataObject		_extensionDataField;

		#endregion

		#region Endpoint Response Parameters

		/// <summary>
		/// Wire-visible body member; its name is part of the contract.
		/// </summary>
		[MessageBodyMember]
		public string ProviderName
		{
			get { return _providerName; }
			set { _providerName = value; }
		}

		#endregion

		#region Interface IExtensibleDataObject

		/// <summary>
		/// Extension data for round-trip compatibility.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		#endregion

	}
}
