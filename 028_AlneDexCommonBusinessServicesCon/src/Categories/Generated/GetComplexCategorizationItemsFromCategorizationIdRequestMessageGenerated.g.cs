namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;



	[MessageContract]
	public class GetComplexCategorizationItemsFromCategorizationIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		private long _categoryId;
		private System.Nullable<long> _startIdx;
		private System.Nullable<long> _endIdx;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		protected GetComplexCategorizationItemsFromCategorizationIdRequestMessageGenerated()
			: base()
		{
		}

		public GetComplexCategorizationItemsFromCategorizationIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetComplexCategorizationItemsFromCategorizationIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		[MessageBodyMember]
		public long CategoryId
		{
			get
			{
				return 
 _categoryId;
			}
			set
			{
				_categoryId = value;
			}
		}

		[MessageBodyMember]
		public System.Nullable<long> StartIdx
		{
			get
			{
				return 
 _startIdx;
			}
			set
			{
				_startIdx = value;
			}
		}

		[MessageBodyMember]
		public System.Nullable<long> EndIdx
		{
			get
			{
				return 
 _endIdx;
			}
			set
			{
				_endIdx = value;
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
