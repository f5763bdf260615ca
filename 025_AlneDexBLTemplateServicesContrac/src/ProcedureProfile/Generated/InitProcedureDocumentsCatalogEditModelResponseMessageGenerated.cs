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
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile; 
	using Fenlalio.CommonLibrary.Services.Contracts.Common; 
  
	/// <summary>
	/// The InitProcedureDocumentsCatalogEditModelResponseMessageGenerated class is the response class for the InitProcedureDocumentsCatalogEditModel endpoint method.
	/// </summary>
	[MessageContract]
	public class InitProcedureDocumentsCatalogEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{



		#region Private Members
		/// <summary>
		/// The three members are set independently; nothing ties RevisionType to an entry in
		/// RevisionTypes.
		/// </summary>
		private ProcedureDocumentsCatalogDataContract		_currentCatalog;
		private string		_revisionType;
		private CustomListDataContract<KeyValuePairDataContract>		_revisionTypes;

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
		/// May be null if the service sets no catalogue; consumers should check.
		/// </summary>
		[MessageBodyMember]
		public ProcedureDocumentsCatalogDataContract CurrentCatalog
		{
			get { return _currentCatalog; }
			set { _currentCatalog = value; }
		}

		/// <summary>
		/// Single string value, separate from the list below.
		/// </summary>
		[MessageBodyMember]
		public string RevisionType
		{
			get { return _revisionType; }
			set { _revisionType = value; }
		}

		/// <summary>
		/// Key-value list that may be null or empty; the same instance is returned, not a copy.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<KeyValuePairDataContract> RevisionTypes
		{
			get { return _revisionTypes; }
			set { _revisionTypes = value; }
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
