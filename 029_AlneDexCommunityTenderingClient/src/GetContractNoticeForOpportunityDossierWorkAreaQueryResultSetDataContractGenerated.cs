namespace AlneDex.Community.Tendering.Client
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System;
	using System.Runtime.Serialization;
	using AlneDex.Community.Tendering.Client;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetDataContractGenerated", Namespace="http://www.alnedex.example/community/Tendering")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContractNoticeForOpportunityDossierWorkAreaQueryResultSet))]
	public class GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetDataContractGenerated : Entity
	{
		
		private bool AllowNegotiationField;
		
		private string CancelCompanyNameField;
		
		private System.Nullable<System.DateTime> CancelDateField;
		
		private ContractNoticeStateDataContract ContractNoticeStateField;
		
		private System.DateTime DueDateForReceivingClarificationsField;
		
		private System.DateTime DueDateForReceivingRepliesField;
		
		private InvitationScopeTypeDataContract InvitationScopeField;
		
		private bool IsPublicField;
		
		private System.Nullable<bool> IsSuspendedField;
		
		private string LegalFrameWorkNameField;
		
		private string MarketField;
		
		private string ProcedureCountryCodeField;
		
		private string TimeZoneField;
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool AllowNegotiation
		{
			get
			{
				return this.AllowNegotiationField;
			}
			set
			{
				if ((this.AllowNegotiationField.Equals(value) != true))
				{
					this.AllowNegotiationField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CancelCompanyName
		{
			get
			{
				return this.CancelCompanyNameField;
			}
			set
			{
				if ((object.ReferenceEquals(this.CancelCompanyNameField, value) != true))
				{
					this.CancelCompanyNameField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> CancelDate
		{
			get
			{
				return this.CancelDateField;
			}
			set
			{
				this.CancelDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public ContractNoticeStateDataContract ContractNoticeState
		{
			get
			{
				return this.ContractNoticeStateField;
			}
			set
			{
				this.ContractNoticeStateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public System.DateTime DueDateForReceivingClarifications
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
		public InvitationScopeTypeDataContract InvitationScope
		{
			get
			{
				return this.InvitationScopeField;
			}
			set
			{
				this.InvitationScopeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool IsPublic
		{
			get
			{
				return this.IsPublicField;
			}
			set
			{
				if ((this.IsPublicField.Equals(value) != true))
				{
					this.IsPublicField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<bool> IsSuspended
		{
			get
			{
				return this.IsSuspendedField;
			}
			set
			{
				if ((this.IsSuspendedField.Equals(value) != true))
				{
					this.IsSuspendedField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string LegalFrameWorkName
		{
			get
			{
				return this.LegalFrameWorkNameField;
			}
			set
			{
				if ((object.ReferenceEquals(this.LegalFrameWorkNameField, value) != true))
				{
					this.LegalFrameWorkNameField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string Market
		{
			get
			{
				return this.MarketField;
			}
			set
			{
				if ((object.ReferenceEquals(this.MarketField, value) != true))
				{
					this.MarketField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string ProcedureCountryCode
		{
			get
			{
				return this.ProcedureCountryCodeField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ProcedureCountryCodeField, value) != true))
				{
					this.ProcedureCountryCodeField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string TimeZone
		{
			get
			{
				return this.TimeZoneField;
			}
			set
			{
				if ((object.ReferenceEquals(this.TimeZoneField, value) != true))
				{
					this.TimeZoneField = value;
				}
			}
		}
	}
}
