namespace AlneDex.Community.Tendering.Client
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using AlneDex.Community.Tendering.Client;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetDataContractGenerated", Namespace="http://www.alnedex.example/community/Tendering")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSet))]
	public class GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetDataContractGenerated : Entity
	{
		
		private string ChangesFileIdField;
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string ChangesFileId
		{
			get
			{
				return this.ChangesFileIdField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ChangesFileIdField, value) != true))
				{
					this.ChangesFileIdField = value;
				}
			}
		}
	}
}
