namespace AlneDex.Community.Tendering.Client
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using AlneDex.Community.Tendering.Client;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticeGetByInterestFiltersQueryResultSetDataContractGenerated", Namespace="http://www.alnedex.example/community/Tendering")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractNoticeGetByInterestFiltersQueryResultSet))]
	public class ContractNoticeGetByInterestFiltersQueryResultSetDataContractGenerated : Entity
	{
		
		private string BuyerDossierUniqueIdentifierField;
		
		private string DescriptionField;
		
		private System.DateTime DueDateForReceivingRepliesField;
		
		private string LocationUniqueIdentifierField;
		
		private string PPIField;
		
		private string ProvinceField;
		
		private System.DateTime RequestOnlinePublishingDateField;
		
		private System.DateTime RequestStartDateField;
		
		private string RequestTypeField;
		
		private string RequestUniqueIdentifierField;
		
		private string UniqueIdentifierField;
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string BuyerDossierUniqueIdentifier
		{
			get
			{
				return this.BuyerDossierUniqueIdentifierField;
			}
			set
			{
				if ((object.ReferenceEquals(this.BuyerDossierUniqueIdentifierField, value) != true))
				{
					this.BuyerDossierUniqueIdentifierField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public System.DateTime DueDateForReceivingReplies
		{
			get
			{
				return this.DueDateForReceivingRepliesField;
			}
			set
			{
				this.DueDateForReceivingRepliesField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string LocationUniqueIdentifier
		{
			get
			{
				return this.LocationUniqueIdentifierField;
			}
			set
			{
				if ((object.ReferenceEquals(this.LocationUniqueIdentifierField, value) != true))
				{
					this.LocationUniqueIdentifierField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string PPI
		{
			get
			{
				return this.PPIField;
			}
			set
			{
				if ((object.ReferenceEquals(this.PPIField, value) != true))
				{
					this.PPIField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string Province
		{
			get
			{
				return this.ProvinceField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ProvinceField, value) != true))
				{
					this.ProvinceField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public System.DateTime RequestOnlinePublishingDate
		{
			get
			{
				return this.RequestOnlinePublishingDateField;
			}
			set
			{
				this.RequestOnlinePublishingDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public System.DateTime RequestStartDate
		{
			get
			{
				return this.RequestStartDateField;
			}
			set
			{
				this.RequestStartDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string RequestUniqueIdentifier
		{
			get
			{
				return this.RequestUniqueIdentifierField;
			}
			set
			{
				if ((object.ReferenceEquals(this.RequestUniqueIdentifierField, value) != true))
				{
					this.RequestUniqueIdentifierField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string UniqueIdentifier
		{
			get
			{
				return this.UniqueIdentifierField;
			}
			set
			{
				if ((object.ReferenceEquals(this.UniqueIdentifierField, value) != true))
				{
					this.UniqueIdentifierField = value;
				}
			}
		}
	}
}
