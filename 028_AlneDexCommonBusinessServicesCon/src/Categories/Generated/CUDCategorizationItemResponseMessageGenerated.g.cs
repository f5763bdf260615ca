namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;



	[MessageContract]
	public class CUDCategorizationItemResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategorizationItemDataContract> _createdEntities;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategorizationItemDataContract> _updatedEntities;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategorizationItemDataContract> CreatedEntities
		{
			get
			{
				return 
 _createdEntities;
			}
			set
			{
				_createdEntities = value;
			}
		}

		[MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategorizationItemDataContract> UpdatedEntities
		{
			get
			{
				return 
 _updatedEntities;
			}
			set
			{
				_updatedEntities = value;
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
	}

}
