/*
 * Reply for initialising the procedure profile catalog edit model. It carries the catalog being
 * edited, the chosen revision type with the list of revision type options, and the catalog
 * versions available. Properties store and return their values with no checks.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
	[MessageContract]
	public class InitProcedureProfileCatalogEditModelResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{

		#region members
		
		private ProcedureProfileCatalogDataContract _currentCatalog;
		
		/// <summary>
		/// RevisionType is a free string, and nothing here checks that it appears among the keys in
		/// RevisionTypes.
		/// </summary>
		private string _revisionType;
		
		private CustomListDataContract<KeyValuePairDataContract> _revisionTypes;
		
		/// <summary>
		/// Available versions reuse the documents catalog indexed search result type as a list,
		/// rather than a dedicated version type.
		/// </summary>
		private CustomListDataContract<ProcedureDocumentsCatalogIndexedSearchQueryResultSetDataContract> _availableCatalogVersions;
		
		/// <summary>
		/// Skipped by formatters honouring NonSerialized. Only ExtensionData exposes it, and that
		/// property is not a body member.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		#endregion
		#region interface members
		
		///<summary>
		/// currentCatalog message 
		///</summary>
		[MessageBodyMember]
		public ProcedureProfileCatalogDataContract CurrentCatalog
		{
			get
			{
				return _currentCatalog;
			}
			set
			{
				_currentCatalog = value;
			}
		}
		
		///<summary>
		/// revisionType message 
		///</summary>
		[MessageBodyMember]
		public string RevisionType
		{
			get
			{
				return _revisionType;
			}
			set
			{
				_revisionType = value;
			}
		}
		
		///<summary>
		/// revisionTypes message 
		///</summary>
		[MessageBodyMember]
		public CustomListDataContract<KeyValuePairDataContract> RevisionTypes
		{
			get
			{
				return _revisionTypes;
			}
			set
			{
				_revisionTypes = value;
			}
		}
		
		///<summary>
		/// availableCatalogVersions message 
		///</summary>
		[MessageBodyMember]
		public CustomListDataContract<ProcedureDocumentsCatalogIndexedSearchQueryResultSetDataContract> AvailableCatalogVersions
		{
			get
			{
				return _availableCatalogVersions;
			}
			set
			{
				_availableCatalogVersions = value;
			}
		}
		
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
		#endregion

	}
}
