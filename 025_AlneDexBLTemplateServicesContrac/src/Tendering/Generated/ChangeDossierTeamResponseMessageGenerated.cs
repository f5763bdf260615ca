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
	/// <para xml:lang="en">The response message for the ChangeDossierTeamService process.</para>
	/// <para xml:lang="pt">A mensagem de resposta para o processo de ChangeDossierTeamService.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeDossierTeamResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Holds unknown elements for round-tripping; not a body member.
		/// </summary>
		[NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		/// <summary>
		/// Non-nullable in the reply although the request member is nullable, so an unassigned team
		/// reads as zero.
		/// </summary>
		private long procedureTeamIdField;
		
		/// <summary>
		/// Null when not set; meaningful only alongside Success.
		/// </summary>
		private string errorMessageField;
		
		/// <summary>
		/// Defaults to false, so a reply lacking this member reads as failure.
		/// </summary>
		private bool successField;
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the ProcedureTeamId value</para>
		/// <para xml:lang="pt">O parâmetro ProcedureTeamId</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public long ProcedureTeamId
		{
			get
			{
				return this.procedureTeamIdField;
			}
			set
			{
				// Zero is also what a failed or partial reply carries, so check Success before
				// using it.
				this.procedureTeamIdField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the ErrorMessage value</para>
		/// <para xml:lang="pt">O parâmetro ErrorMessage</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public string ErrorMessage
		{
			get
			{
				return this.errorMessageField;
			}
			set
			{
				// Nothing here keeps this empty when Success is true; the two are set
				// independently.
				this.errorMessageField = value;
			}
		}
		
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
				// The sole success indicator in this reply; readers should not infer success from
				// a non-zero team id.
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
	/// <para xml:lang="en">The response message for the ChangeDossierTeamService process.</para>
	/// <para xml:lang="pt">A mensagem de resposta para o processo de ChangeDossierTeamService.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeDossierTeamResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeDossierTeamResponseMessageGenerated
	{
	}
}
