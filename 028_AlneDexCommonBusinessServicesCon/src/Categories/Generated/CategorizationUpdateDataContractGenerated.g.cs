namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
	using System;
	using System.Runtime.Serialization;

	using Fenlalio.CommonLibrary.SOA;



	[Serializable]
	[DataContract(Namespace=@"http://schemas.example/commonbusiness/Categories")]
	public class CategorizationUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private string _metaModelUniqueName;
		private System.Nullable<int> _catalogVersion;
		private CategorizationItemCUDListDataContract _items;
		private long _id;
		private CategorizationItemCUDListDataContract _simpleNodes;
		private CategorizationItemCUDListDataContract _multipleNodes;
		private CategorizationItemCUDListDataContract _complexNodes;
		private bool _isSelected;
		private int _versionNumber;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[DataMember(IsRequired=true)]
		public string MetaModelUniqueName
		{
			get
			{
				return 
 _metaModelUniqueName;
			}
			set
			{
				_metaModelUniqueName = value;
			}
		}

		[DataMember(IsRequired=false)]
		public System.Nullable<int> CatalogVersion
		{
			get
			{
				return 
 _catalogVersion;
			}
			set
			{
				_catalogVersion = value;
			}
		}

		[DataMember(IsRequired=false)]
		public CategorizationItemCUDListDataContract Items
		{
			get
			{
				return 
 _items;
			}
			set
			{
				_items = value;
			}
		}

		[DataMember(IsRequired=true)]
		public long Id
		{
			get
			{
				return 
 _id;
			}
			set
			{
				_id = value;
			}
		}

		[DataMember(IsRequired=false)]
		public CategorizationItemCUDListDataContract SimpleNodes
		{
			get
			{
				return 
 _simpleNodes;
			}
			set
			{
				_simpleNodes = value;
			}
		}

		[DataMember(IsRequired=false)]
		public CategorizationItemCUDListDataContract MultipleNodes
		{
			get
			{
				return 
 _multipleNodes;
			}
			set
			{
				_multipleNodes = value;
			}
		}

		[DataMember(IsRequired=false)]
		public CategorizationItemCUDListDataContract ComplexNodes
		{
			get
			{
				return 
 _complexNodes;
			}
			set
			{
				_complexNodes = value;
			}
		}

		[DataMember(IsRequired=true)]
		public bool IsSelected
		{
			get
			{
				return 
 _isSelected;
			}
			set
			{
				_isSelected = value;
			}
		}

		[DataMember(IsRequired=true)]
		public int VersionNumber
		{
			get
			{
				return 
 _versionNumber;
			}
			set
			{
				_versionNumber = value;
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
