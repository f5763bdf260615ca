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
	/// <para xml:lang="en">The request message for the change document confidentiality service call.</para>
	/// <para xml:lang="pt">A mensagem de pedido para a chamada do serviço de mudança de confidencialidade de um documento.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeDocumentConfidentialityRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Declared before the body fields but excluded from the body; it only carries unknown
		/// members through IExtensibleDataObject.
		/// </summary>
		[NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		/// <summary>
		/// Both this and the envelope id are value types, so an omitted element arrives as zero
		/// rather than null.
		/// </summary>
		private long documentIdField;
		
		/// <summary>
		/// Identifies the inbox envelope the document belongs to, together with the document id.
		/// </summary>
		private long inboxEnvelopeIdField;
		
		/// <summary>
		/// Defaults to false, so an omitted element is read as not accepted.
		/// </summary>
		private bool hasAcceptedField;
		
		/// <summary>
		/// Reference type: an omitted element arrives as null, so handlers must tolerate null and
		/// empty strings here and in the request identifier.
		/// </summary>
		private string procedureReplyUniqueIdentifierField;
		
		/// <summary>
		/// Carried alongside the reply identifier; nothing in this class requires either to be set.
		/// </summary>
		private string procedureRequestUniqueIdentifierField;
		
		/// <summary>
		///  Constructor for serializers
		/// </summary>
		protected ChangeDocumentConfidentialityRequestMessageGenerated() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeDocumentConfidentialityRequestMessageGenerated instance. 
		/// </summary>
		/// <param name="reqCaller"> Caller with user credentials</param>
		public ChangeDocumentConfidentialityRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeDocumentConfidentialityRequestMessageGenerated instance. 
		/// </summary>
		/// <param name="reqInfo"> Request information with credentials, and other information</param>
		public ChangeDocumentConfidentialityRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the documentId value</para>
		/// <para xml:lang="pt">O parâmetro documentId</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public long DocumentId
		{
			get
			{
				return this.documentIdField;
			}
			set
			{
				// Stored without validation; zero and negative ids pass through.
				this.documentIdField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the inboxEnvelopeId value</para>
		/// <para xml:lang="pt">O parâmetro inboxEnvelopeId</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public long InboxEnvelopeId
		{
			get
			{
				return this.inboxEnvelopeIdField;
			}
			set
			{
				this.inboxEnvelopeIdField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the hasAccepted value</para>
		/// <para xml:lang="pt">O parâmetro hasAccepted</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public bool HasAccepted
		{
			get
			{
				return this.hasAcceptedField;
			}
			set
			{
				// The only boolean in the request; its false default is indistinguishable from an
				// explicit false.
				this.hasAcceptedField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the procedureReplyUniqueIdentifier value</para>
		/// <para xml:lang="pt">O parâmetro procedureReplyUniqueIdentifier</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public string ProcedureReplyUniqueIdentifier
		{
			get
			{
				return this.procedureReplyUniqueIdentifierField;
			}
			set
			{
				// Null is allowed; no format check is applied to the identifier.
				this.procedureReplyUniqueIdentifierField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the procedureRequestUniqueIdentifier value</para>
		/// <para xml:lang="pt">O parâmetro procedureRequestUniqueIdentifier</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public string ProcedureRequestUniqueIdentifier
		{
			get
			{
				return this.procedureRequestUniqueIdentifierField;
			}
			set
			{
				// Null is allowed; no format check is applied to the identifier.
				this.procedureRequestUniqueIdentifierField = value;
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
				// Replacing this discards unknown members that would otherwise be echoed back.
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
	/// <para xml:lang="en">The request message for the change document confidentiality service call.</para>
	/// <para xml:lang="pt">A mensagem de pedido para a chamada do serviço de mudança de confidencialidade de um documento.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeDocumentConfidentialityRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeDocumentConfidentialityRequestMessageGenerated
	{
		/// <summary>
		///  Constructor for serializers
		/// </summary>
		protected ChangeDocumentConfidentialityRequestMessage() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeDocumentConfidentialityRequestMessage instance. 
		/// </summary>
		/// <param name="reqCaller"> Caller with user credentials</param>
		public ChangeDocumentConfidentialityRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeDocumentConfidentialityRequestMessage instance. 
		/// </summary>
		/// <param name="reqInfo"> Request information with credentials, and other information</param>
		public ChangeDocumentConfidentialityRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
