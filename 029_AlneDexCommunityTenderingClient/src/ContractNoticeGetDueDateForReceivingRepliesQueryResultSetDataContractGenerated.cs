namespace AlneDex.Community.Tendering.Client
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System;
	using System.Runtime.Serialization;
	using AlneDex.Community.Tendering.Client;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticeGetDueDateForReceivingRepliesQueryResultSetDataContractGenerated", Namespace="http://www.alnedex.example/community/Tendering")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractNoticeGetDueDateForReceivingRepliesQueryResultSet))]
	public class ContractNoticeGetDueDateForReceivingRepliesQueryResultSetDataContractGenerated : Entity
	{
		
		private string ContractNoticeUniqueIdentifierField;
		
		private System.DateTime DueDateForReceiveingRepliesField;
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string ContractNoticeUniqueIdentifier
		{
			get
			{
				return this.ContractNoticeUniqueIdentifierField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ContractNoticeUniqueIdentifierField, value) != true))
				{
					this.ContractNoticeUniqueIdentifierField = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public System.DateTime DueDateForReceiveingReplies
		{
			get
			{
				return this.DueDateForReceiveingRepliesField;
			}
			set
			{
				this.DueDateForReceiveingRepliesField = value;
			}
		}
	}
}
