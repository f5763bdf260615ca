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
	using Fenlalio.CommonLibrary.Services.Contracts.Communications; 
  
	/// <summary>
	/// The GetProcedureProfileInstanceDetailsResponseMessageGenerated class is the response class for the GetProcedureProfileInstanceDetails endpoint method.
	/// </summary>
	[MessageContract]
	public class GetProcedureProfileInstanceDetailsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{



		#region Private Members
		/// <summary>
		/// Either reply member may be null if the service leaves it unset.
		/// </summary>
		private string		_originatorDossierUniqueIdentifier;
		private MailOwnerSideDataContract		_ownerSide;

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
		/// Wire-visible body member; its name is part of the contract with clients.
		/// </summary>
		[MessageBodyMember]
		public string OriginatorDossierUniqueIdentifier
		{
			get { return _originatorDossierUniqueIdentifier; }
			set { _originatorDossierUniqueIdentifier = value; }
		}

		/// <summary>
		/// Carries a data contract from the communications library; changing its type changes the
		/// reply schema.
		/// </summary>
		[MessageBodyMember]
		public MailOwnerSideDataContract OwnerSide
		{
			get { return _ownerSide; }
			set { _ownerSide = value; }
		}

		#endregion

		#region Interface IExtensibleDataObject

		/// <summary>
		/// Holds unrecognised reply members for round-trip compatibility.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		#endregion

	}
}
