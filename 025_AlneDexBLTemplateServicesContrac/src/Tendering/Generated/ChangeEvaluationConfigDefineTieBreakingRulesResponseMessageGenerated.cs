namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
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
	/// <para xml:lang="en">The response message for the change evaluation config define tie breaking rules service call.</para>
	/// <para xml:lang="pt">A mensagem de resposta para a chamada do serviço de alteração da definição das regras de desempate da configuração da avaliação.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeEvaluationConfigDefineTieBreakingRulesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Round-trip holder only; excluded from the message body.
		/// </summary>
		[NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		/// <summary>
		/// The only result member; false is also what a reader sees if the member is missing.
		/// </summary>
		private bool successField;
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the Success value</para>
		/// <para xml:lang="pt">O parâmetro Success</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public bool Success
		{
			get
			{
				return this.successField;
			}
			set
			{
				// No error text accompanies a false value in this reply.
				this.successField = value;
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
	/// <para xml:lang="en">The response message for the change evaluation config define tie breaking rules service call.</para>
	/// <para xml:lang="pt">A mensagem de resposta para a chamada do serviço de alteração da definição das regras de desempate da configuração da avaliação.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeEvaluationConfigDefineTieBreakingRulesResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeEvaluationConfigDefineTieBreakingRulesResponseMessageGenerated
	{
	}
}
