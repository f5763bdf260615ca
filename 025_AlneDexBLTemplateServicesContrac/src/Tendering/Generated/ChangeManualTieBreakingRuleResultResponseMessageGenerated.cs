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
	/// <para xml:lang="en">The response message for the ChangeManualTieBreakingRuleResult service call.</para>
	/// <para xml:lang="pt">A mensagem de resposta para a chamada do serviço de alteração do resultado manual de uma regra de desempate.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeManualTieBreakingRuleResultResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Keeps unknown elements for round-tripping; excluded by NonSerialized.
		/// </summary>
		[NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		/// <summary>
		/// The rule as stored after the change; may be null if the service did not fill it.
		/// </summary>
		private TieBreakingRuleDataContract savedRuleField;
		
		/// <summary>
		/// A list of award qualification items returned with the rule; null and empty mean
		/// different things to a reader and both are possible.
		/// </summary>
		private CustomListDataContract<AwardQualificationItemDataContract> refreshedAwardQualificationItemsField;
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the SavedRule value</para>
		/// <para xml:lang="pt">O parâmetro SavedRule</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public TieBreakingRuleDataContract SavedRule
		{
			get
			{
				return this.savedRuleField;
			}
			set
			{
				// Stores the reference without copying.
				this.savedRuleField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the RefreshedAwardQualificationItems value</para>
		/// <para xml:lang="pt">O parâmetro RefreshedAwardQualificationItems</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public CustomListDataContract<AwardQualificationItemDataContract> RefreshedAwardQualificationItems
		{
			get
			{
				return this.refreshedAwardQualificationItemsField;
			}
			set
			{
				// Stores the list reference without copying; changes by the caller affect the
				// reply.
				this.refreshedAwardQualificationItemsField = value;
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
				// Clearing this loses unknown members from a newer sender.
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
	/// <para xml:lang="en">The response message for the ChangeManualTieBreakingRuleResult service call.</para>
	/// <para xml:lang="pt">A mensagem de resposta para a chamada do serviço de alteração do resultado manual de uma regra de desempate.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeManualTieBreakingRuleResultResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeManualTieBreakingRuleResultResponseMessageGenerated
	{
	}
}
