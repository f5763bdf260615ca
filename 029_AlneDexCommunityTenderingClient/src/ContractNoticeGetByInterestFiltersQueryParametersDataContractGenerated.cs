namespace AlneDex.Community.Tendering.Client
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using AlneDex.Community.Tendering.Client;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticeGetByInterestFiltersQueryParametersDataContractGenerated", Namespace="http://www.alnedex.example/community/Tendering")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractNoticeGetByInterestFiltersQueryParameters))]
	public class ContractNoticeGetByInterestFiltersQueryParametersDataContractGenerated : Entity
	{
		
		private string AllWords2SearchField;
		
		private string BasePriceCurrencyField;
		
		private long[] BuyerIdField;
		
		private string[] CategoryCodesField;
		
		private string CompanyCodeField;
		
		private string DescriptionField;
		
		private System.Nullable<long> MarketIdField;
		
		private System.Nullable<decimal> MaxPriceValueField;
		
		private System.Nullable<decimal> MinPriceValueField;
		
		private string[] ProcedureProfileCodeField;
		
		private System.Nullable<System.DateTime> PublishDateFromField;
		
		private System.Nullable<System.DateTime> PublishDateToField;
		
		private string RegionField;
		
		private System.Nullable<System.DateTime> ReplyDeadlineFromField;
		
		private System.Nullable<System.DateTime> ReplyDeadlineToField;
		
		private string[] RequestCountryField;
		
		private string[] RequestRegionField;
		
		private string RequestTypeField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string AllWords2Search
		{
			get
			{
				return this.AllWords2SearchField;
			}
			set
			{
				if ((object.ReferenceEquals(this.AllWords2SearchField, value) != true))
				{
					this.AllWords2SearchField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string BasePriceCurrency
		{
			get
			{
				return this.BasePriceCurrencyField;
			}
			set
			{
				if ((object.ReferenceEquals(this.BasePriceCurrencyField, value) != true))
				{
					this.BasePriceCurrencyField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long[] BuyerId
		{
			get
			{
				return this.BuyerIdField;
			}
			set
			{
				if ((object.ReferenceEquals(this.BuyerIdField, value) != true))
				{
					this.BuyerIdField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string[] CategoryCodes
		{
			get
			{
				return this.CategoryCodesField;
			}
			set
			{
				if ((object.ReferenceEquals(this.CategoryCodesField, value) != true))
				{
					this.CategoryCodesField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string CompanyCode
		{
			get
			{
				return this.CompanyCodeField;
			}
			set
			{
				if ((object.ReferenceEquals(this.CompanyCodeField, value) != true))
				{
					this.CompanyCodeField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Description
		{
			get
			{
				return this.DescriptionField;
			}
			set
			{
				if ((object.ReferenceEquals(this.DescriptionField, value) != true))
				{
					this.DescriptionField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<long> MarketId
		{
			get
			{
				return this.MarketIdField;
			}
			set
			{
				this.MarketIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> MaxPriceValue
		{
			get
			{
				return this.MaxPriceValueField;
			}
			set
			{
				this.MaxPriceValueField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> MinPriceValue
		{
			get
			{
				return this.MinPriceValueField;
			}
			set
			{
				this.MinPriceValueField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string[] ProcedureProfileCode
		{
			get
			{
				return this.ProcedureProfileCodeField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ProcedureProfileCodeField, value) != true))
				{
					this.ProcedureProfileCodeField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> PublishDateFrom
		{
			get
			{
				return this.PublishDateFromField;
			}
			set
			{
				this.PublishDateFromField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> PublishDateTo
		{
			get
			{
				return this.PublishDateToField;
			}
			set
			{
				this.PublishDateToField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Region
		{
			get
			{
				return this.RegionField;
			}
			set
			{
				if ((object.ReferenceEquals(this.RegionField, value) != true))
				{
					this.RegionField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> ReplyDeadlineFrom
		{
			get
			{
				return this.ReplyDeadlineFromField;
			}
			set
			{
				this.ReplyDeadlineFromField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> ReplyDeadlineTo
		{
			get
			{
				return this.ReplyDeadlineToField;
			}
			set
			{
				this.ReplyDeadlineToField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string[] RequestCountry
		{
			get
			{
				return this.RequestCountryField;
			}
			set
			{
				if ((object.ReferenceEquals(this.RequestCountryField, value) != true))
				{
					this.RequestCountryField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string[] RequestRegion
		{
			get
			{
				return this.RequestRegionField;
			}
			set
			{
				if ((object.ReferenceEquals(this.RequestRegionField, value) != true))
				{
					this.RequestRegionField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string RequestType
		{
			get
			{
				return this.RequestTypeField;
			}
			set
			{
				if ((object.ReferenceEquals(this.RequestTypeField, value) != true))
				{
					this.RequestTypeField = value;
				}
			}
		}
	}
}
