namespace AlneDex.Community.Tendering.Client
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System;
	using System.Runtime.Serialization;
	using AlneDex.Community.Tendering.Client;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated", Namespace="http://www.alnedex.example/community/Tendering")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContractNoticeDatesByContractUniqueIdentifierQueryResultSet))]
	public class GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated : Entity
	{
		
		private System.Nullable<System.DateTime> ContractExecutionEndDateField;
		
		private System.Nullable<System.DateTime> ContractExecutionStartDateField;
		
		private System.Nullable<System.DateTime> DueDateForReceivingClarificationsField;
		
		private System.Nullable<System.DateTime> DueDateForReceivingObjectionsField;
		
		private System.Nullable<System.DateTime> DueDateForReceivingRepliesField;
		
		private System.Nullable<System.DateTime> DueDateForVisitsField;
		
		private System.Nullable<System.DateTime> InternationalOfficialPublishingDateField;
		
		private System.Nullable<System.DateTime> NationalOfficialPublishingDateField;
		
		private System.Nullable<System.DateTime> OpeningRepliesDateField;
		
		private System.Nullable<System.DateTime> RequestOnlinePublishingDateField;
		
		private System.Nullable<System.DateTime> RequestStartDateField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> ContractExecutionEndDate
		{
			get
			{
				return this.ContractExecutionEndDateField;
			}
			set
			{
				this.ContractExecutionEndDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> ContractExecutionStartDate
		{
			get
			{
				return this.ContractExecutionStartDateField;
			}
			set
			{
				this.ContractExecutionStartDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> DueDateForReceivingClarifications
		{
			get
			{
				return this.DueDateForReceivingClarificationsField;
			}
			set
			{
				this.DueDateForReceivingClarificationsField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> DueDateForReceivingObjections
		{
			get
			{
				return this.DueDateForReceivingObjectionsField;
			}
			set
			{
				this.DueDateForReceivingObjectionsField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> DueDateForReceivingReplies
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
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> DueDateForVisits
		{
			get
			{
				return this.DueDateForVisitsField;
			}
			set
			{
				this.DueDateForVisitsField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> InternationalOfficialPublishingDate
		{
			get
			{
				return this.InternationalOfficialPublishingDateField;
			}
			set
			{
				this.InternationalOfficialPublishingDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> NationalOfficialPublishingDate
		{
			get
			{
				return this.NationalOfficialPublishingDateField;
			}
			set
			{
				this.NationalOfficialPublishingDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> OpeningRepliesDate
		{
			get
			{
				return this.OpeningRepliesDateField;
			}
			set
			{
				this.OpeningRepliesDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> RequestOnlinePublishingDate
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
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> RequestStartDate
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
	}
}
