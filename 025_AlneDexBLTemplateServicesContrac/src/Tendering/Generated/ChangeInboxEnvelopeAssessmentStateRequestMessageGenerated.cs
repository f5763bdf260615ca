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
	/// <para xml:lang="en">The request for the ChangeInboxEnvelopeAssessmentState process.</para>
	/// <para xml:lang="pt">O pedido para o processo de ChangeInboxEnvelopeAssessmentState.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeInboxEnvelopeAssessmentStateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Keeps unknown elements for round-tripping; not a body member.
		/// </summary>
		[NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		/// <summary>
		/// A list of envelope ids; null when omitted, and nothing here rejects an empty list or
		/// duplicate ids.
		/// </summary>
		private CustomListDataContract<long> inboxEnvelopeIdsField;
		
		/// <summary>
		/// Applies to every envelope in the list; zero when omitted.
		/// </summary>
		private long phaseIdField;

		/// <summary>
		/// Named as it stands; a string, so an omitted element arrives as null.
		/// </summary>
		private string pPIField;
		
		/// <summary>
		/// Nullable and null by default, so an omitted state is distinct from the enum's first
		/// value.
		/// </summary>
		private Nullable<AssessmentStateDataContract> assessmentStateField = default(Nullable<AssessmentStateDataContract>);
		
		/// <summary>
		/// Explicitly false by default; nothing here ties it to whether LotIdentifiers is filled.
		/// </summary>
		private bool hasLotsField = default(bool);
		
		/// <summary>
		/// Reference type that may be null; its contents are not checked against HasLots.
		/// </summary>
		private StringListDataRecord lotIdentifiersField;
		
		/// <summary>
		///  Constructor for serializers
		/// </summary>
		protected ChangeInboxEnvelopeAssessmentStateRequestMessageGenerated() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeInboxEnvelopeAssessmentStateRequestMessageGenerated instance. 
		/// </summary>
		/// <param name="reqCaller"> Caller with user credentials</param>
		public ChangeInboxEnvelopeAssessmentStateRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeInboxEnvelopeAssessmentStateRequestMessageGenerated instance. 
		/// </summary>
		/// <param name="reqInfo"> Request information with credentials, and other information</param>
		public ChangeInboxEnvelopeAssessmentStateRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the InboxEnvelopeIds value</para>
		/// <para xml:lang="pt">O parâmetro InboxEnvelopeIds</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public CustomListDataContract<long> InboxEnvelopeIds
		{
			get
			{
				return this.inboxEnvelopeIdsField;
			}
			set
			{
				// Stores the list reference itself, so later changes by the caller show up in the
				// message.
				this.inboxEnvelopeIdsField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the PhaseId value</para>
		/// <para xml:lang="pt">O parâmetro PhaseId</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public long PhaseId
		{
			get
			{
				return this.phaseIdField;
			}
			set
			{
				// Stored without validation.
				this.phaseIdField = value;
			}
		}

		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the PPI value</para>
		/// <para xml:lang="pt">O parâmetro PPI</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public string PPI
		{
			get
			{
				return this.pPIField;
			}
			set
			{
				// No null or format check.
				this.pPIField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the AssessmentState value</para>
		/// <para xml:lang="pt">O parâmetro AssessmentState</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public Nullable<AssessmentStateDataContract> AssessmentState
		{
			get
			{
				return this.assessmentStateField;
			}
			set
			{
				// Null passes through unchanged; it is not replaced with a default state.
				this.assessmentStateField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the HasLots value</para>
		/// <para xml:lang="pt">O parâmetro HasLots</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public bool HasLots
		{
			get
			{
				return this.hasLotsField;
			}
			set
			{
				// Set independently of the lot identifiers.
				this.hasLotsField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the LotIdentifiers value</para>
		/// <para xml:lang="pt">O parâmetro LotIdentifiers</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public StringListDataRecord LotIdentifiers
		{
			get
			{
				return this.lotIdentifiersField;
			}
			set
			{
				// Null and empty are both accepted here.
				this.lotIdentifiersField = value;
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
	/// <para xml:lang="en">The request for the ChangeInboxEnvelopeAssessmentStateService process.</para>
	/// <para xml:lang="pt">O pedido para o processo de ChangeInboxEnvelopeAssessmentStateService.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeInboxEnvelopeAssessmentStateRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeInboxEnvelopeAssessmentStateRequestMessageGenerated
	{
		/// <summary>
		///  Constructor for serializers
		/// </summary>
		protected ChangeInboxEnvelopeAssessmentStateRequestMessage() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeInboxEnvelopeAssessmentStateRequestMessage instance. 
		/// </summary>
		/// <param name="reqCaller"> Caller with user credentials</param>
		public ChangeInboxEnvelopeAssessmentStateRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeInboxEnvelopeAssessmentStateRequestMessage instance. 
		/// </summary>
		/// <param name="reqInfo"> Request information with credentials, and other information</param>
		public ChangeInboxEnvelopeAssessmentStateRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
