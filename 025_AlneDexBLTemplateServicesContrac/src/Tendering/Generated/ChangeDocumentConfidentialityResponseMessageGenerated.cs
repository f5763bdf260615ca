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
	/// <para xml:lang="en">The response message for the ChangeDocumentConfidentiality service call.</para>
	/// <para xml:lang="pt">A mensagem de resposta para o mudar que a confidencialidade documenta a chamada de serviço.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeDocumentConfidentialityResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Round-trip holder only; not sent as a message body member.
		/// </summary>
		[NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		/// <summary>
		/// A reference to a contract type defined elsewhere; it may be null when the reply carries
		/// no added action.
		/// </summary>
		private InboxEnvelopeActionDataContract addedActionField;
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the AddedAction value</para>
		/// <para xml:lang="pt">O parâmetro AddedAction</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public InboxEnvelopeActionDataContract AddedAction
		{
			get
			{
				// Returns the stored reference itself, so callers changing it change the reply
				// object.
				return this.addedActionField;
			}
			set
			{
				// No null check: readers must handle a missing action.
				this.addedActionField = value;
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
				// Clearing this drops unknown members received from a newer sender.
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
	/// <para xml:lang="en">The response message for the ChangeDocumentConfidentiality service call.</para>
	/// <para xml:lang="pt">A mensagem de resposta para o mudar que a confidencialidade documenta a chamada de serviço.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeDocumentConfidentialityResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeDocumentConfidentialityResponseMessageGenerated
	{
	}
}
