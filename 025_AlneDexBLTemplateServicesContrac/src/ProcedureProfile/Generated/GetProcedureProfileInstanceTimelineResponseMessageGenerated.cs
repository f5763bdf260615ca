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
	/// The GetProcedureProfileInstanceTimelineResponseMessageGenerated class is the response class for the GetProcedureProfileInstanceTimeline endpoint method.
	/// </summary>
	[MessageContract]
	public class GetProcedureProfileInstanceTimelineResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{



		#region Private Members
		/// <summary>
		/// XmlSource, Success and ErrorMessage are set independently; nothing here forces
		/// ErrorMessage to be filled when Success is false.
		/// </summary>
		private string		_xmlSource;
		private bool		_success;
		private string		_errorMessage;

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
		/// The payload travels as a string, so clients must parse it themselves.
		/// </summary>
		[MessageBodyMember]
		public string XmlSource
		{
			get { return _xmlSource; }
			set { _xmlSource = value; }
		}

		/// <summary>
		/// Defaults to false when unset, so an unset reply reads as a failure.
		/// </summary>
		[MessageBodyMember]
		public bool Success
		{
			get { return _success; }
			set { _success = value; }
		}

		/// <summary>
		/// May be null even on failure; nothing in the contract requires it.
		/// </summary>
		[MessageBodyMember]
		public string ErrorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; }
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
