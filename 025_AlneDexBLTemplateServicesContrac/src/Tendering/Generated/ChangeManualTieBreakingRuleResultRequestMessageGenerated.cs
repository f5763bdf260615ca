namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using Microsoft.VisualBasic;
	using System;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts;
	using System.Runtime.Serialization.Formatters.Binary;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.ReferenceData.Services.Contracts;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using System.Web.Script.Serialization;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.SOA.Workflow;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using Fenlalio.CommonLibrary.Num;
	using System.Data.SqlClient;
	using AlneDex.Services.Marketplace.Contracts.RequestCenter;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	
	
	/// <summary>
	/// <para xml:lang="en">The request message for the ChangeManualTieBreakingRuleResult service call.</para>
	/// <para xml:lang="pt">A mensagem de pedido para a chamada do serviço de alteração do resultado manual de uma regra de desempate.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeManualTieBreakingRuleResultRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Round-trip holder for unknown elements only.
		/// </summary>
		[NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		/// <summary>
		/// Zero when omitted, the same as an explicit zero id.
		/// </summary>
		private long ruleIdField;
		
		/// <summary>
		/// A string, so an omitted element arrives as null; no format is checked here.
		/// </summary>
		private string replyAnalysisUniqueIdentifierField;
		
		/// <summary>
		///  Constructor for serializers
		/// </summary>
		protected ChangeManualTieBreakingRuleResultRequestMessageGenerated() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeManualTieBreakingRuleResultRequestMessageGenerated instance. 
		/// </summary>
		/// <param name="reqCaller"> Caller with user credentials</param>
		public ChangeManualTieBreakingRuleResultRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeManualTieBreakingRuleResultRequestMessageGenerated instance. 
		/// </summary>
		/// <param name="reqInfo"> Request information with credentials, and other information</param>
		public ChangeManualTieBreakingRuleResultRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the ruleId value</para>
		/// <para xml:lang="pt">O parâmetro ruleId</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public long RuleId
		{
			get
			{
				return this.ruleIdField;
			}
			set
			{
				// Stored without a range check.
				this.ruleIdField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the replyAnalysisUniqueIdentifier value</para>
		/// <para xml:lang="pt">O parâmetro replyAnalysisUniqueIdentifier</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public string ReplyAnalysisUniqueIdentifier
		{
			get
			{
				return this.replyAnalysisUniqueIdentifierField;
			}
			set
			{
				// Null and empty strings are both accepted.
				this.replyAnalysisUniqueIdentifierField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or sets meta information</para>
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this.extensionDataField;
			}
			set
			{
				// Replacing this drops round-tripped unknown members.
				this.extensionDataField = value;
			}
		}
	}
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	using Microsoft.VisualBasic;
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts;
	using System.Runtime.Serialization.Formatters.Binary;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.ReferenceData.Services.Contracts;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using System.Web.Script.Serialization;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.SOA.Workflow;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using Fenlalio.CommonLibrary.Num;
	using System.Data.SqlClient;
	using AlneDex.Services.Marketplace.Contracts.RequestCenter;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	
	
	/// <summary>
	/// <para xml:lang="en">The request message for the ChangeManualTieBreakingRuleResult service call.</para>
	/// <para xml:lang="pt">A mensagem de pedido para a chamada do serviço de alteração do resultado manual de uma regra de desempate.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeManualTieBreakingRuleResultRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeManualTieBreakingRuleResultRequestMessageGenerated
	{
		/// <summary>
		/// Constructs a new ChangeManualTieBreakingRuleResultRequestMessage instance. 
		/// </summary>
		protected ChangeManualTieBreakingRuleResultRequestMessage() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeManualTieBreakingRuleResultRequestMessage instance. 
		/// </summary>
		/// <param name="reqCaller"> Caller with user credentials</param>
		public ChangeManualTieBreakingRuleResultRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeManualTieBreakingRuleResultRequestMessage instance. 
		/// </summary>
		/// <param name="reqInfo"> Request information with credentials, and other information</param>
		public ChangeManualTieBreakingRuleResultRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
