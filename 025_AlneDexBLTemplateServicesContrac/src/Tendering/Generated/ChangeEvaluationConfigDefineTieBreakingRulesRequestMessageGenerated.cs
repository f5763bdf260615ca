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
	/// <para xml:lang="en">The request message for the change evaluation config define tie breaking rules service call.</para>
	/// <para xml:lang="pt">A mensagem de pedido para a chamada do serviço de alteração da definição das regras de desempate da configuração da avaliação.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeEvaluationConfigDefineTieBreakingRulesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Round-trip holder for unknown elements only.
		/// </summary>
		[NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		/// <summary>
		/// Zero when omitted, the same as an explicit zero id.
		/// </summary>
		private long evaluationConfigItemIdField;
		
		/// <summary>
		/// The value the tie-breaking flag is set to; false when omitted, so a missing element
		/// switches the rules off.
		/// </summary>
		private bool newValueField;
		
		/// <summary>
		/// Nullable and null by default; null means no amendment id was supplied, as opposed to an
		/// id of zero.
		/// </summary>
		private Nullable<long> requestAmendmentIdField = default(Nullable<long>);
		
		/// <summary>
		///  Constructor for serializers
		/// </summary>
		protected ChangeEvaluationConfigDefineTieBreakingRulesRequestMessageGenerated() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeEvaluationConfigDefineTieBreakingRulesRequestMessageGenerated instance. 
		/// </summary>
		/// <param name="reqCaller"> Caller with user credentials</param>
		public ChangeEvaluationConfigDefineTieBreakingRulesRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeEvaluationConfigDefineTieBreakingRulesRequestMessageGenerated instance. 
		/// </summary>
		/// <param name="reqInfo"> Request information with credentials, and other information</param>
		public ChangeEvaluationConfigDefineTieBreakingRulesRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the EvaluationConfigItemId value</para>
		/// <para xml:lang="pt">O parâmetro EvaluationConfigItemId</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public long EvaluationConfigItemId
		{
			get
			{
				return this.evaluationConfigItemIdField;
			}
			set
			{
				// Stored without a range check.
				this.evaluationConfigItemIdField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the NewValue value</para>
		/// <para xml:lang="pt">O parâmetro NewValue</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public bool NewValue
		{
			get
			{
				return this.newValueField;
			}
			set
			{
				// No comparison with the current setting is made here.
				this.newValueField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the RequestAmendmentId value</para>
		/// <para xml:lang="pt">O parâmetro RequestAmendmentId</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public Nullable<long> RequestAmendmentId
		{
			get
			{
				return this.requestAmendmentIdField;
			}
			set
			{
				// Null is kept as null; it is not coerced to zero.
				this.requestAmendmentIdField = value;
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
	/// <para xml:lang="en">The request message for the change evaluation config define tie breaking rules service call.</para>
	/// <para xml:lang="pt">A mensagem de pedido para a chamada do serviço de alteração da definição das regras de desempate da configuração da avaliação.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeEvaluationConfigDefineTieBreakingRulesRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeEvaluationConfigDefineTieBreakingRulesRequestMessageGenerated
	{
		/// <summary>
		///  Constructor for serializers
		/// </summary>
		protected ChangeEvaluationConfigDefineTieBreakingRulesRequestMessage() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeEvaluationConfigDefineTieBreakingRulesRequestMessage instance. 
		/// </summary>
		/// <param name="reqCaller"> Caller with user credentials</param>
		public ChangeEvaluationConfigDefineTieBreakingRulesRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeEvaluationConfigDefineTieBreakingRulesRequestMessage instance. 
		/// </summary>
		/// <param name="reqInfo"> Request information with credentials, and other information</param>
		public ChangeEvaluationConfigDefineTieBreakingRulesRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
