namespace AlneDex.Community.Tendering.Client
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using AlneDex.Community.Tendering.Client;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="GetContractNoticeByCodeInMarketplaceQueryParametersDataContractGenerated", Namespace="http://www.alnedex.example/community/Tendering")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContractNoticeByCodeInMarketplaceQueryParameters))]
	public class GetContractNoticeByCodeInMarketplaceQueryParametersDataContractGenerated : Entity
	{
		
		private string[] CodesField;
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string[] Codes
		{
			get
			{
				return this.CodesField;
			}
			set
			{
				if ((object.ReferenceEquals(this.CodesField, value) != true))
				{
					this.CodesField = value;
				}
			}
		}
	}
}
