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
	/// The GetProcedureProfileStateLabelResponseMessageGenerated class is the response class for the GetProcedureProfileStateLabel endpoint method.
	/// </summary>
	[MessageContract]
	public class GetProcedureProfileStateLabelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{



		#region Private Members
		/// <summary>
		/// Label may be null; Result defaults to false when unset.
		/// </summary>
		private string		_label;
		private bool		_result;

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
		/// Wire-visible body member; renaming it breaks clients.
		/// </summary>
		[MessageBodyMember]
		public string Label
		{
			get { return _label; }
			set { _label = value; }
		}

		/// <summary>
		/// Reads false both on an explicit false and when the service never set it.
		/// </summary>
		[MessageBodyMember]
		public bool Result
		{
			get { return _result; }
			set { _result = value; }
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
