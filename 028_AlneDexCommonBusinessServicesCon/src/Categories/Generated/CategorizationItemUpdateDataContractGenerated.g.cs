namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
	using System;
	using System.Runtime.Serialization;

	using Fenlalio.CommonLibrary.SOA;



	[Serializable]
	[DataContract(Namespace=@"http://schemas.example/commonbusiness/Categories")]
	public class CategorizationItemUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private string _identifier;
		private string _categoryTypeRefDataCode;
		private string _categoryRefDataCode;
		private string _categoryRefDataVersion;
		private string _categoryRefDataNorm;
		private CategorizationItemTypeDataContract _type;
		private bool _isMain;
		private CategorizationItemCUDListDataContract _items;
		private string _itemLabel;
		private string _categoryRefDataDescription;
		private long _id;
		private CategorizationItemCUDListDataContract _simpleNodes;
		private CategorizationItemCUDListDataContract _multipleNodes;
		private CategorizationItemCUDListDataContract _complexNodes;
		private bool _isSelected;
		private System.Nullable<long> _categorizationItemItemsId;
		private System.Nullable<long> _categorizationItemsId;
		private int _versionNumber;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[DataMember(IsRequired=true)]
		public string Identifier
		{
			get
			{
				return 
 _identifier;
			}
			set
			{
				_identifier = value;
			}
		}

		[DataMember(IsRequired=false)]
		public string CategoryTypeRefDataCode
		{
			get
			{
				return 
 _categoryTypeRefDataCode;
			}
			set
			{
				_categoryTypeRefDataCode = value;
			}
		}

		[DataMember(IsRequired=false)]
		public string CategoryRefDataCode
		{
			get
			{
				return 
 _categoryRefDataCode;
			}
			set
			{
				_categoryRefDataCode = value;
			}
		}

		[DataMember(IsRequired=false)]
		public string CategoryRefDataVersion
		{
			get
			{
				return 
 _categoryRefDataVersion;
			}
			set
			{
				_categoryRefDataVersion = value;
			}
		}

		[DataMember(IsRequired=false)]
		public string CategoryRefDataNorm
		{
			get
			{
				return 
 _categoryRefDataNorm;
			}
			set
			{
				_categoryRefDataNorm = value;
			}
		}

		[DataMember(IsRequired=true)]
		public CategorizationItemTypeDataContract Type
		{
			get
			{
				return 
 _type;
			}
			set
			{
				_type = value;
			}
		}

		[DataMember(IsRequired=true)]
		public bool IsMain
		{
			get
			{
				return 
 _isMain;
			}
			set
			{
				_isMain = value;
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

		[DataMember(IsRequired=false)]
		public string ItemLabel
		{
			get
			{
				return 
 _itemLabel;
			}
			set
			{
				_itemLabel = value;
			}
		}

		[DataMember(IsRequired=false)]
		public string CategoryRefDataDescription
		{
			get
			{
				return 
 _categoryRefDataDescription;
			}
			set
			{
				_categoryRefDataDescription = value;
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

		[DataMember(IsRequired=false)]
		public System.Nullable<long> CategorizationItemItemsId
		{
			get
			{
				return 
 _categorizationItemItemsId;
			}
			set
			{
				_categorizationItemItemsId = value;
			}
		}

		[DataMember(IsRequired=false)]
		public System.Nullable<long> CategorizationItemsId
		{
			get
			{
				return 
 _categorizationItemsId;
			}
			set
			{
				_categorizationItemsId = value;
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
