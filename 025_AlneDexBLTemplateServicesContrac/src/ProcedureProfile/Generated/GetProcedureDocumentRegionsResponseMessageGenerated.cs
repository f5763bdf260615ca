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
	using AlneDex.Services.Marketplace.Contracts.ProcedureTeams; 
  
	/// <summary>
	/// The GetProcedureDocumentRegionsResponseMessageGenerated class is the response class for the GetProcedureDocumentRegions endpoint method.
	/// </summary>
	[MessageContract]
	public class GetProcedureDocumentRegionsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{



		#region Private Members
		/// <summary>
		/// The list may arrive null when the service sets nothing; consumers should check before
		/// enumerating.
		/// </summary>
		private CustomListDataContract<ProcedureTeamDocumentRegionDataContract>		_documentRegions;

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
		/// Body member on the reply; renaming the property changes the wire element and breaks
		/// existing clients.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<ProcedureTeamDocumentRegionDataContract> DocumentRegions
		{
			// Returns the same list instance that was assigned, with no copy.
			get { return _documentRegions; }
			set { _documentRegions = value; }
		}

		#endregion

		#region Interface IExtensibleDataObject

		/// <summary>
		/// Keeps unknown reply members for round-trip compatibility; owned by this message
		/// instance.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		#endregion

	}
}
