namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;



	[MessageContract]
	public class CUDCategorizationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategorizationDataContract> _createdEntities;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategorizationDataContract> _updatedEntities;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategorizationDataContract> CreatedEntities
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
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategorizationDataContract> UpdatedEntities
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
