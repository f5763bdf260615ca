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
	using System.Collections.Generic;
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
	/// <para xml:lang="en">The response message for the ChangeInboxEnvelopeAssessmentState service call.</para>
	/// <para xml:lang="pt">A mensagem de resposta para o mudar de estado de avaliação da inboxEnvelope chamada de serviço.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeInboxEnvelopeAssessmentStateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Round-trip holder only; not a body member.
		/// </summary>
		[NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		/// <summary>
		/// False by default, so a reply missing this member reads as failure.
		/// </summary>
		private bool successField;
		
		/// <summary>
		/// Null when not set; independent of Success.
		/// </summary>
		private string errorMessageField;
		
		/// <summary>
		/// Keyed by envelope id with a phase id as value, so each envelope appears at most once;
		/// may be null when no other envelope changed.
		/// </summary>
		private Dictionary<long, long> otherEnvelopeIdPhaseIdChangedField;
		
		/// <summary>
		/// Reported separately from Success; nothing here makes one imply the other.
		/// </summary>
		private bool canChangeEnvelopeAssessmentField;
		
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
				// Set without reference to ErrorMessage.
				this.successField = value;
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
				// May be null or empty even when Success is false.
				this.errorMessageField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the OtherEnvelopeIdPhaseIdChanged value</para>
		/// <para xml:lang="pt">O parâmetro OtherEnvelopeIdPhaseIdChanged</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public Dictionary<long, long> OtherEnvelopeIdPhaseIdChanged
		{
			get
			{
				return this.otherEnvelopeIdPhaseIdChangedField;
			}
			set
			{
				// Stores the dictionary reference itself; callers mutating it change the reply.
				this.otherEnvelopeIdPhaseIdChangedField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the CanChangeEnvelopeAssessment value</para>
		/// <para xml:lang="pt">O parâmetro CanChangeEnvelopeAssessment</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public bool CanChangeEnvelopeAssessment
		{
			get
			{
				return this.canChangeEnvelopeAssessmentField;
			}
			set
			{
				// False when the member is absent, which reads the same as a refusal.
				this.canChangeEnvelopeAssessmentField = value;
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
	using System.Collections.Generic;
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
	/// <para xml:lang="en">The response message for the ChangeInboxEnvelopeAssessmentState service call.</para>
	/// <para xml:lang="pt">A mensagem de resposta para o mudar de estado de avaliação da inboxEnvelope chamada de serviço.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeInboxEnvelopeAssessmentStateResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeInboxEnvelopeAssessmentStateResponseMessageGenerated
	{
	}
}
