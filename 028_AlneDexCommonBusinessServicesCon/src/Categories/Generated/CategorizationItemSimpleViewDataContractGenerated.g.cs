namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
	using System;
	using System.Runtime.Serialization;

	using Fenlalio.CommonLibrary.SOA;



	[Serializable]
	[DataContract(Namespace=@"http://schemas.example/commonbusiness/Categories")]
	public class CategorizationItemSimpleViewDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private long _id;
		private string _identifier;
		private string _categoryTypeRefDataCode;
		private string _categoryRefDataCode;
		private string _categoryRefDataVersion;
		private string _categoryRefDataNorm;
		private CategorizationItemTypeDataContract _type;
		private bool _isMain;
		private string _itemLabel;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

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
