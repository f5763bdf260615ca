namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;



	[MessageContract]
	public class DeleteAcquisitionCategoryItemRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		private System.Nullable<long> _nACategory;
		private string _categoryRef;
		private System.Nullable<bool> _getAuditFields;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		protected DeleteAcquisitionCategoryItemRequestMessageGenerated()
			: base()
		{
		}

		public DeleteAcquisitionCategoryItemRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public DeleteAcquisitionCategoryItemRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		[MessageBodyMember]
		public System.Nullable<long> NACategory
		{
			get
			{
				return 
 _nACategory;
			}
			set
			{
				_nACategory = value;
			}
		}

		[MessageBodyMember]
		public string CategoryRef
		{
			get
			{
				return 
 _categoryRef;
			}
			set
			{
				_categoryRef = value;
			}
		}

		[MessageBodyMember]
		public System.Nullable<bool> GetAuditFields
		{
			get
			{
				return 
 _getAuditFields;
			}
			set
			{
				_getAuditFields = value;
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
